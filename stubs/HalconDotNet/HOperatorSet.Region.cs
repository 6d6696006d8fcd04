// Stand-in for HALCON's HalconDotNet (HOperatorSet, region operators): threshold, area and
// centre, axis-parallel and rotated rectangles, affine transformation, and (not available)
// point lookup and regions from contours.
using System;
using System.Collections.Generic;

namespace HalconDotNet
{
    public static partial class HOperatorSet
    {
        /// <summary>
        /// One region per image: the domain pixels whose value in the first channel lies in
        /// [minGray, maxGray], both bounds included.
        /// </summary>
        public static void Threshold(HObject image, out HObject region, HTuple minGray, HTuple maxGray)
        {
            List<ImageObject> images = ImagesOf(image, "Threshold");
            double min = OneDouble(minGray, "Threshold", "MinGray");
            double max = OneDouble(maxGray, "Threshold", "MaxGray");
            List<IconicObject> result = new List<IconicObject>();
            foreach (ImageObject img in images)
            {
                byte[] values = img.Channels[0];
                List<Run> runs = new List<Run>();
                foreach (Run run in img.Domain.Clip(img.Width, img.Height).Runs)
                {
                    int start = -1;
                    for (int c = run.ColStart; c <= run.ColEnd + 1; c++)
                    {
                        bool on = c <= run.ColEnd && values[run.Row * img.Width + c] >= min && values[run.Row * img.Width + c] <= max;
                        if (on && start < 0)
                            start = c;
                        else if (!on && start >= 0)
                        {
                            runs.Add(new Run(run.Row, start, c - 1));
                            start = -1;
                        }
                    }
                }
                result.Add(new RegionObject(RegionData.FromRuns(runs)));
            }
            region = new HObject(result);
        }

        /// <summary>
        /// Per region (an image counts as its domain): the pixel count and the mean row and
        /// column; an empty region gives area 0 at row 0, column 0.
        /// </summary>
        public static void AreaCenter(HObject regions, out HTuple area, out HTuple row, out HTuple column)
        {
            List<long> areas = new List<long>();
            List<double> rows = new List<double>(), cols = new List<double>();
            foreach (RegionData r in RegionsOf(regions, "AreaCenter"))
            {
                r.Center(out double cr, out double cc);
                areas.Add(r.Area);
                rows.Add(cr);
                cols.Add(cc);
            }
            area = LongTuple(areas);
            row = DoubleTuple(rows);
            column = DoubleTuple(cols);
        }

        /// <summary>
        /// Axis-parallel rectangles with corners (row1, column1) and (row2, column2), both
        /// included; coordinates are rounded to the nearest pixel. Several values give several
        /// rectangles.
        /// </summary>
        public static void GenRectangle1(out HObject rectangle, HTuple row1, HTuple column1, HTuple row2, HTuple column2)
        {
            int n = BroadcastCount("GenRectangle1", row1, column1, row2, column2);
            double[] r1 = Doubles(row1, n, "GenRectangle1", "Row1"), c1 = Doubles(column1, n, "GenRectangle1", "Column1");
            double[] r2 = Doubles(row2, n, "GenRectangle1", "Row2"), c2 = Doubles(column2, n, "GenRectangle1", "Column2");
            List<IconicObject> result = new List<IconicObject>();
            for (int i = 0; i < n; i++)
                result.Add(new RegionObject(RegionData.Rectangle(RoundPixel(r1[i]), RoundPixel(c1[i]), RoundPixel(r2[i]), RoundPixel(c2[i]))));
            rectangle = new HObject(result);
        }

        /// <summary>
        /// Rectangles of centre (row, column), half-lengths length1 (along phi) and length2
        /// (across), turned by phi radians counter-clockwise from the column axis: the pixels whose
        /// centres lie inside. Several values give several rectangles.
        /// </summary>
        public static void GenRectangle2(out HObject rectangle, HTuple row, HTuple column, HTuple phi, HTuple length1, HTuple length2)
        {
            const string op = "GenRectangle2";
            int n = BroadcastCount(op, row, column, phi, length1, length2);
            double[] rs = Doubles(row, n, op, "Row"), cs = Doubles(column, n, op, "Column"), ps = Doubles(phi, n, op, "Phi");
            double[] l1s = Doubles(length1, n, op, "Length1"), l2s = Doubles(length2, n, op, "Length2");
            List<IconicObject> result = new List<IconicObject>();
            for (int i = 0; i < n; i++)
            {
                if (l1s[i] < 0 || l2s[i] < 0)
                    throw new HalconException(op + ": lengths must not be negative");
                result.Add(new RegionObject(RotatedRectangle(rs[i], cs[i], ps[i], l1s[i], l2s[i])));
            }
            rectangle = new HObject(result);
        }

