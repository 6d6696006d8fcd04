// Stand-in for HALCON's HalconDotNet (HOperatorSet, shape-based matching): creating, storing,
// searching and clearing anisotropically scaled shape models.
//
// A model is the chosen contours in model coordinates, relative to their reference point (the
// mean of their points taken every pixel along them), with the search settings. Its points are
// taken every pixel along the contours at each pyramid level, each with the normal of the
// contour there. The search scores a pose by the mean of |cos| of the angle between the model
// normals and the image gradients under them (0 where the gradient is below the minimum
// contrast), so polarity is ignored; it scans all positions and angles on the top pyramid level,
// then refines the best candidates level by level, and last to sub-pixel and a quarter angle step.
//
// Model file form of the stand-in (text, invariant culture, one item a line):
//   shape_model_standin 1
//   levels <n>
//   angles <start> <extent> <step>               (radians)
//   scales <rowMin> <rowMax> <colMin> <colMax>
//   contrast <minContrast>
//   contour <count>                              (once per contour, then its points)
//   <row> <column>                               (model coordinates)
// Backslashes in a model file name count as folder separators, as on Windows; writing creates
// missing folders. A name not found as given is tried with ".shm" appended.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace HalconDotNet
{
    public static partial class HOperatorSet
    {
        private sealed class ShapeModel
        {
            internal int Levels;
            internal double AngleStart, AngleExtent, AngleStep, MinContrast;
            internal double[] Scales;
            internal List<ContourObject> Contours = new List<ContourObject>();
            // Per level: the points and normals, in an order that spreads them along the contours.
            internal float[][] PR, PC, NR, NC;
            internal double Radius;
        }

        private static readonly Dictionary<long, ShapeModel> ShapeModels = new Dictionary<long, ShapeModel>();
        private static long lastShapeModel;

        /// <summary>
        /// NumLevels and AngleStep may be "auto" (levels while the model keeps a radius of 10
        /// pixels, at most 6; the angle that moves the farthest point by one pixel). Only the
        /// "ignore_local_polarity" metric is available; the scale ranges and steps are kept but
        /// not searched (see FindAnisoShapeModel).
        /// </summary>
        public static void CreateAnisoShapeModelXld(HObject contours, HTuple numLevels, HTuple angleStart, HTuple angleExtent,
            HTuple angleStep, HTuple scaleRMin, HTuple scaleRMax, HTuple scaleRStep, HTuple scaleCMin, HTuple scaleCMax,
            HTuple scaleCStep, HTuple optimization, HTuple metric, HTuple minContrast, out HTuple modelID)
        {
            const string op = "CreateAnisoShapeModelXld";
            if (OneString(metric, op, "Metric") != "ignore_local_polarity")
                throw new HalconException(op + ": only the metric \"ignore_local_polarity\" is available in the stand-in");
            List<ContourObject> list = ContoursOf(contours, op);
            double sr = 0, sc = 0, len = 0;
            foreach (ContourObject c in list)
                Resample(c, 1, (r, col, nr, nc) => { sr += r; sc += col; len++; });
            if (len < 3)
                throw new HalconException(op + ": the contours are too short for a model");
            ShapeModel m = new ShapeModel
            {
                AngleStart = OneDouble(angleStart, op, "AngleStart"),
                AngleExtent = OneDouble(angleExtent, op, "AngleExtent"),
                MinContrast = OneDouble(minContrast, op, "MinContrast"),
                Scales = new[] { OneDouble(scaleRMin, op, "ScaleRMin"), OneDouble(scaleRMax, op, "ScaleRMax"),
                    OneDouble(scaleCMin, op, "ScaleCMin"), OneDouble(scaleCMax, op, "ScaleCMax") }
            };
            if (m.AngleExtent < 0)
                throw new HalconException(op + ": AngleExtent must not be negative");
            foreach (ContourObject c in list)
            {
                double[] rows = new double[c.Count], cols = new double[c.Count];
                for (int i = 0; i < c.Count; i++)
                {
                    rows[i] = c.Rows[i] - sr / len;
                    cols[i] = c.Cols[i] - sc / len;
                }
                m.Contours.Add(new ContourObject(rows, cols));
            }
            double radius = Prepare(m, 1);
            bool autoLevels = !numLevels.IsNumber(0), autoStep = !angleStep.IsNumber(0);
            m.Levels = autoLevels ? 1 : Math.Max(1, (int)OneDouble(numLevels, op, "NumLevels"));
            while (autoLevels && m.Levels < 6 && radius / (1 << m.Levels) >= 10)
                m.Levels++;
            m.AngleStep = autoStep ? Math.Atan(1 / Math.Max(1, radius)) : OneDouble(angleStep, op, "AngleStep");
            if (m.AngleStep <= 0)
                throw new HalconException(op + ": AngleStep must be positive");
            Prepare(m, m.Levels);
            lock (ShapeModels)
            {
                ShapeModels[++lastShapeModel] = m;
                modelID = lastShapeModel;
            }
        }

        /// <summary>
        /// Calls back with points every step along the contour (its own coordinates times scale)
        /// and the unit normal there, taken from the points two steps before and after.
        /// </summary>
        private static void Resample(ContourObject c, double scale, Action<double, double, double, double> point)
        {
            List<double> rs = new List<double>(), cs = new List<double>();
            double carry = 0;
            for (int i = 0; i + 1 < c.Count; i++)
            {
                double r0 = c.Rows[i] * scale, c0 = c.Cols[i] * scale, dr = c.Rows[i + 1] * scale - r0, dc = c.Cols[i + 1] * scale - c0;
                double l = Math.Sqrt(dr * dr + dc * dc), pos;
                for (pos = carry; pos < l; pos += 1)
                {
                    rs.Add(r0 + dr * pos / l);
                    cs.Add(c0 + dc * pos / l);
                }
                carry = pos - l;
            }
            int n = rs.Count;
            bool closed = c.Count > 2 && c.Rows[0] == c.Rows[c.Count - 1] && c.Cols[0] == c.Cols[c.Count - 1];
            for (int i = 0; i < n; i++)
            {
                int a = closed ? (i + n - 2) % n : Math.Max(0, i - 2), b = closed ? (i + 2) % n : Math.Min(n - 1, i + 2);
                double tr = rs[b] - rs[a], tc = cs[b] - cs[a], tl = Math.Sqrt(tr * tr + tc * tc);
                if (tl > 0)
                    point(rs[i], cs[i], tc / tl, -tr / tl);
            }
        }

        /// <summary>Builds the points of each level; returns the largest distance of a level-0 point from the reference point.</summary>
        private static double Prepare(ShapeModel m, int levels)
        {
            m.PR = new float[levels][];
            m.PC = new float[levels][];
            m.NR = new float[levels][];
            m.NC = new float[levels][];
            double radius = 0;
            for (int k = 0; k < levels; k++)
            {
                List<float> pr = new List<float>(), pc = new List<float>(), nr = new List<float>(), nc = new List<float>();
                foreach (ContourObject c in m.Contours)
                    Resample(c, 1.0 / (1 << k), (r, col, a, b) =>
                    {
                        pr.Add((float)r);
                        pc.Add((float)col);
                        nr.Add((float)a);
                        nc.Add((float)b);
                        radius = Math.Max(radius, Math.Sqrt(r * r + col * col) * (1 << k));
                    });
                int n = pr.Count, stride = n % 7919 == 0 ? 1 : 7919;
                m.PR[k] = new float[n];
                m.PC[k] = new float[n];
                m.NR[k] = new float[n];
                m.NC[k] = new float[n];
                for (int i = 0; i < n; i++)
                {
                    int j = (int)((long)i * stride % n);
                    m.PR[k][i] = pr[j];
                    m.PC[k][i] = pc[j];
                    m.NR[k][i] = nr[j];
                    m.NC[k][i] = nc[j];
                }
            }
            return m.Radius = radius;
        }

        private static ShapeModel ModelOf(HTuple modelID, string op)
        {
            lock (ShapeModels)
            {
                if (modelID == null || modelID.Length != 1 || !modelID.IsNumber(0) || !ShapeModels.TryGetValue(modelID.GetLong(0), out ShapeModel m))
                    throw new HalconException(op + ": invalid shape model handle");
                return m;
            }
        }

        /// <summary>
        /// Finds the model in the first channel of the image with its reference point inside the
        /// image's domain, at angles AngleStart..AngleStart+AngleExtent and at the scale nearest to
        /// 1 in each range (other scales are not searched). Returns up to NumMatches (0 for all)
        /// poses scoring at least MinScore, best first; a pose overlapping a better one by more
        /// than MaxOverlap (taken as 1 - distance / model diameter) is dropped. NumLevels 0 uses
        /// the model's levels; SubPixel and Greediness are not used: a pose is given up only when
        /// it can no longer reach the score.
        /// </summary>
        public static void FindAnisoShapeModel(HObject image, HTuple modelID, HTuple angleStart, HTuple angleExtent,
            HTuple scaleRMin, HTuple scaleRMax, HTuple scaleCMin, HTuple scaleCMax, HTuple minScore, HTuple numMatches,
            HTuple maxOverlap, HTuple subPixel, HTuple numLevels, HTuple greediness, out HTuple row, out HTuple column,
            out HTuple angle, out HTuple scaleR, out HTuple scaleC, out HTuple score)
        {
            const string op = "FindAnisoShapeModel";
            ShapeModel m = ModelOf(modelID, op);
            List<ImageObject> images = ImagesOf(image, op);
            if (images.Count != 1)
                throw new HalconException(op + ": expects exactly one image, got " + images.Count);
            double a0 = OneDouble(angleStart, op, "AngleStart"), ext = OneDouble(angleExtent, op, "AngleExtent");
            double sr = Math.Max(OneDouble(scaleRMin, op, "ScaleRMin"), Math.Min(1, OneDouble(scaleRMax, op, "ScaleRMax")));
            double sc = Math.Max(OneDouble(scaleCMin, op, "ScaleCMin"), Math.Min(1, OneDouble(scaleCMax, op, "ScaleCMax")));
            double min = OneDouble(minScore, op, "MinScore"), overlap = OneDouble(maxOverlap, op, "MaxOverlap");
            int num = (int)OneDouble(numMatches, op, "NumMatches"), levels = (int)OneDouble(numLevels, op, "NumLevels");
            if (ext < 0)
                throw new HalconException(op + ": AngleExtent must not be negative");
            levels = levels <= 0 ? m.Levels : Math.Min(levels, m.Levels);
            ImageObject img = images[0];
            while (levels > 1 && ((img.Width >> (levels - 1)) < 8 || (img.Height >> (levels - 1)) < 8))
                levels--;
            float[][] gr = new float[levels][], gc = new float[levels][];
            Gradients(img, levels, m.MinContrast, gr, gc);
            bool[] dom = new bool[img.Width * img.Height];
            foreach (Run run in img.Domain.Clip(img.Width, img.Height).Runs)
                for (int c = run.ColStart; c <= run.ColEnd; c++)
                    dom[run.Row * img.Width + c] = true;

            // Top level: every position in the domain and every angle step.
            int top = levels - 1, tw = img.Width >> top, th = img.Height >> top;
            double step = m.AngleStep * (1 << top);
            int steps = (int)Math.Ceiling(ext / step - 1e-9);
            List<double[]> cands = new List<double[]>();
            for (int j = 0; j <= steps; j++)
            {
                double a = a0 + Math.Min(ext, j * step);
                Pose(m, top, a, sr, sc, out int[] ro, out int[] co, out float[] nr, out float[] nc);
                for (int r = 0; r < th; r++)
                    for (int c = 0; c < tw; c++)
                    {
                        if (!dom[Math.Min(img.Height - 1, r << top) * img.Width + Math.Min(img.Width - 1, c << top)])
                            continue;
                        double s = Score(gr[top], gc[top], tw, th, r, c, ro, co, nr, nc, 0.8 * min);
                        if (s > 0)
                            cands.Add(new[] { s, r, c, a });
                    }
            }
            cands.Sort((x, y) => y[0].CompareTo(x[0]));
            double rTop = Math.Max(2, m.Radius / (1 << top) / 2);
            List<double[]> found = new List<double[]>();
            int tried = 0;
            foreach (double[] cand in cands)
            {
                if (tried >= (num <= 0 ? 100 : num + 5) || found.Exists(f => Math.Abs(f[4] - cand[1]) <= rTop && Math.Abs(f[5] - cand[2]) <= rTop))
                    continue;
                tried++;
                double[] best = { cand[0], cand[1], cand[2], cand[3], cand[1], cand[2] };
                for (int k = top - 1; k >= 0; k--)
                    Refine(best, k, 2 * best[1] + 0.5, 2 * best[2] + 0.5, 2, m.AngleStep * (1 << k), 2);
                if (top == 0)
                    Refine(best, 0, best[1], best[2], 1, m.AngleStep, 1);
                Refine(best, 0, best[1], best[2], 1, m.AngleStep / 4, 4);
                found.Add(best);
            }
            // Searches level k around (row, col) within radius pixels and steps angle steps (kept
            // in the range); best = {score, row, col, angle, ...} is updated in place.
            void Refine(double[] best, int k, double row, double col, int radius, double astep, int steps)
            {
                double a = best[3];
                int r0 = RoundPixel(row), c0 = RoundPixel(col);
                best[0] = -1;
                for (int j = -steps; j <= steps; j++)
                {
                    double aj = Math.Max(a0, Math.Min(a0 + ext, a + j * astep));
                    Pose(m, k, aj, sr, sc, out int[] ro, out int[] co, out float[] nr, out float[] nc);
                    for (int r = r0 - radius; r <= r0 + radius; r++)
                        for (int c = c0 - radius; c <= c0 + radius; c++)
                        {
                            double s = Score(gr[k], gc[k], img.Width >> k, img.Height >> k, r, c, ro, co, nr, nc, 0);
                            if (s > best[0])
                            {
                                best[0] = s;
                                best[1] = r;
                                best[2] = c;
                                best[3] = aj;
                            }
                        }
                }
            }
            // Sub-pixel: the top of a parabola through the scores next to the best pose, per axis.
            List<double[]> results = new List<double[]>();
            found.Sort((x, y) => y[0].CompareTo(x[0]));
            foreach (double[] b in found)
            {
                if (b[0] < min)
                    continue;
                double[] p = { b[1], b[2], b[3] };
                for (int axis = 0; axis < 3; axis++)
                {
                    double d = axis == 2 ? m.AngleStep / 4 : 1;
                    double[] s = new double[2];
                    for (int side = 0; side < 2; side++)
                    {
                        double[] q = { b[1], b[2], b[3] };
                        q[axis] += side == 0 ? -d : d;
                        Pose(m, 0, q[2], sr, sc, out int[] ro, out int[] co, out float[] nr, out float[] nc);
                        s[side] = Score(gr[0], gc[0], img.Width, img.Height, (int)q[0], (int)q[1], ro, co, nr, nc, 0);
                    }
                    double den = s[0] - 2 * b[0] + s[1];
                    if (den < 0)
                        p[axis] += d * Math.Max(-0.5, Math.Min(0.5, 0.5 * (s[0] - s[1]) / den));
                }
                p[2] = Math.Max(a0, Math.Min(a0 + ext, p[2]));
                if (!results.Exists(q => Math.Max(0, 1 - Math.Sqrt((q[0] - p[0]) * (q[0] - p[0]) + (q[1] - p[1]) * (q[1] - p[1])) / (2 * m.Radius)) > overlap))
                    results.Add(new[] { p[0], p[1], p[2], b[0] });
            }
            if (num > 0 && results.Count > num)
                results.RemoveRange(num, results.Count - num);
            row = DoubleTuple(results.ConvertAll(q => q[0]));
            column = DoubleTuple(results.ConvertAll(q => q[1]));
            angle = DoubleTuple(results.ConvertAll(q => q[2]));
            scaleR = DoubleTuple(results.ConvertAll(q => sr));
            scaleC = DoubleTuple(results.ConvertAll(q => sc));
            score = DoubleTuple(results.ConvertAll(q => q[3]));
        }

        /// <summary>
        /// The unit gradient (row and column parts) of each pyramid level (2x2 means of the one
        /// below) by the Sobel operator, 0 where its amplitude (a gray step's height) is below the
        /// minimum contrast; above level 0 a weak pixel takes its strongest neighbour's direction.
        /// </summary>
        private static void Gradients(ImageObject img, int levels, double minContrast, float[][] gr, float[][] gc)
        {
            int w = img.Width, h = img.Height;
            float[] g = new float[w * h];
            for (int i = 0; i < g.Length; i++)
                g[i] = img.Channels[0][i];
            for (int k = 0; k < levels; k++)
            {
                if (k > 0)
                {
                    int w2 = w / 2, h2 = h / 2;
                    float[] g2 = new float[w2 * h2];
                    for (int r = 0; r < h2; r++)
                        for (int c = 0; c < w2; c++)
                            g2[r * w2 + c] = (g[2 * r * w + 2 * c] + g[2 * r * w + 2 * c + 1] + g[(2 * r + 1) * w + 2 * c] + g[(2 * r + 1) * w + 2 * c + 1]) / 4;
                    g = g2;
                    w = w2;
                    h = h2;
                }
                float[] ur = new float[w * h], uc = new float[w * h], amp = new float[w * h];
                for (int r = 1; r < h - 1; r++)
                    for (int c = 1; c < w - 1; c++)
                    {
                        int i = r * w + c;
                        float dc = (g[i - w + 1] + 2 * g[i + 1] + g[i + w + 1] - g[i - w - 1] - 2 * g[i - 1] - g[i + w - 1]) / 4;
                        float dr = (g[i + w - 1] + 2 * g[i + w] + g[i + w + 1] - g[i - w - 1] - 2 * g[i - w] - g[i - w + 1]) / 4;
                        float a = (float)Math.Sqrt(dr * dr + dc * dc);
                        if (a >= minContrast && a > 0)
                        {
                            amp[i] = a;
                            ur[i] = dr / a;
                            uc[i] = dc / a;
                        }
                    }
                gr[k] = ur;
                gc[k] = uc;
                if (k == 0)
                    continue;
                gr[k] = (float[])ur.Clone();
                gc[k] = (float[])uc.Clone();
                for (int r = 1; r < h - 1; r++)
                    for (int c = 1; c < w - 1; c++)
                    {
                        int i = r * w + c, best = i;
                        if (amp[i] > 0)
                            continue;
                        for (int dr = -1; dr <= 1; dr++)
                            for (int dc = -1; dc <= 1; dc++)
                                if (amp[i + dr * w + dc] > amp[best])
                                    best = i + dr * w + dc;
                        gr[k][i] = ur[best];
                        gc[k][i] = uc[best];
                    }
            }
        }

        /// <summary>The level's model points turned by angle (and scaled) as whole-pixel offsets, with their normals.</summary>
        private static void Pose(ShapeModel m, int k, double angle, double sr, double sc, out int[] ro, out int[] co, out float[] nr, out float[] nc)
        {
            int n = m.PR[k].Length;
            ro = new int[n];
            co = new int[n];
            nr = new float[n];
            nc = new float[n];
            double cos = Math.Cos(angle), sin = Math.Sin(angle);
            for (int i = 0; i < n; i++)
            {
                double r = m.PR[k][i] * sr, c = m.PC[k][i] * sc, a = m.NR[k][i] / sr, b = m.NC[k][i] / sc, l = Math.Sqrt(a * a + b * b);
                ro[i] = RoundPixel(cos * r - sin * c);
                co[i] = RoundPixel(sin * r + cos * c);
                nr[i] = (float)((cos * a - sin * b) / l);
                nc[i] = (float)((sin * a + cos * b) / l);
            }
        }

        /// <summary>The score of the model with its reference point at pixel (r, c); 0 as soon as it cannot reach need.</summary>
        private static double Score(float[] gr, float[] gc, int w, int h, int r, int c, int[] ro, int[] co, float[] nr, float[] nc, double need)
        {
            int n = ro.Length;
            double sum = 0, target = need * n;
            for (int i = 0; i < n; i++)
            {
                int rr = r + ro[i], cc = c + co[i];
                if ((uint)rr < (uint)h && (uint)cc < (uint)w)
                {
                    int j = rr * w + cc;
                    sum += Math.Abs(nr[i] * gr[j] + nc[i] * gc[j]);
                }
                if (sum + (n - 1 - i) < target)
                    return 0;
            }
            return sum / n;
        }

        /// <summary>The model's contours at a pyramid level (1 is full size), in model coordinates.</summary>
        public static void GetShapeModelContours(out HObject modelContours, HTuple modelID, HTuple level)
        {
            const string op = "GetShapeModelContours";
            ShapeModel m = ModelOf(modelID, op);
            int k = (int)OneDouble(level, op, "Level");
            if (k < 1 || k > m.Levels)
                throw new HalconException(op + ": Level must lie in 1.." + m.Levels);
            HTuple scale = DoubleTuple(new[] { 1.0 / (1 << (k - 1)), 0, 0, 0, 1.0 / (1 << (k - 1)), 0 });
            AffineTransContourXld(new HObject(m.Contours), out modelContours, scale);
        }

        private static string ModelFile(HTuple fileName, string op)
        {
            return OneString(fileName, op, "FileName").Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>Reads a model file of the stand-in's form (see the top of this file).</summary>
        public static void ReadShapeModel(HTuple fileName, out HTuple modelID)
        {
            const string op = "ReadShapeModel";
            string path = FindFile(ModelFile(fileName, op), new[] { ".shm" }, op);
            try
            {
                string[] lines = File.ReadAllLines(path);
                // The numbers of line i after its first from words.
                Func<int, int, double[]> nums = (i, from) =>
                {
                    string[] p = lines[i].Split(' ');
                    double[] v = new double[p.Length - from];
                    for (int j = 0; j < v.Length; j++)
                        v[j] = double.Parse(p[j + from], CultureInfo.InvariantCulture);
                    return v;
                };
                if (lines[0] != "shape_model_standin 1")
                    throw new FormatException("not a model file of the stand-in");
                ShapeModel m = new ShapeModel { Levels = (int)nums(1, 1)[0] };
                double[] a = nums(2, 1);
                m.AngleStart = a[0];
                m.AngleExtent = a[1];
                m.AngleStep = a[2];
                m.Scales = nums(3, 1);
                m.MinContrast = nums(4, 1)[0];
                for (int i = 5; i < lines.Length && lines[i].Length > 0;)
                {
                    int n = (int)nums(i++, 1)[0];
                    double[] rows = new double[n], cols = new double[n];
                    for (int j = 0; j < n; j++, i++)
                    {
                        double[] p = nums(i, 0);
                        rows[j] = p[0];
                        cols[j] = p[1];
                    }
                    m.Contours.Add(new ContourObject(rows, cols));
                }
                Prepare(m, m.Levels);
                lock (ShapeModels)
                {
                    ShapeModels[++lastShapeModel] = m;
                    modelID = lastShapeModel;
                }
            }
            catch (Exception ex) when (!(ex is HalconException))
            {
                throw new HalconException(op + ": cannot read model file '" + path + "': " + ex.Message, ex);
            }
        }

        /// <summary>Writes the model in the stand-in's form (see the top of this file).</summary>
        public static void WriteShapeModel(HTuple modelID, HTuple fileName)
        {
            const string op = "WriteShapeModel";
            ShapeModel m = ModelOf(modelID, op);
            string path = ModelFile(fileName, op);
            StringBuilder sb = new StringBuilder("shape_model_standin 1\n");
            Action<string, double[]> line = (key, v) => sb.Append(key).Append(string.Join(" ", Array.ConvertAll(v, x => x.ToString("R", CultureInfo.InvariantCulture)))).Append('\n');
            line("levels ", new double[] { m.Levels });
            line("angles ", new[] { m.AngleStart, m.AngleExtent, m.AngleStep });
            line("scales ", m.Scales);
            line("contrast ", new[] { m.MinContrast });
            foreach (ContourObject c in m.Contours)
            {
                line("contour ", new double[] { c.Count });
                for (int i = 0; i < c.Count; i++)
                    line("", new[] { c.Rows[i], c.Cols[i] });
            }
            try
            {
                string dir = Path.GetDirectoryName(Path.GetFullPath(path));
                Directory.CreateDirectory(dir);
                File.WriteAllText(path, sb.ToString());
            }
            catch (Exception ex)
            {
                throw new HalconException(op + ": cannot write '" + path + "': " + ex.Message, ex);
            }
        }

        /// <summary>Frees the model; the handle is invalid afterwards.</summary>
        public static void ClearShapeModel(HTuple modelID)
        {
            ShapeModel m = ModelOf(modelID, "ClearShapeModel");
            lock (ShapeModels)
                ShapeModels.Remove(modelID.GetLong(0));
        }
    }
}
