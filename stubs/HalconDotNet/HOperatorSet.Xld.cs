// Stand-in for HALCON's HalconDotNet (HOperatorSet, XLD operators): contour creation (polygons,
// crosses, rectangles, circles), point centre, line and circle fitting, and contour distance.
using System;
using System.Collections.Generic;
using System.Linq;

namespace HalconDotNet
{
    public static partial class HOperatorSet
    {
        /// <summary>One contour through the points in order; no points give an empty contour.</summary>
        public static void GenContourPolygonXld(out HObject contour, HTuple row, HTuple col)
        {
            const string op = "GenContourPolygonXld";
            if (row == null || col == null || row.Length != col.Length)
                throw new HalconException(op + ": Row and Col differ in length");
            contour = HObject.Of(new ContourObject(Doubles(row, row.Length, op, "Row"), Doubles(col, col.Length, op, "Col")));
        }

        /// <summary>Per contour: the number of points and their mean row and column.</summary>
        public static void AreaCenterPointsXld(HObject xld, out HTuple area, out HTuple row, out HTuple column)
        {
            List<ContourObject> contours = ContoursOf(xld, "AreaCenterPointsXld");
            area = LongTuple(contours.Select(c => (long)c.Count));
            row = DoubleTuple(contours.Select(c => c.Count == 0 ? 0 : c.Rows.Average()));
            column = DoubleTuple(contours.Select(c => c.Count == 0 ? 0 : c.Cols.Average()));
        }

        /// <summary>
        /// One contour per point: two arms of length size crossing there, turned by angle (radians),
        /// drawn as one path (end, opposite end, centre, end, opposite end). No points give no contours.
        /// </summary>
        public static void GenCrossContourXld(out HObject cross, HTuple row, HTuple col, HTuple size, HTuple angle)
        {
            const string op = "GenCrossContourXld";
            List<IconicObject> result = new List<IconicObject>();
            if (row != null && row.Length > 0)
            {
                int n = BroadcastCount(op, row, col, size, angle);
                double[] rs = Doubles(row, n, op, "Row"), cs = Doubles(col, n, op, "Col"), ss = Doubles(size, n, op, "Size"), a = Doubles(angle, n, op, "Angle");
                for (int i = 0; i < n; i++)
                {
                    double h = ss[i] / 2, cos = Math.Cos(a[i]) * h, sin = Math.Sin(a[i]) * h;
                    result.Add(new ContourObject(new[] { rs[i] - sin, rs[i] + sin, rs[i], rs[i] - cos, rs[i] + cos },
                        new[] { cs[i] + cos, cs[i] - cos, cs[i], cs[i] - sin, cs[i] + sin }));
                }
            }
            cross = new HObject(result);
        }

        /// <summary>Closed contours of the rectangles of GenRectangle2 (centre, phi, half-lengths).</summary>
        public static void GenRectangle2ContourXld(out HObject rectangle, HTuple row, HTuple column, HTuple phi, HTuple length1, HTuple length2)
        {
            const string op = "GenRectangle2ContourXld";
            int n = BroadcastCount(op, row, column, phi, length1, length2);
            double[] rs = Doubles(row, n, op, "Row"), cs = Doubles(column, n, op, "Column"), ps = Doubles(phi, n, op, "Phi");
            double[] l1 = Doubles(length1, n, op, "Length1"), l2 = Doubles(length2, n, op, "Length2");
            List<IconicObject> result = new List<IconicObject>();
            for (int i = 0; i < n; i++)
            {
                // Along phi one step is (row -sin, col +cos); across it (row +cos, col +sin).
                double sin = Math.Sin(ps[i]), cos = Math.Cos(ps[i]);
                double[] u = { 1, -1, -1, 1, 1 }, v = { 1, 1, -1, -1, 1 };
                result.Add(new ContourObject(u.Select((x, k) => rs[i] - x * l1[i] * sin + v[k] * l2[i] * cos).ToArray(),
                    u.Select((x, k) => cs[i] + x * l1[i] * cos + v[k] * l2[i] * sin).ToArray()));
            }
            rectangle = new HObject(result);
        }

