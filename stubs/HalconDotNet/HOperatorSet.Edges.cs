// Stand-in for HALCON's HalconDotNet (HOperatorSet, edges and contours for shape models): edge
// extraction, contour selection, filled regions from contours, region lookup and contour affine
// transformation.
using System;
using System.Collections.Generic;

namespace HalconDotNet
{
    public static partial class HOperatorSet
    {
        /// <summary>
        /// "canny" edges of each image's first channel inside its domain: Gaussian smoothing with
        /// sigma Alpha, gradient by central differences (a step of height h gives an amplitude of
        /// about h / (2.5 Alpha)), non-maximum suppression across the edge, hysteresis between Low
        /// and High, and the edge pixels linked into contours; a closed contour ends on its first
        /// point. Each point is moved to the top of a parabola through the amplitudes across the edge.
        /// </summary>
        public static void EdgesSubPix(HObject image, out HObject edges, HTuple filter, HTuple alpha, HTuple low, HTuple high)
        {
            const string op = "EdgesSubPix";
            string f = OneString(filter, op, "Filter");
            // HALCON's EdgesSubPix also accepts other filters, such as 'deriche1', 'lanser2' and
            // 'sobel_fast'; this stub throws for every filter except 'canny'.
            if (f != "canny")
                throw new HalconException(op + ": filter '" + f + "' not available in the stand-in");
            double sigma = OneDouble(alpha, op, "Alpha"), lo = OneDouble(low, op, "Low"), hi = OneDouble(high, op, "High");
            if (sigma <= 0 || lo < 0 || hi < lo)
                throw new HalconException(op + ": needs Alpha > 0 and 0 <= Low <= High");
            List<IconicObject> result = new List<IconicObject>();
            foreach (ImageObject img in ImagesOf(image, op))
                Canny(img, sigma, lo, hi, result);
            edges = new HObject(result);
        }

