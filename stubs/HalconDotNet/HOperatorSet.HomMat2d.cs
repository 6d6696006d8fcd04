// Stand-in for HALCON's HalconDotNet (HOperatorSet, 2D transformations): rigid transforms from
// point and angle, affine transforms fitted to point pairs, transforming points and pixels. A matrix is HALCON's hom_mat2d: the 6 values a, b, c, d, e, f of [a b c; d e f; 0 0 1]
// in row-major order, mapping (x, y) to (a x + b y + c, d x + e y + f); for image points x is
// the row and y the column.
using System;
using System.Collections.Generic;

namespace HalconDotNet
{
    public static partial class HOperatorSet
    {
        /// <summary>
        /// The rigid transform that turns by angle2 - angle1 (radians, counter-clockwise in the
        /// image) about (row1, column1) and then moves that point to (row2, column2).
        /// </summary>
        public static void VectorAngleToRigid(HTuple row1, HTuple column1, HTuple angle1, HTuple row2, HTuple column2,
            HTuple angle2, out HTuple homMat2D)
        {
            const string op = "VectorAngleToRigid";
            double r1 = OneDouble(row1, op, "Row1"), c1 = OneDouble(column1, op, "Column1"), a1 = OneDouble(angle1, op, "Angle1");
            double r2 = OneDouble(row2, op, "Row2"), c2 = OneDouble(column2, op, "Column2"), a2 = OneDouble(angle2, op, "Angle2");
            double cos = Math.Cos(a2 - a1), sin = Math.Sin(a2 - a1);
            homMat2D = DoubleTuple(new[]
            {
                cos, -sin, r2 - (cos * r1 - sin * c1),
                sin, cos, c2 - (sin * r1 + cos * c1)
            });
        }

        /// <summary>
        /// The affine transform that maps the points (px, py) to (qx, qy) best in the least-squares
        /// sense; at least three pairs, not all on one line.
        /// </summary>
        public static void VectorToHomMat2d(HTuple px, HTuple py, HTuple qx, HTuple qy, out HTuple homMat2D)
        {
            const string op = "VectorToHomMat2d";
            int n = px == null ? 0 : px.Length;
            if (n < 3 || py == null || qx == null || qy == null || py.Length != n || qx.Length != n || qy.Length != n)
                throw new HalconException(op + ": needs at least three point pairs, all tuples of one length");
            double[] x = Doubles(px, n, op, "Px"), y = Doubles(py, n, op, "Py");
            double mx = 0, my = 0, sxx = 0, sxy = 0, syy = 0;
            for (int i = 0; i < n; i++) { mx += x[i] / n; my += y[i] / n; }
            for (int i = 0; i < n; i++)
            {
                sxx += (x[i] - mx) * (x[i] - mx);
                sxy += (x[i] - mx) * (y[i] - my);
                syy += (y[i] - my) * (y[i] - my);
            }
            double det = sxx * syy - sxy * sxy;
            if (det <= 1e-12 * (sxx + syy) * (sxx + syy))
                throw new HalconException(op + ": the points lie on one line");
            List<double> m = new List<double>();
            foreach (double[] q in new[] { Doubles(qx, n, op, "Qx"), Doubles(qy, n, op, "Qy") })
            {
                // Normal equations of the centred points: [sxx sxy; sxy syy] (a, b) = (sxq, syq).
                double mq = 0, sxq = 0, syq = 0;
                for (int i = 0; i < n; i++) mq += q[i] / n;
                for (int i = 0; i < n; i++) { sxq += (x[i] - mx) * (q[i] - mq); syq += (y[i] - my) * (q[i] - mq); }
                double a = (sxq * syy - syq * sxy) / det, b = (syq * sxx - sxq * sxy) / det;
                m.AddRange(new[] { a, b, mq - a * mx - b * my });
            }
            homMat2D = DoubleTuple(m);
        }

        /// <summary>
        /// Transforms pixel coordinates with the pixel-corner convention: the matrix is applied to
        /// (row + 0.5, col + 0.5) and 0.5 is taken off the result.
        /// </summary>
        public static void AffineTransPixel(HTuple homMat2D, HTuple row, HTuple col, out HTuple rowTrans, out HTuple colTrans)
        {
            const string op = "AffineTransPixel";
            double[] m = HomMat(homMat2D, op);
            if (row == null || col == null || row.Length != col.Length)
                throw new HalconException(op + ": Row and Col differ in length");
            double[] rows = Doubles(row, row.Length, op, "Row"), cols = Doubles(col, col.Length, op, "Col");
            List<double> outRows = new List<double>(), outCols = new List<double>();
            for (int i = 0; i < rows.Length; i++)
            {
                TransformPixel(m, rows[i], cols[i], out double r, out double c);
                outRows.Add(r);
                outCols.Add(c);
            }
            rowTrans = DoubleTuple(outRows);
            colTrans = DoubleTuple(outCols);
        }

        /// <summary>(qx, qy) = (a px + b py + c, d px + e py + f), element by element.</summary>
        public static void AffineTransPoint2d(HTuple homMat2D, HTuple px, HTuple py, out HTuple qx, out HTuple qy)
        {
            const string op = "AffineTransPoint2d";
            double[] m = HomMat(homMat2D, op);
            if (px == null || py == null || px.Length != py.Length)
                throw new HalconException(op + ": Px and Py differ in length");
            double[] xs = Doubles(px, px.Length, op, "Px"), ys = Doubles(py, py.Length, op, "Py");
            List<double> outX = new List<double>(), outY = new List<double>();
            for (int i = 0; i < xs.Length; i++)
            {
                outX.Add(m[0] * xs[i] + m[1] * ys[i] + m[2]);
                outY.Add(m[3] * xs[i] + m[4] * ys[i] + m[5]);
            }
            qx = DoubleTuple(outX);
            qy = DoubleTuple(outY);
        }

        /// <summary>The 6 numbers of a hom_mat2d tuple; throws for another length.</summary>
        internal static double[] HomMat(HTuple homMat2D, string op)
        {
            if (homMat2D == null || homMat2D.Length != 6)
                throw new HalconException(op + ": HomMat2D must hold 6 values");
            return Doubles(homMat2D, 6, op, "HomMat2D");
        }

        /// <summary>AffineTransPixel for one point.</summary>
        internal static void TransformPixel(double[] m, double row, double col, out double rowTrans, out double colTrans)
        {
            double x = row + 0.5, y = col + 0.5;
            rowTrans = m[0] * x + m[1] * y + m[2] - 0.5;
            colTrans = m[3] * x + m[4] * y + m[5] - 0.5;
        }

        /// <summary>The inverse of an invertible hom_mat2d.</summary>
        internal static double[] InvertHomMat(double[] m)
        {
            double det = m[0] * m[4] - m[1] * m[3];
            double a = m[4] / det, b = -m[1] / det, d = -m[3] / det, e = m[0] / det;
            return new[] { a, b, -(a * m[2] + b * m[5]), d, e, -(d * m[2] + e * m[5]) };
        }
    }
}
