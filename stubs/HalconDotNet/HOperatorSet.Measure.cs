// Stand-in for HALCON's HalconDotNet (HOperatorSet, 1D measuring): measure rectangles and the
// straight edges found across them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace HalconDotNet
{
    public static partial class HOperatorSet
    {
        private static readonly Dictionary<long, double[]> measures = new Dictionary<long, double[]>();
        private static long lastMeasure;

        /// <summary>
        /// A measure rectangle as GenRectangle2 gives it: the profile runs along phi over
        /// 2 length1 + 1 samples one pixel apart and averages across 2 length2. Width and Height
        /// (the image size) and Interpolation (always bilinear here) are checked only for form.
        /// </summary>
        public static void GenMeasureRectangle2(HTuple row, HTuple column, HTuple phi, HTuple length1, HTuple length2,
            HTuple width, HTuple height, HTuple interpolation, out HTuple measureHandle)
        {
            const string op = "GenMeasureRectangle2";
            double[] m = { OneDouble(row, op, "Row"), OneDouble(column, op, "Column"), OneDouble(phi, op, "Phi"),
                OneDouble(length1, op, "Length1"), OneDouble(length2, op, "Length2") };
            if (m[3] < 0 || m[4] < 0 || OneDouble(width, op, "Width") < 1 || OneDouble(height, op, "Height") < 1)
                throw new HalconException(op + ": lengths must not be negative and the image size positive");
            OneString(interpolation, op, "Interpolation");
            lock (measures)
            {
                measures[++lastMeasure] = m;
                measureHandle = lastMeasure;
            }
        }

        public static void CloseMeasure(HTuple measureHandle)
        {
            lock (measures)
                measures.Remove((long)OneDouble(measureHandle, "CloseMeasure", "MeasureHandle"));
        }

        /// <summary>
        /// The straight edges across the measure rectangle in the image's first channel: the gray
        /// profile (pixels outside the image take the nearest border pixel) is smoothed with a
        /// Gaussian of sigma, and an edge is a local maximum of its derivative's magnitude of at
        /// least threshold, placed to sub-pixel by a parabola. Transition "positive" keeps dark to
        /// bright along phi, "negative" bright to dark, "all" both; Select "first" or "last" keeps
        /// only that edge. Amplitude is the signed derivative, Distance the gaps between edges.
        /// </summary>
        public static void MeasurePos(HObject image, HTuple measureHandle, HTuple sigma, HTuple threshold, HTuple transition,
            HTuple select, out HTuple rowEdge, out HTuple columnEdge, out HTuple amplitude, out HTuple distance)
        {
            const string op = "MeasurePos";
            List<ImageObject> images = ImagesOf(image, op);
            if (images.Count != 1)
                throw new HalconException(op + ": Image must be one image");
            ImageObject img = images[0];
            double[] m;
            lock (measures)
                if (!measures.TryGetValue((long)OneDouble(measureHandle, op, "MeasureHandle"), out m))
                    throw new HalconException(op + ": unknown measure handle");
            double s = OneDouble(sigma, op, "Sigma"), thr = OneDouble(threshold, op, "Threshold");
            string trans = OneString(transition, op, "Transition"), sel = OneString(select, op, "Select");
            if (!new[] { "all", "positive", "negative" }.Contains(trans) || !new[] { "all", "first", "last" }.Contains(sel))
                throw new HalconException(op + ": Transition or Select has a wrong value");
            double sin = Math.Sin(m[2]), cos = Math.Cos(m[2]);
            int n = (int)Math.Floor(2 * m[3]) + 1, w = (int)Math.Floor(2 * m[4]) + 1;
            double[] profile = new double[n];
            for (int k = 0; k < n; k++)
            {
                for (int j = 0; j < w; j++)
                {
                    // Along phi a step is (row -sin, col +cos); across it (row +cos, col +sin).
                    double t = k - m[3], u = j - m[4];
                    profile[k] += Bilinear(img, m[0] - t * sin + u * cos, m[1] + t * cos + u * sin);
                }
                profile[k] /= w;
            }
            profile = Gauss(profile, s);
            double[] d = new double[n];
            for (int k = 1; k < n - 1; k++)
                d[k] = (profile[k + 1] - profile[k - 1]) / 2;
            List<double> pos = new List<double>(), amp = new List<double>();
            for (int k = 1; k < n - 1; k++)
            {
                double a = Math.Abs(d[k - 1]), b = Math.Abs(d[k]), c = Math.Abs(d[k + 1]);
                if (b < thr || b < a || b <= c || (trans == "positive" && d[k] < 0) || (trans == "negative" && d[k] > 0))
                    continue;
                double den = a - 2 * b + c;
                pos.Add(k - m[3] + (den == 0 ? 0 : 0.5 * (a - c) / den));
                amp.Add(d[k]);
            }
            if (sel != "all" && pos.Count > 1)
            {
                int keep = sel == "first" ? 0 : pos.Count - 1;
                pos = new List<double> { pos[keep] };
                amp = new List<double> { amp[keep] };
            }
            rowEdge = DoubleTuple(pos.Select(t => m[0] - t * sin));
            columnEdge = DoubleTuple(pos.Select(t => m[1] + t * cos));
            amplitude = DoubleTuple(amp);
            distance = DoubleTuple(pos.Skip(1).Select((t, i) => t - pos[i]));
        }

        /// <summary>Bilinear gray value of channel 0, coordinates clamped into the image.</summary>
        private static double Bilinear(ImageObject img, double row, double col)
        {
            row = Math.Max(0, Math.Min(img.Height - 1, row));
            col = Math.Max(0, Math.Min(img.Width - 1, col));
            int r0 = (int)row, c0 = (int)col, r1 = Math.Min(r0 + 1, img.Height - 1), c1 = Math.Min(c0 + 1, img.Width - 1);
            double fr = row - r0, fc = col - c0;
            return (1 - fr) * ((1 - fc) * img.GetPixel(0, r0, c0) + fc * img.GetPixel(0, r0, c1))
                + fr * ((1 - fc) * img.GetPixel(0, r1, c0) + fc * img.GetPixel(0, r1, c1));
        }

        /// <summary>The values smoothed by a normalized Gaussian of sigma (none for sigma &lt;= 0), ends repeated.</summary>
        private static double[] Gauss(double[] v, double sigma)
        {
            if (sigma <= 0)
                return v;
            int r = (int)Math.Ceiling(3 * sigma);
            double[] kernel = Enumerable.Range(-r, 2 * r + 1).Select(i => Math.Exp(-i * i / (2 * sigma * sigma))).ToArray();
            double sum = kernel.Sum();
            return v.Select((_, k) => Enumerable.Range(-r, 2 * r + 1).Sum(i => kernel[i + r] * v[Math.Max(0, Math.Min(v.Length - 1, k + i))]) / sum).ToArray();
        }
    }
}