        /// <summary>
        /// Circle arcs: the point at angle a is (row - r sin a, column + r cos a); "positive" runs
        /// counter-clockwise from StartPhi to EndPhi, "negative" clockwise; neighbouring points lie
        /// at most Resolution apart.
        /// </summary>
        public static void GenCircleContourXld(out HObject contCircle, HTuple row, HTuple column, HTuple radius, HTuple startPhi,
            HTuple endPhi, HTuple pointOrder, HTuple resolution)
        {
            const string op = "GenCircleContourXld";
            int n = BroadcastCount(op, row, column, radius, startPhi, endPhi, pointOrder);
            double[] rs = Doubles(row, n, op, "Row"), cs = Doubles(column, n, op, "Column"), rad = Doubles(radius, n, op, "Radius");
            double[] a0 = Doubles(startPhi, n, op, "StartPhi"), a1 = Doubles(endPhi, n, op, "EndPhi");
            double res = Math.Max(0.01, OneDouble(resolution, op, "Resolution"));
            List<IconicObject> result = new List<IconicObject>();
            for (int i = 0; i < n; i++)
            {
                bool positive = pointOrder[pointOrder.Length == 1 ? 0 : i].S == "positive";
                double span = Span(a0[i], a1[i], positive);
                int steps = Math.Max(1, (int)Math.Ceiling(Math.Abs(span) * rad[i] / res));
                double[] angles = Enumerable.Range(0, steps + 1).Select(k => a0[i] + span * k / steps).ToArray();
                result.Add(new ContourObject(angles.Select(a => rs[i] - rad[i] * Math.Sin(a)).ToArray(), angles.Select(a => cs[i] + rad[i] * Math.Cos(a)).ToArray()));
            }
            contCircle = new HObject(result);
        }

        /// <summary>The signed turn from a0 to a1 in the given sense, in (0, 2π] or [-2π, 0).</summary>
        private static double Span(double a0, double a1, bool positive)
        {
            double d = (a1 - a0) % (2 * Math.PI);
            if (positive)
                return d <= 1e-12 ? d + 2 * Math.PI : d;
            return d >= -1e-12 ? d - 2 * Math.PI : d;
        }

        /// <summary>
        /// Orthogonal least-squares line per contour. For the robust algorithms ("tukey", "huber",
        /// "drop", "gauss") with Iterations &gt; 0 the fit is redone once without the points farther
        /// than ClippingFactor times the robust spread (median distance / 0.6745). MaxNumPoints -1
        /// uses all points; ClippingEndPoints points are left out at each end. Begin and end are the
        /// first and last used point projected onto the line; the line is Nr row + Nc col = Dist.
        /// </summary>
        public static void FitLineContourXld(HObject contours, HTuple algorithm, HTuple maxNumPoints, HTuple clippingEndPoints,
            HTuple iterations, HTuple clippingFactor, out HTuple rowBegin, out HTuple colBegin, out HTuple rowEnd,
            out HTuple colEnd, out HTuple nr, out HTuple nc, out HTuple dist)
        {
            const string op = "FitLineContourXld";
            string alg = OneString(algorithm, op, "Algorithm");
            int max = (int)OneDouble(maxNumPoints, op, "MaxNumPoints"), clip = (int)OneDouble(clippingEndPoints, op, "ClippingEndPoints");
            bool robust = alg != "regression" && OneDouble(iterations, op, "Iterations") > 0;
            double factor = OneDouble(clippingFactor, op, "ClippingFactor");
            var res = new List<double>[7];
            for (int k = 0; k < 7; k++)
                res[k] = new List<double>();
            foreach (ContourObject c in ContoursOf(contours, op))
            {
                List<int> used = Used(c, max, clip);
                if (used.Count < 2)
                    throw new HalconException(op + ": a contour has fewer than 2 points");
                double[] line = FitLine(c, used);
                if (robust)
                {
                    List<int> kept = Inliers(used, i => Math.Abs(line[0] * c.Rows[i] + line[1] * c.Cols[i] - line[2]), factor);
                    if (kept.Count >= 2)
                        line = FitLine(c, kept);
                }
                foreach (int k in new[] { 0, 1 })
                {
                    int i = used[k == 0 ? 0 : used.Count - 1];
                    double d = line[0] * c.Rows[i] + line[1] * c.Cols[i] - line[2];
                    res[2 * k].Add(c.Rows[i] - d * line[0]);
                    res[2 * k + 1].Add(c.Cols[i] - d * line[1]);
                }
                for (int k = 0; k < 3; k++)
                    res[4 + k].Add(line[k]);
            }
            rowBegin = DoubleTuple(res[0]);
            colBegin = DoubleTuple(res[1]);
            rowEnd = DoubleTuple(res[2]);
            colEnd = DoubleTuple(res[3]);
            nr = DoubleTuple(res[4]);
            nc = DoubleTuple(res[5]);
            dist = DoubleTuple(res[6]);
        }