        private static void Canny(ImageObject img, double sigma, double lo, double hi, List<IconicObject> result)
        {
            if (!img.Domain.Clip(img.Width, img.Height).Bounds(out int r1, out int c1, out int r2, out int c2))
                return;
            // Work on the domain's bounding box plus a margin the smoothing needs.
            int m = (int)Math.Ceiling(3 * sigma) + 3;
            int x0 = Math.Max(0, c1 - m), y0 = Math.Max(0, r1 - m);
            int w = Math.Min(img.Width - 1, c2 + m) - x0 + 1, h = Math.Min(img.Height - 1, r2 + m) - y0 + 1, n = w * h;
            int k = (int)Math.Ceiling(3 * sigma);
            double[] g = new double[2 * k + 1];
            double gs = 0;
            for (int i = -k; i <= k; i++)
                gs += g[i + k] = Math.Exp(-i * i / (2 * sigma * sigma));
            float[] s = new float[n], t = new float[n];
            for (int r = 0; r < h; r++)
                for (int c = 0; c < w; c++)
                {
                    double v = 0;
                    for (int i = -k; i <= k; i++)
                        v += g[i + k] * img.GetPixel(0, r + y0, Math.Min(img.Width - 1, Math.Max(0, c + x0 + i)));
                    t[r * w + c] = (float)(v / gs);
                }
            for (int r = 0; r < h; r++)
                for (int c = 0; c < w; c++)
                {
                    double v = 0;
                    for (int i = -k; i <= k; i++)
                        v += g[i + k] * t[Math.Min(h - 1, Math.Max(0, r + i)) * w + c];
                    s[r * w + c] = (float)(v / gs);
                }
            float[] gr = new float[n], gc = new float[n], amp = new float[n];
            for (int r = 1; r < h - 1; r++)
                for (int c = 1; c < w - 1; c++)
                {
                    int i = r * w + c;
                    gc[i] = (s[i + 1] - s[i - 1]) / 2;
                    gr[i] = (s[i + w] - s[i - w]) / 2;
                    amp[i] = (float)Math.Sqrt(gc[i] * gc[i] + gr[i] * gr[i]);
                }
            bool[] dom = new bool[n];
            foreach (Run run in img.Domain.Runs)
                if (run.Row >= y0 && run.Row < y0 + h)
                    for (int c = Math.Max(run.ColStart, x0); c <= Math.Min(run.ColEnd, x0 + w - 1); c++)
                        dom[(run.Row - y0) * w + c - x0] = true;
            // Non-maximum suppression across the edge, with the step quantized to 8 directions.
            bool[] on = new bool[n], keep = new bool[n];
            double[] pr = new double[n], pc = new double[n];
            Stack<int> seeds = new Stack<int>();
            for (int r = 2; r < h - 2; r++)
                for (int c = 2; c < w - 2; c++)
                {
                    int i = r * w + c;
                    if (!dom[i] || amp[i] < lo || amp[i] == 0)
                        continue;
                    double ar = Math.Abs(gr[i]), ac = Math.Abs(gc[i]);
                    int dr = ar <= 0.4142 * ac ? 0 : Math.Sign(gr[i]), dc = ac <= 0.4142 * ar ? 0 : Math.Sign(gc[i]);
                    float am = amp[i - dr * w - dc], a0 = amp[i], ap = amp[i + dr * w + dc];
                    if (!(a0 > am && a0 >= ap))
                        continue;
                    double den = am - 2 * a0 + ap, off = den < 0 ? Math.Max(-0.5, Math.Min(0.5, 0.5 * (am - ap) / den)) : 0;
                    on[i] = true;
                    pr[i] = r + y0 + off * dr;
                    pc[i] = c + x0 + off * dc;
                    if (a0 >= hi)
                    {
                        keep[i] = true;
                        seeds.Push(i);
                    }
                }
            int[] nb = { -w, -1, 1, w, -w - 1, -w + 1, w - 1, w + 1 };
            while (seeds.Count > 0)
            {
                int i = seeds.Pop();
                foreach (int d in nb)
                    if (on[i + d] && !keep[i + d])
                    {
                        keep[i + d] = true;
                        seeds.Push(i + d);
                    }
            }
            // Linking: first from chain ends, then the loops left over, traced both ways.
            bool[] used = new bool[n];
            Action<List<int>> extend = chain =>
            {
                for (int cur = chain[chain.Count - 1]; ;)
                {
                    int next = -1;
                    foreach (int d in nb)
                        if (keep[cur + d] && !used[cur + d])
                        {
                            next = cur + d;
                            break;
                        }
                    if (next < 0)
                        return;
                    used[next] = true;
                    chain.Add(cur = next);
                }
            };
            for (int pass = 0; pass < 2; pass++)
                for (int i = 0; i < n; i++)
                {
                    if (!keep[i] || used[i])
                        continue;
                    int free = 0;
                    foreach (int d in nb)
                        if (keep[i + d] && !used[i + d])
                            free++;
                    if (pass == 0 && free != 1)
                        continue;
                    List<int> chain = new List<int> { i };
                    used[i] = true;
                    extend(chain);
                    if (pass == 1)
                    {
                        List<int> back = new List<int> { i };
                        extend(back);
                        back.Reverse();
                        back.RemoveAt(back.Count - 1);
                        back.AddRange(chain);
                        chain = back;
                    }
                    int first = chain[0], last = chain[chain.Count - 1];
                    if (chain.Count > 2 && Math.Abs(first / w - last / w) <= 1 && Math.Abs(first % w - last % w) <= 1)
                        chain.Add(first);
                    if (chain.Count < 2)
                        continue;
                    double[] rows = new double[chain.Count], cols = new double[chain.Count];
                    for (int j = 0; j < chain.Count; j++)
                    {
                        rows[j] = pr[chain[j]];
                        cols[j] = pc[chain[j]];
                    }
                    result.Add(new ContourObject(rows, cols));
                }
        }

        /// <summary>The indices (from 1) of the regions that hold the pixel nearest to (row, column).</summary>
        public static void GetRegionIndex(HObject regions, HTuple row, HTuple column, out HTuple index)
        {
            const string op = "GetRegionIndex";
            int r = RoundPixel(OneDouble(row, op, "Row")), c = RoundPixel(OneDouble(column, op, "Column"));
            List<RegionData> list = RegionsOf(regions, op);
            List<long> hits = new List<long>();
            for (int i = 0; i < list.Count; i++)
                if (list[i].Contains(r, c))
                    hits.Add(i + 1);
            index = LongTuple(hits);
        }