        /// <summary>The pixels whose centres satisfy |u| &lt;= len1 and |v| &lt;= len2 in the rectangle's own axes.</summary>
        private static RegionData RotatedRectangle(double row, double col, double phi, double len1, double len2)
        {
            const double eps = 1e-9, tiny = 1e-12;
            double cos = Math.Cos(phi), sin = Math.Sin(phi);
            // Along phi one step is (row -sin, col +cos); across it is (row +cos, col +sin).
            double extentRow = Math.Abs(len1 * sin) + Math.Abs(len2 * cos);
            double extentCol = Math.Abs(len1 * cos) + Math.Abs(len2 * sin);
            List<Run> runs = new List<Run>();
            int rowStart = (int)Math.Ceiling(row - extentRow - eps), rowEnd = (int)Math.Floor(row + extentRow + eps);
            for (int r = rowStart; r <= rowEnd; r++)
            {
                double dr = r - row;
                double lo = -extentCol - 1, hi = extentCol + 1;
                // u = dc * cos - dr * sin must lie in [-len1, len1]
                if (Math.Abs(cos) > tiny)
                {
                    double a = (dr * sin - len1) / cos, b = (dr * sin + len1) / cos;
                    lo = Math.Max(lo, Math.Min(a, b));
                    hi = Math.Min(hi, Math.Max(a, b));
                }
                else if (Math.Abs(dr * sin) > len1 + eps)
                    continue;
                // v = dc * sin + dr * cos must lie in [-len2, len2]
                if (Math.Abs(sin) > tiny)
                {
                    double a = (-len2 - dr * cos) / sin, b = (len2 - dr * cos) / sin;
                    lo = Math.Max(lo, Math.Min(a, b));
                    hi = Math.Min(hi, Math.Max(a, b));
                }
                else if (Math.Abs(dr * cos) > len2 + eps)
                    continue;
                int c1 = (int)Math.Ceiling(col + lo - eps), c2 = (int)Math.Floor(col + hi + eps);
                if (c1 <= c2)
                    runs.Add(new Run(r, c1, c2));
            }
            return RegionData.FromRuns(runs);
        }

        /// <summary>
        /// Transforms each region by the 2D matrix with nearest-neighbour sampling: a target pixel
        /// belongs to the result when the source pixel nearest to its back-transformed position
        /// belongs to the region. Coordinates follow AffineTransPixel (pixel centres at +0.5).
        /// Results are never clipped to an image (see SetSystem).
        /// </summary>
        public static void AffineTransRegion(HObject region, out HObject regionAffineTrans, HTuple homMat2D, HTuple interpolate)
        {
            const string op = "AffineTransRegion";
            double[] m = HomMat(homMat2D, op);
            string mode = interpolate == null || interpolate.Length == 0 ? "nearest_neighbor" : OneString(interpolate, op, "Interpolate");
            if (mode != "nearest_neighbor" && mode != "constant")
                throw new HalconException(op + ": interpolation '" + mode + "' not available in the stand-in");
            List<IconicObject> result = new List<IconicObject>();
            foreach (RegionData r in RegionsOf(region, op))
                result.Add(new RegionObject(TransformRegion(r, m, op)));
            regionAffineTrans = new HObject(result);
        }

        private static RegionData TransformRegion(RegionData region, double[] m, string op)
        {
            if (region.IsEmpty)
                return region;
            // Pure translation: move the runs.
            if (m[0] == 1 && m[1] == 0 && m[3] == 0 && m[4] == 1)
            {
                int dr = -(int)Math.Floor(0.5 - m[2]), dc = -(int)Math.Floor(0.5 - m[5]);
                List<Run> moved = new List<Run>();
                foreach (Run run in region.Runs)
                    moved.Add(new Run(run.Row + dr, run.ColStart + dc, run.ColEnd + dc));
                return RegionData.FromRuns(moved);
            }
            double det = m[0] * m[4] - m[1] * m[3];
            if (Math.Abs(det) < 1e-12)
                throw new HalconException(op + ": the matrix cannot be inverted");
            region.Bounds(out int br1, out int bc1, out int br2, out int bc2);
            double minR = double.MaxValue, minC = double.MaxValue, maxR = double.MinValue, maxC = double.MinValue;
            foreach (double cr in new[] { br1 - 0.5, br2 + 0.5 })
            {
                foreach (double cc in new[] { bc1 - 0.5, bc2 + 0.5 })
                {
                    TransformPixel(m, cr, cc, out double tr, out double tc);
                    minR = Math.Min(minR, tr);
                    maxR = Math.Max(maxR, tr);
                    minC = Math.Min(minC, tc);
                    maxC = Math.Max(maxC, tc);
                }
            }
            double[] inv = InvertHomMat(m);
            int row0 = (int)Math.Floor(minR), col0 = (int)Math.Floor(minC);
            int height = (int)Math.Ceiling(maxR) - row0 + 1, width = (int)Math.Ceiling(maxC) - col0 + 1;
            return RegionData.FromMask(height, width, (r, c) =>
            {
                TransformPixel(inv, r + row0, c + col0, out double sr, out double sc);
                return region.Contains(RoundPixel(sr), RoundPixel(sc));
            }, row0, col0);
        }

        /// <summary>Rounds to the nearest pixel index (halves round up).</summary>
        internal static int RoundPixel(double v)
        {
            return (int)Math.Floor(v + 0.5);
        }

        /// <summary>The common number of values of tuple inputs that may also hold one value each; throws if they do not fit.</summary>
        internal static int BroadcastCount(string op, params HTuple[] inputs)
        {
            int n = 1;
            foreach (HTuple t in inputs)
            {
                if (t == null || t.Length == 0)
                    throw new HalconException(op + ": an input tuple is empty");
                if (t.Length != 1)
                {
                    if (n != 1 && n != t.Length)
                        throw new HalconException(op + ": input tuples differ in length");
                    n = t.Length;
                }
            }
            return n;
        }
    }
}
