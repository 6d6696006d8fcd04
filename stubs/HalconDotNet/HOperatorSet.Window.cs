// Stand-in for HALCON's HalconDotNet (HOperatorSet, window operators): drawing state, display of
// objects and text, and the interactive Draw* operators, on the HWindow whose handle is passed.
using System;
using System.Collections.Generic;

namespace HalconDotNet
{
    public static partial class HOperatorSet
    {
        /// <summary>Fills the window with black.</summary>
        public static void ClearWindow(HTuple windowHandle)
        {
            HWindow.Find(windowHandle, "ClearWindow").Clear();
        }

        /// <summary>A colour name ("red", "green", "blue", "yellow", "white", "black", "cyan", "magenta", "orange", ...) or "#rrggbb".</summary>
        public static void SetColor(HTuple windowHandle, HTuple color)
        {
            HWindow w = HWindow.Find(windowHandle, "SetColor");
            if (color == null || color.Length == 0)
                throw new HalconException("SetColor: no color given");
            w.SetColorName(color[0].S);
        }

        /// <summary>The line width in window pixels.</summary>
        public static void SetLineWidth(HTuple windowHandle, HTuple width)
        {
            HWindow.Find(windowHandle, "SetLineWidth").SetLineWidth(OneDouble(width, "SetLineWidth", "Width"));
        }

        /// <summary>Only "margin" (region outlines), the mode the code sets.</summary>
        public static void SetDraw(HTuple windowHandle, HTuple mode)
        {
            HWindow.Find(windowHandle, "SetDraw").SetDraw(OneString(mode, "SetDraw", "Mode"));
        }

        /// <summary>The image part shown in the window; a reversed part (row2 &lt; row1, e.g. -1) follows the last image's size.</summary>
        public static void SetPart(HTuple windowHandle, HTuple row1, HTuple column1, HTuple row2, HTuple column2)
        {
            HWindow.Find(windowHandle, "SetPart").SetPart(OneDouble(row1, "SetPart", "Row1"), OneDouble(column1, "SetPart", "Column1"),
                OneDouble(row2, "SetPart", "Row2"), OneDouble(column2, "SetPart", "Column2"));
        }

        /// <summary>Only the size is used: the first number in the name, in pixels.</summary>
        public static void SetFont(HTuple windowHandle, HTuple font)
        {
            HWindow.Find(windowHandle, "SetFont").SetFont(font == null || font.Length == 0 ? "" : font.ToString());
        }

        /// <summary>Paints images (within their domain), regions and contours in the current colour and mode.</summary>
        public static void DispObj(HObject objectVal, HTuple windowHandle)
        {
            HWindow w = HWindow.Find(windowHandle, "DispObj");
            w.Display(ObjectsOf(objectVal, "DispObj"));
        }

        /// <summary>
        /// Writes the strings (one line each) with the top-left corner at (row, column) in "image"
        /// or "window" coordinates. Color may be empty for the current colour. Of the generic
        /// parameters only "box" ("true", the default, or "false") is used.
        /// </summary>
        public static void DispText(HTuple windowHandle, HTuple stringVal, HTuple coordSystem, HTuple row, HTuple column,
            HTuple color, HTuple genParamName, HTuple genParamValue)
        {
            HWindow w = HWindow.Find(windowHandle, "DispText");
            bool box = true;
            if (genParamName != null)
            {
                for (int i = 0; i < genParamName.Length; i++)
                {
                    if (!genParamName.IsNumber(i) && genParamName.GetString(i) == "box" && genParamValue != null && i < genParamValue.Length)
                        box = genParamValue[i].ToString() == "true";
                }
            }
            Text(w, "DispText", stringVal, coordSystem, row, column, color, box);
        }

        private static void Text(HWindow w, string op, HTuple stringVal, HTuple coordSystem, HTuple row, HTuple column,
            HTuple color, bool box)
        {
            string system = coordSystem == null || coordSystem.Length == 0 ? "window" : OneString(coordSystem, op, "CoordSystem");
            if (system != "window" && system != "image")
                throw new HalconException(op + ": CoordSystem must be 'window' or 'image'");
            List<string> lines = new List<string>();
            if (stringVal != null)
                for (int i = 0; i < stringVal.Length; i++)
                    lines.AddRange(stringVal[i].ToString().Split('\n'));
            List<string> colors = new List<string>();
            if (color != null)
                for (int i = 0; i < color.Length; i++)
                    colors.Add(color[i].ToString());
            w.Text(lines, system == "image", OneDouble(row, op, "Row"), OneDouble(column, op, "Column"), colors, box);
        }

        /// <summary>Waits for a left press-drag-release; returns the axis-parallel rectangle (phi 0) as centre and half-lengths.</summary>
        public static void DrawRectangle2(HTuple windowHandle, out HTuple row, out HTuple column, out HTuple phi,
            out HTuple length1, out HTuple length2)
        {
            HWindow.Find(windowHandle, "DrawRectangle2").Drag(DragShape.Rectangle, "DrawRectangle2",
                out double r1, out double c1, out double r2, out double c2);
            row = (r1 + r2) / 2;
            column = (c1 + c2) / 2;
            phi = 0.0;
            length1 = Math.Abs(c2 - c1) / 2;
            length2 = Math.Abs(r2 - r1) / 2;
        }

        /// <summary>
        /// Like DrawRectangle2: the drag gives the new rectangle. A press and release without
        /// movement returns the given rectangle unchanged.
        /// </summary>
        public static void DrawRectangle2Mod(HTuple windowHandle, HTuple rowIn, HTuple columnIn, HTuple phiIn,
            HTuple length1In, HTuple length2In, out HTuple row, out HTuple column, out HTuple phi,
            out HTuple length1, out HTuple length2)
        {
            HWindow.Find(windowHandle, "DrawRectangle2Mod").Drag(DragShape.Rectangle, "DrawRectangle2Mod",
                out double r1, out double c1, out double r2, out double c2);
            if (r1 == r2 && c1 == c2)
            {
                row = new HTuple(rowIn);
                column = new HTuple(columnIn);
                phi = new HTuple(phiIn);
                length1 = new HTuple(length1In);
                length2 = new HTuple(length2In);
                return;
            }
            row = (r1 + r2) / 2;
            column = (c1 + c2) / 2;
            phi = 0.0;
            length1 = Math.Abs(c2 - c1) / 2;
            length2 = Math.Abs(r2 - r1) / 2;
        }

        /// <summary>Waits for a left press-drag-release; returns the press and release points.</summary>
        public static void DrawLine(HTuple windowHandle, out HTuple row1, out HTuple column1, out HTuple row2, out HTuple column2)
        {
            HWindow.Find(windowHandle, "DrawLine").Drag(DragShape.Line, "DrawLine", out double r1, out double c1, out double r2, out double c2);
            row1 = r1;
            column1 = c1;
            row2 = r2;
            column2 = c2;
        }

        /// <summary>Waits for a left press-drag-release; the press is the centre, the release lies on the circle.</summary>
        public static void DrawCircle(HTuple windowHandle, out HTuple row, out HTuple column, out HTuple radius)
        {
            HWindow.Find(windowHandle, "DrawCircle").Drag(DragShape.Circle, "DrawCircle", out double r1, out double c1, out double r2, out double c2);
            row = r1;
            column = c1;
            radius = Math.Sqrt((r2 - r1) * (r2 - r1) + (c2 - c1) * (c2 - c1));
        }
    }
}
