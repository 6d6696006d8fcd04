// Stand-in for HALCON's HalconDotNet (HOperatorSet, bar codes and 2D data codes): the model,
// parameter, search, result and clear operators the project calls. Reading is handed on to
// ZXing.Net: the first channel of the image inside its domain goes to ZXing's multiple-symbol
// reader as an 8-bit gray luminance source.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using ZXing;
using ZXing.Common;

namespace HalconDotNet
{
    public static partial class HOperatorSet
    {
        /// <summary>HALCON bar-code type names and the ZXing formats that read them.</summary>
        private static readonly Dictionary<string, BarcodeFormat> BarCodeTypes = new Dictionary<string, BarcodeFormat>
        {
            { "EAN-13", BarcodeFormat.EAN_13 }, { "EAN-8", BarcodeFormat.EAN_8 }, { "UPC-A", BarcodeFormat.UPC_A },
            { "UPC-E", BarcodeFormat.UPC_E }, { "Code 128", BarcodeFormat.CODE_128 }, { "Code 39", BarcodeFormat.CODE_39 },
            { "Codabar", BarcodeFormat.CODABAR }, { "2/5 Interleaved", BarcodeFormat.ITF },
        };

        /// <summary>HALCON 2D data-code type names and the ZXing formats that read them; 0 for a type ZXing cannot read.</summary>
        private static readonly Dictionary<string, BarcodeFormat> DataCodeTypes = new Dictionary<string, BarcodeFormat>
        {
            { "Data Matrix ECC 200", BarcodeFormat.DATA_MATRIX }, { "GS1 DataMatrix", BarcodeFormat.DATA_MATRIX },
            { "QR Code", BarcodeFormat.QR_CODE }, { "GS1 QR Code", BarcodeFormat.QR_CODE }, { "PDF417", BarcodeFormat.PDF_417 },
            { "Aztec Code", BarcodeFormat.AZTEC }, { "GS1 Aztec Code", BarcodeFormat.AZTEC }, { "Micro QR Code", 0 },
        };

        /// <summary>
        /// A bar-code or data-code model: the formats a data-code model reads (a bar-code search
        /// names its own), the timeout in milliseconds (-1: none) and the last search's types.
        /// </summary>
        private sealed class CodeModel
        {
            internal BarcodeFormat[] Formats;
            internal double Timeout = -1;
            internal string[] DecodedTypes = new string[0];
        }

        private static readonly Dictionary<long, CodeModel> CodeModels = new Dictionary<long, CodeModel>();
        private static long lastCodeHandle;

        /// <summary>The searched part of an image: gray values, size and the image position of its corner.</summary>
        private sealed class CodeCrop
        {
            internal byte[] Gray;
            internal int Width, Height, Row0, Col0;
        }

        /// <summary>A symbol ZXing read in the window at (X, Y) of the searched part.</summary>
        private sealed class Symbol
        {
            internal Result Result;
            internal int X, Y;
        }

        public static void CreateBarCodeModel(HTuple genParamName, HTuple genParamValue, out HTuple barCodeHandle)
        {
            barCodeHandle = NewCodeModel(new CodeModel(), genParamName, genParamValue, "CreateBarCodeModel");
        }

        public static void SetBarCodeParam(HTuple barCodeHandle, HTuple genParamName, HTuple genParamValue)
        {
            SetCodeParams(CodeModelOf(barCodeHandle, "SetBarCodeParam"), genParamName, genParamValue, "SetBarCodeParam");
        }