        /// <summary>"filled": per contour, the pixels of its points and those whose centres lie inside the closed polygon.</summary>
        public static void GenRegionContourXld(HObject contour, out HObject region, HTuple mode)
        {
            const string op = "GenRegionContourXld";
            string m = OneString(mode, op, "Mode");
            // HALCON's GenRegionContourXld also accepts the mode 'margin', which gives only the
            // pixels along the contour; this stub throws for any mode except 'filled'.
            if (m != "filled")
                throw new HalconException(op + ": mode '" + m + "' not available in the stand-in");
            List<IconicObject> result = new List<IconicObject>();
            foreach (ContourObject xld in ContoursOf(contour, op))
            {
                double[] rows = xld.Rows, cols = xld.Cols;
                List<Run> runs = new List<Run>();
                List<double> xs = new List<double>();
                double min = double.MaxValue, max = double.MinValue;
                for (int i = 0; i < rows.Length; i++)
                {
                    runs.Add(new Run(RoundPixel(rows[i]), RoundPixel(cols[i]), RoundPixel(cols[i])));
                    min = Math.Min(min, rows[i]);
                    max = Math.Max(max, rows[i]);
                }
                for (int r = (int)Math.Ceiling(min); r <= max; r++)
                {
                    xs.Clear();
                    for (int i = 0, j = rows.Length - 1; i < rows.Length; j = i++)
                        if ((rows[i] <= r) != (rows[j] <= r))
                            xs.Add(cols[j] + (r - rows[j]) * (cols[i] - cols[j]) / (rows[i] - rows[j]));
                    xs.Sort();
                    for (int k = 0; k + 1 < xs.Count; k += 2)
                        runs.Add(new Run(r, (int)Math.Ceiling(xs[k]), (int)Math.Floor(xs[k + 1])));
                }
                result.Add(new RegionObject(RegionData.FromRuns(runs)));
            }
            region = new HObject(result);
        }

        /// <summary>
        /// Keeps the contours whose "area" (enclosed by the contour closed from its last point to
        /// its first) lies in min..max; with several features "and" needs all, "or" one.
        /// </summary>
        public static void SelectShapeXld(HObject xld, out HObject selectedXLD, HTuple features, HTuple operation, HTuple min, HTuple max)
        {
            const string op = "SelectShapeXld";
            int n = features == null ? 0 : features.Length;
            string how = OneString(operation, op, "Operation");
            if (n == 0 || (how != "and" && how != "or"))
                throw new HalconException(op + ": needs features and operation \"and\" or \"or\"");
            // HALCON's SelectShapeXld offers many more features, such as 'contlength',
            // 'circularity' and 'row'; this stub throws for any feature except 'area'.
            for (int k = 0; k < n; k++)
                if (features.IsNumber(k) || features.GetString(k) != "area")
                    throw new HalconException(op + ": feature '" + features[k] + "' not available in the stand-in");
            double[] lo = Doubles(min, n, op, "Min"), hi = Doubles(max, n, op, "Max");
            List<IconicObject> result = new List<IconicObject>();
            foreach (ContourObject c in ContoursOf(xld, op))
            {
                double area = 0;
                for (int i = 0, j = c.Count - 1; i < c.Count; j = i++)
                    area += c.Cols[j] * c.Rows[i] - c.Cols[i] * c.Rows[j];
                area = Math.Abs(area) / 2;
                bool ok = how == "and";
                for (int k = 0; k < n; k++)
                    ok = how == "and" ? ok && area >= lo[k] && area <= hi[k] : ok || (area >= lo[k] && area <= hi[k]);
                if (ok)
                    result.Add(c);
            }
            selectedXLD = new HObject(result);
        }

        /// <summary>Each contour point (row, column) mapped by the matrix as AffineTransPoint2d maps it.</summary>
        public static void AffineTransContourXld(HObject contours, out HObject contoursAffineTrans, HTuple homMat2D)
        {
            const string op = "AffineTransContourXld";
            double[] m = HomMat(homMat2D, op);
            List<IconicObject> result = new List<IconicObject>();
            foreach (ContourObject c in ContoursOf(contours, op))
            {
                double[] rows = new double[c.Count], cols = new double[c.Count];
                for (int i = 0; i < c.Count; i++)
                {
                    rows[i] = m[0] * c.Rows[i] + m[1] * c.Cols[i] + m[2];
                    cols[i] = m[3] * c.Rows[i] + m[4] * c.Cols[i] + m[5];
                }
                result.Add(new ContourObject(rows, cols));
            }
            contoursAffineTrans = new HObject(result);
        }
    }
}
