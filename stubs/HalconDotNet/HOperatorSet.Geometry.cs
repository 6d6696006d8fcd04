// Stand-in for HALCON's HalconDotNet (HOperatorSet, geometry operators): point distance, line
// angles and line intersection. Angles are in radians, counter-clockwise as the image is shown
// (rows grow downward), in (-π, π].
using System;
using System.Collections.Generic;

namespace HalconDotNet
{
    public static partial class HOperatorSet
    {
        /// <summary>The distance of each pair of points; a one-value input is used for every pair.</summary>
        public static void DistancePp(HTuple row1, HTuple column1, HTuple row2, HTuple column2, out HTuple distance)
        {
            distance = PerLine("DistancePp", new[] { row1, column1, row2, column2 }, p => Math.Sqrt(Sq(p[2] - p[0]) + Sq(p[3] - p[1])));
        }

        /// <summary>The angle of the line from point 1 to point 2 against the column axis.</summary>
        public static void AngleLx(HTuple row1, HTuple column1, HTuple row2, HTuple column2, out HTuple angle)
        {
            angle = PerLine("AngleLx", new[] { row1, column1, row2, column2 }, p => Math.Atan2(p[0] - p[2], p[3] - p[1]));
        }

        /// <summary>The angle that turns line A (A1 to A2) onto line B (B1 to B2).</summary>
        public static void AngleLl(HTuple rowA1, HTuple columnA1, HTuple rowA2, HTuple columnA2,
            HTuple rowB1, HTuple columnB1, HTuple rowB2, HTuple columnB2, out HTuple angle)
        {
            angle = PerLine("AngleLl", new[] { rowA1, columnA1, rowA2, columnA2, rowB1, columnB1, rowB2, columnB2 }, p =>
            {
                double a = Math.Atan2(p[4] - p[6], p[7] - p[5]) - Math.Atan2(p[0] - p[2], p[3] - p[1]);
                return a > Math.PI ? a - 2 * Math.PI : a <= -Math.PI ? a + 2 * Math.PI : a;
            });
        }

        /// <summary>
        /// The crossing of the two infinite lines through A1, A2 and B1, B2. Parallel lines give no
        /// point; IsOverlapping is 1 when they are the same line.
        /// </summary>
        public static void IntersectionLines(HTuple rowA1, HTuple columnA1, HTuple rowA2, HTuple columnA2,
            HTuple rowB1, HTuple columnB1, HTuple rowB2, HTuple columnB2, out HTuple row, out HTuple column, out HTuple isOverlapping)
        {
            const string op = "IntersectionLines";
            HTuple[] inputs = { rowA1, columnA1, rowA2, columnA2, rowB1, columnB1, rowB2, columnB2 };
            int n = BroadcastCount(op, inputs);
            double[][] v = Array.ConvertAll(inputs, t => Doubles(t, n, op, "a coordinate"));
            List<double> rows = new List<double>(), cols = new List<double>();
            List<long> overlap = new List<long>();
            for (int i = 0; i < n; i++)
            {
                double ar = v[2][i] - v[0][i], ac = v[3][i] - v[1][i], br = v[6][i] - v[4][i], bc = v[7][i] - v[5][i];
                double den = ar * bc - ac * br, wr = v[4][i] - v[0][i], wc = v[5][i] - v[1][i];
                double scale = Math.Sqrt((ar * ar + ac * ac) * (br * br + bc * bc));
                if (Math.Abs(den) <= 1e-12 * scale)
                {
                    overlap.Add(Math.Abs(wr * ac - wc * ar) <= 1e-9 * Math.Max(1, Math.Sqrt(ar * ar + ac * ac) * Math.Sqrt(wr * wr + wc * wc)) ? 1 : 0);
                    continue;
                }
                double t = (wr * bc - wc * br) / den;
                rows.Add(v[0][i] + t * ar);
                cols.Add(v[1][i] + t * ac);
                overlap.Add(0);
            }
            row = DoubleTuple(rows);
            column = DoubleTuple(cols);
            isOverlapping = LongTuple(overlap);
        }

        /// <summary>One value per line (or point pair) from the numbers of all inputs at that place.</summary>
        private static HTuple PerLine(string op, HTuple[] inputs, Func<double[], double> f)
        {
            int n = BroadcastCount(op, inputs);
            double[][] v = Array.ConvertAll(inputs, t => Doubles(t, n, op, "a coordinate"));
            double[] result = new double[n];
            for (int i = 0; i < n; i++)
                result[i] = f(Array.ConvertAll(v, x => x[i]));
            return DoubleTuple(result);
        }
    }
}