        /// <summary>
        /// Reads the bar codes of the given types ("auto": all the types above) inside the image's
        /// domain: their regions and decoded strings; nothing found gives no regions and no strings.
        /// </summary>
        public static void FindBarCode(HObject image, out HObject symbolRegions, HTuple barCodeHandle, HTuple codeType,
            out HTuple decodedDataStrings)
        {
            const string op = "FindBarCode";
            CodeModel model = CodeModelOf(barCodeHandle, op);
            List<BarcodeFormat> formats = new List<BarcodeFormat>();
            for (int i = 0; i < codeType.Length; i++)
            {
                string type = codeType.IsNumber(i) ? null : codeType.GetString(i);
                if (type == "auto")
                    formats.AddRange(BarCodeTypes.Values);
                else if (type != null && BarCodeTypes.TryGetValue(type, out BarcodeFormat format))
                    formats.Add(format);
                else
                    throw new HalconException(op + ": unknown bar code type '" + codeType.GetValue(i) + "'");
            }
            CodeCrop crop = CropToDomain(image, op);
            List<Symbol> symbols = ReadSymbols(crop, formats, model.Timeout);
            model.DecodedTypes = symbols.Select(s => BarCodeTypes.First(t => t.Value == s.Result.BarcodeFormat).Key).ToArray();
            symbolRegions = new HObject(symbols.Select(s => (IconicObject)new RegionObject(BarRegion(crop, s))));
            decodedDataStrings = new HTuple(symbols.Select(s => s.Result.Text).ToArray());
        }

        /// <summary>Only "decoded_types" of "all" candidates: the type names of the last search's symbols.</summary>
        public static void GetBarCodeResult(HTuple barCodeHandle, HTuple candidateHandle, HTuple resultName, out HTuple barCodeResults)
        {
            const string op = "GetBarCodeResult";
            CodeModel model = CodeModelOf(barCodeHandle, op);
            if (OneString(candidateHandle, op, "CandidateHandle") != "all" || OneString(resultName, op, "ResultName") != "decoded_types")
                throw new HalconException(op + ": only the decoded_types of all candidates are available");
            barCodeResults = new HTuple(model.DecodedTypes);
        }

        public static void ClearBarCodeModel(HTuple barCodeHandle)
        {
            CodeModelOf(barCodeHandle, "ClearBarCodeModel");
            CodeModels.Remove(barCodeHandle.GetLong(0));
        }

        public static void CreateDataCode2dModel(HTuple symbolType, HTuple genParamName, HTuple genParamValue, out HTuple dataCodeHandle)
        {
            const string op = "CreateDataCode2dModel";
            string type = OneString(symbolType, op, "SymbolType");
            if (!DataCodeTypes.TryGetValue(type, out BarcodeFormat format))
                throw new HalconException(op + ": unknown symbol type '" + type + "'");
            CodeModel model = new CodeModel { Formats = format == 0 ? new BarcodeFormat[0] : new[] { format } };
            dataCodeHandle = NewCodeModel(model, genParamName, genParamValue, op);
        }

        public static void SetDataCode2dParam(HTuple dataCodeHandle, HTuple genParamName, HTuple genParamValue)
        {
            SetCodeParams(CodeModelOf(dataCodeHandle, "SetDataCode2dParam"), genParamName, genParamValue, "SetDataCode2dParam");
        }

        /// <summary>
        /// Reads the model's symbols inside the image's domain: a closed contour through the points
        /// ZXing locates each symbol by, a result index and the decoded string per symbol.
        /// </summary>
        public static void FindDataCode2d(HObject image, out HObject symbolXLDs, HTuple dataCodeHandle, HTuple genParamName,
            HTuple genParamValue, out HTuple resultHandles, out HTuple decodedDataStrings)
        {
            const string op = "FindDataCode2d";
            CodeModel model = CodeModelOf(dataCodeHandle, op);
            if (genParamName.Length > 0)
                throw new HalconException(op + ": no generic parameters are available");
            CodeCrop crop = CropToDomain(image, op);
            List<Symbol> symbols = ReadSymbols(crop, model.Formats, model.Timeout);
            symbolXLDs = new HObject(symbols.Select(s => (IconicObject)SymbolContour(crop, s)));
            resultHandles = LongTuple(symbols.Select((s, i) => (long)i));
            decodedDataStrings = new HTuple(symbols.Select(s => s.Result.Text).ToArray());
        }

        public static void ClearDataCode2dModel(HTuple dataCodeHandle)
        {
            CodeModelOf(dataCodeHandle, "ClearDataCode2dModel");
            CodeModels.Remove(dataCodeHandle.GetLong(0));
        }

        private static HTuple NewCodeModel(CodeModel model, HTuple names, HTuple values, string op)
        {
            SetCodeParams(model, names, values, op);
            CodeModels[++lastCodeHandle] = model;
            return new HTuple(lastCodeHandle);
        }