        /// <summary>The point indices a fit uses: clip left out at each end, then at most max spread evenly (-1: all).</summary>
        private static List<int> Used(ContourObject c, int max, int clip)
        {
            List<int> used = Enumerable.Range(Math.Max(0, clip), Math.Max(0, c.Count - 2 * Math.Max(0, clip))).ToList();
            if (max >= 2 && used.Count > max)
                used = Enumerable.Range(0, max).Select(k => used[(int)Math.Round(k * (used.Count - 1.0) / (max - 1))]).ToList();
            return used;
        }

        /// <summary>The indices whose residual is at most factor times the robust spread of all residuals.</summary>
        private static List<int> Inliers(List<int> used, Func<int, double> residual, double factor)
        {
            double[] sorted = used.Select(residual).OrderBy(d => d).ToArray();
            double limit = factor * sorted[sorted.Length / 2] / 0.6745;
            return limit <= 0 ? used : used.Where(i => residual(i) <= limit).ToList();
        }

        /// <summary>The unit normal (nr, nc) and distance of the principal axis through the points.</summary>
        private static double[] FitLine(ContourObject c, List<int> used)
        {
            double mr = used.Average(i => c.Rows[i]), mc = used.Average(i => c.Cols[i]);
            double srr = used.Sum(i => (c.Rows[i] - mr) * (c.Rows[i] - mr)), scc = used.Sum(i => (c.Cols[i] - mc) * (c.Cols[i] - mc));
            double src = used.Sum(i => (c.Rows[i] - mr) * (c.Cols[i] - mc));
            double theta = 0.5 * Math.Atan2(2 * src, srr - scc);   // direction (row cos, col sin)
            double nRow = -Math.Sin(theta), nCol = Math.Cos(theta);
            return new[] { nRow, nCol, nRow * mr + nCol * mc };
        }

        /// <summary>
        /// Algebraic least-squares circle per contour; the robust algorithms ("ahuber", "atukey",
        /// "geohuber", "geotukey") with Iterations &gt; 0 refit once without the points whose
        /// distance to the circle exceeds ClippingFactor times the robust spread, "geometric" is
        /// taken as "algebraic". A contour whose ends lie at most MaxClosureDist apart is closed:
        /// StartPhi 0, EndPhi 2π, "positive"; otherwise the angles of its first and last point and
        /// the sense in which the points run.
        /// </summary>
        public static void FitCircleContourXld(HObject contours, HTuple algorithm, HTuple maxNumPoints, HTuple maxClosureDist,
            HTuple clippingEndPoints, HTuple iterations, HTuple clippingFactor, out HTuple row, out HTuple column,
            out HTuple radius, out HTuple startPhi, out HTuple endPhi, out HTuple pointOrder)
        {
            const string op = "FitCircleContourXld";
            string alg = OneString(algorithm, op, "Algorithm");
            int max = (int)OneDouble(maxNumPoints, op, "MaxNumPoints"), clip = (int)OneDouble(clippingEndPoints, op, "ClippingEndPoints");
            bool robust = alg != "algebraic" && alg != "geometric" && OneDouble(iterations, op, "Iterations") > 0;
            double factor = OneDouble(clippingFactor, op, "ClippingFactor"), closure = OneDouble(maxClosureDist, op, "MaxClosureDist");
            var res = new List<double>[5];
            for (int k = 0; k < 5; k++)
                res[k] = new List<double>();
            List<object> orders = new List<object>();
            foreach (ContourObject c in ContoursOf(contours, op))
            {
                List<int> used = Used(c, max, clip);
                double[] circle = used.Count >= 3 ? FitCircle(c, used) : null;
                if (circle == null)
                    throw new HalconException(op + ": a contour has fewer than 3 points off one line");
                if (robust)
                {
                    List<int> kept = Inliers(used, i => Math.Abs(Math.Sqrt(Sq(c.Rows[i] - circle[0]) + Sq(c.Cols[i] - circle[1])) - circle[2]), factor);
                    circle = (kept.Count >= 3 ? FitCircle(c, kept) : null) ?? circle;
                }
                Func<int, double> phi = i => Math.Atan2(circle[0] - c.Rows[i], c.Cols[i] - circle[1]);
                double turn = 0;
                for (int k = 1; k < c.Count; k++)
                    turn += Math.IEEERemainder(phi(k) - phi(k - 1), 2 * Math.PI);
                bool closed = Math.Sqrt(Sq(c.Rows[0] - c.Rows[c.Count - 1]) + Sq(c.Cols[0] - c.Cols[c.Count - 1])) <= closure;
                res[0].Add(circle[0]);
                res[1].Add(circle[1]);
                res[2].Add(circle[2]);
                res[3].Add(closed ? 0 : phi(0));
                res[4].Add(closed ? 2 * Math.PI : phi(c.Count - 1));
                orders.Add(closed || turn >= 0 ? "positive" : "negative");
            }
            row = DoubleTuple(res[0]);
            column = DoubleTuple(res[1]);
            radius = DoubleTuple(res[2]);
            startPhi = DoubleTuple(res[3]);
            endPhi = DoubleTuple(res[4]);
            pointOrder = new HTuple(orders);
        }