        private static CodeModel CodeModelOf(HTuple handle, string op)
        {
            CodeModel model = null;
            if (handle == null || handle.Length != 1 || !handle.IsNumber(0) || !CodeModels.TryGetValue(handle.GetLong(0), out model))
                throw new HalconException(op + ": invalid handle");
            return model;
        }

        /// <summary>
        /// "timeout": -1 or a positive number of milliseconds; for data codes also
        /// "default_parameters" (ZXing always reads with its utmost effort).
        /// </summary>
        private static void SetCodeParams(CodeModel model, HTuple names, HTuple values, string op)
        {
            if (names.Length != values.Length)
                throw new HalconException(op + ": parameter names and values differ in number");
            for (int i = 0; i < names.Length; i++)
            {
                object name = names.GetValue(i), value = values.GetValue(i);
                if ("timeout".Equals(name) && values.IsNumber(i) && (values.GetDouble(i) == -1 || values.GetDouble(i) > 0))
                    model.Timeout = values.GetDouble(i);
                else if (!("default_parameters".Equals(name) && model.Formats != null
                    && new object[] { "standard_recognition", "enhanced_recognition", "maximum_recognition" }.Contains(value)))
                    throw new HalconException(op + ": parameter '" + name + "' cannot be set to '" + value + "'");
            }
        }

        /// <summary>
        /// The first channel inside the image's domain, cut to the domain's bounding box with a
        /// 16-pixel margin; pixels outside the domain are white, the quiet zone of a dark symbol.
        /// Null for an empty domain.
        /// </summary>
        private static CodeCrop CropToDomain(HObject image, string op)
        {
            List<ImageObject> images = ImagesOf(image, op);
            if (images.Count != 1)
                throw new HalconException(op + ": expects one image");
            ImageObject img = images[0];
            RegionData domain = img.Domain.Clip(img.Width, img.Height);
            if (!domain.Bounds(out int r1, out int c1, out int r2, out int c2))
                return null;
            const int m = 16;
            CodeCrop crop = new CodeCrop { Width = c2 - c1 + 1 + 2 * m, Height = r2 - r1 + 1 + 2 * m, Row0 = r1 - m, Col0 = c1 - m };
            crop.Gray = Enumerable.Repeat((byte)255, crop.Width * crop.Height).ToArray();
            foreach (Run run in domain.Runs)
                Buffer.BlockCopy(img.Channels[0], run.Row * img.Width + run.ColStart, crop.Gray,
                    (run.Row - crop.Row0) * crop.Width + run.ColStart - crop.Col0, run.ColEnd - run.ColStart + 1);
            return crop;
        }

        /// <summary>
        /// The symbols of the formats in the searched part, one per decoded text. ZXing locates
        /// Data Matrix and Aztec symbols from the middle of what it is given, so for them a part
        /// where nothing is found is searched again in two overlapping halves, three levels deep.
        /// Once the timeout has passed no further part is searched.
        /// </summary>
        private static List<Symbol> ReadSymbols(CodeCrop crop, IList<BarcodeFormat> formats, double timeout)
        {
            List<Symbol> found = new List<Symbol>();
            if (crop == null || formats.Count == 0)
                return found;
            BarcodeReaderGeneric reader = new BarcodeReaderGeneric
            {
                Options = new DecodingOptions { TryHarder = true, PossibleFormats = formats.Distinct().ToList() },
            };
            int depth = formats.Contains(BarcodeFormat.DATA_MATRIX) || formats.Contains(BarcodeFormat.AZTEC) ? 3 : 0;
            Search(reader, crop, 0, 0, crop.Width, crop.Height, depth, Stopwatch.StartNew(), timeout, found);
            return found;
        }

        private static void Search(BarcodeReaderGeneric reader, CodeCrop crop, int x, int y, int w, int h, int depth,
            Stopwatch clock, double timeout, List<Symbol> found)
        {
            if (timeout > 0 && clock.ElapsedMilliseconds > timeout)
                return;
            byte[] part = new byte[w * h];
            for (int r = 0; r < h; r++)
                Buffer.BlockCopy(crop.Gray, (y + r) * crop.Width + x, part, r * w, w);
            Result[] results = reader.DecodeMultiple(new RGBLuminanceSource(part, w, h, RGBLuminanceSource.BitmapFormat.Gray8));
            foreach (Result result in results ?? new Result[0])
                if (!found.Any(s => s.Result.Text == result.Text))
                    found.Add(new Symbol { Result = result, X = x, Y = y });
            if (results != null || depth == 0 || Math.Max(w, h) < 64)
                return;
            if (w >= h)
            {
                Search(reader, crop, x, y, w * 2 / 3, h, depth - 1, clock, timeout, found);
                Search(reader, crop, x + w - w * 2 / 3, y, w * 2 / 3, h, depth - 1, clock, timeout, found);
            }
            else
            {
                Search(reader, crop, x, y, w, h * 2 / 3, depth - 1, clock, timeout, found);
                Search(reader, crop, x, y + h - h * 2 / 3, w, h * 2 / 3, depth - 1, clock, timeout, found);
            }
        }

        /// <summary>
        /// The closed polygon through a 2D symbol's located points (corners; for QR Code the three
        /// finder-pattern centres and the fourth corner they imply), in image coordinates.
        /// </summary>
        private static ContourObject SymbolContour(CodeCrop crop, Symbol s)
        {
            List<double[]> pts = s.Result.ResultPoints.Select(p => new double[] { s.Y + p.Y - 0.5, s.X + p.X - 0.5 }).ToList();
            if (s.Result.BarcodeFormat == BarcodeFormat.QR_CODE)
            {
                // bottom-left, top-left, top-right (then the alignment pattern, not a corner)
                pts = pts.Take(3).ToList();
                pts.Add(new[] { pts[0][0] + pts[2][0] - pts[1][0], pts[0][1] + pts[2][1] - pts[1][1] });
            }
            double cr = pts.Average(p => p[0]), cc = pts.Average(p => p[1]);
            pts = pts.OrderBy(p => Math.Atan2(p[0] - cr, p[1] - cc)).ToList();
            pts.Add(pts[0]);
            return new ContourObject(pts.Select(p => crop.Row0 + p[0]).ToArray(), pts.Select(p => crop.Col0 + p[1]).ToArray());
        }

        /// <summary>
        /// A bar code's region: ZXing gives two points on the scan line across the bars; the
        /// rectangle along that line reaches to both sides as far as the parallel lines show the
        /// same dark and light pattern (nine samples in ten).
        /// </summary>
        private static RegionData BarRegion(CodeCrop crop, Symbol s)
        {
            ResultPoint a = s.Result.ResultPoints[0], b = s.Result.ResultPoints[s.Result.ResultPoints.Length - 1];
            double ax = s.X + a.X - 0.5, ay = s.Y + a.Y - 0.5, dx = b.X - a.X, dy = b.Y - a.Y;
            double len = Math.Max(1, Math.Sqrt(dx * dx + dy * dy)), ux = dx / len, uy = dy / len;
            int n = (int)len + 1;
            // gray values along the line k pixels beside the scan line (null where it leaves the part)
            int[] Line(int k)
            {
                int[] g = new int[n];
                for (int t = 0; t < n; t++)
                {
                    int x = (int)Math.Round(ax + t * ux - k * uy), y = (int)Math.Round(ay + t * uy + k * ux);
                    if (x < 0 || y < 0 || x >= crop.Width || y >= crop.Height)
                        return null;
                    g[t] = crop.Gray[y * crop.Width + x];
                }
                return g;
            }
            int[] scan = Line(0);
            double threshold = (scan.Min() + scan.Max()) / 2.0;
            bool Same(int k)
            {
                int[] g = Line(k);
                return g != null && Enumerable.Range(0, n).Count(t => g[t] < threshold == scan[t] < threshold) * 10 >= n * 9;
            }
            int lo = 0, hi = 0;
            while (Same(lo - 1))
                lo--;
            while (Same(hi + 1))
                hi++;
            double mid = (lo + hi) / 2.0, cx = ax + dx / 2 - mid * uy, cy = ay + dy / 2 + mid * ux;
            return RotatedRectangle(crop.Row0 + cy, crop.Col0 + cx, Math.Atan2(-uy, ux), len / 2, (hi - lo) / 2.0);
        }
    }
}