        private static double Sq(double v)
        {
            return v * v;
        }

        /// <summary>Centre row, column and radius minimizing the sum of (r² + c² + D r + E c + F)², or null for collinear points.</summary>
        private static double[] FitCircle(ContourObject c, List<int> used)
        {
            // Centred on the mean for accuracy; normal equations of [r c 1] * [D E F] = -(r² + c²).
            double mr = used.Average(i => c.Rows[i]), mc = used.Average(i => c.Cols[i]);
            double[,] a = new double[3, 4];
            foreach (int i in used)
            {
                double[] x = { c.Rows[i] - mr, c.Cols[i] - mc, 1 };
                double y = -(x[0] * x[0] + x[1] * x[1]);
                for (int p = 0; p < 3; p++)
                {
                    for (int q = 0; q < 3; q++)
                        a[p, q] += x[p] * x[q];
                    a[p, 3] += x[p] * y;
                }
            }
            for (int p = 0; p < 3; p++)
            {
                int best = p;
                for (int q = p + 1; q < 3; q++)
                    if (Math.Abs(a[q, p]) > Math.Abs(a[best, p]))
                        best = q;
                if (Math.Abs(a[best, p]) < 1e-9)
                    return null;
                for (int k = 0; k < 4; k++)
                {
                    double t = a[p, k];
                    a[p, k] = a[best, k];
                    a[best, k] = t;
                }
                for (int q = 0; q < 3; q++)
                {
                    if (q == p)
                        continue;
                    double f = a[q, p] / a[p, p];
                    for (int k = p; k < 4; k++)
                        a[q, k] -= f * a[p, k];
                }
            }
            double d = a[0, 3] / a[0, 0], e = a[1, 3] / a[1, 1], g = a[2, 3] / a[2, 2];
            double r2 = (d * d + e * e) / 4 - g;
            return r2 <= 0 ? null : new[] { mr - d / 2, mc - e / 2, Math.Sqrt(r2) };
        }

        /// <summary>"point_to_point": the smallest and largest distance between a point of the first and one of the second contour.</summary>
        public static void DistanceCc(HObject contour1, HObject contour2, HTuple mode, out HTuple distanceMin, out HTuple distanceMax)
        {
            const string op = "DistanceCc";
            if (OneString(mode, op, "Mode") != "point_to_point")
                throw new HalconException(op + ": only mode 'point_to_point' is available in the stand-in");
            List<ContourObject> a = ContoursOf(contour1, op), b = ContoursOf(contour2, op);
            if (a.Count != 1 || b.Count != 1 || a[0].Count == 0 || b[0].Count == 0)
                throw new HalconException(op + ": each input must be one contour with points");
            double min = double.MaxValue, max = 0;
            for (int i = 0; i < a[0].Count; i++)
                for (int k = 0; k < b[0].Count; k++)
                {
                    double d = Math.Sqrt(Sq(a[0].Rows[i] - b[0].Rows[k]) + Sq(a[0].Cols[i] - b[0].Cols[k]));
                    min = Math.Min(min, d);
                    max = Math.Max(max, d);
                }
            distanceMin = min;
            distanceMax = max;
        }
    }
}
