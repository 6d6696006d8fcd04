// Stand-in for HALCON's HalconDotNet (HOperatorSet, camera calibration): camera parameter and
// pose files and the transformation of image points and contours into the world plane.
//
// File forms of the stand-in (text, one "Name value" pair a line, invariant culture, names in any
// order, each once):
// - camera parameters: the area-scan division model, Focus (m), Kappa (1/m²), Sx, Sy (m per
//   pixel), Cx, Cy (principal point, column and row in pixels), ImageWidth, ImageHeight. ReadCamPar
//   gives ["area_scan_division", Focus, Kappa, Sx, Sy, Cx, Cy, ImageWidth, ImageHeight].
// - pose: Tx, Ty, Tz (m) and Alpha, Beta, Gamma (degrees) of the world frame in camera coordinates:
//   a world point p lies at R·p + T in the camera, R = Rx(Alpha)·Ry(Beta)·Rz(Gamma). ReadPose gives
//   [Tx, Ty, Tz, Alpha, Beta, Gamma, 0] (0: this "Rp+T", gba type).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace HalconDotNet
{
    public static partial class HOperatorSet
    {
        public static void ReadCamPar(HTuple camParFile, out HTuple cameraParam)
        {
            double[] v = ReadNamedValues(camParFile, "ReadCamPar", "Focus", "Kappa", "Sx", "Sy", "Cx", "Cy", "ImageWidth", "ImageHeight");
            cameraParam = new HTuple(new List<object> { "area_scan_division", v[0], v[1], v[2], v[3], v[4], v[5], (long)v[6], (long)v[7] });
        }

        public static void ReadPose(HTuple poseFile, out HTuple pose)
        {
            double[] v = ReadNamedValues(poseFile, "ReadPose", "Tx", "Ty", "Tz", "Alpha", "Beta", "Gamma");
            pose = new HTuple(new List<object> { v[0], v[1], v[2], v[3], v[4], v[5], 0L });
        }

        /// <summary>
        /// The world plane z = 0 of the pose, met by each image point's ray; x and y in "mm", the
        /// only Scale that the code passes.
        /// </summary>
        public static void ImagePointsToWorldPlane(HTuple cameraParam, HTuple worldPose, HTuple rows, HTuple cols,
            HTuple scale, out HTuple x, out HTuple y)
        {
            const string op = "ImagePointsToWorldPlane";
            int n = rows == null ? 0 : rows.Length;
            double[] r = Doubles(rows, n, op, "Rows"), c = Doubles(cols, n, op, "Cols");
            List<double> xs = new List<double>(), ys = new List<double>();
            for (int i = 0; i < n; i++)
            {
                ImageToWorldPlane(cameraParam, worldPose, scale, r[i], c[i], op, out double wx, out double wy);
                xs.Add(wx);
                ys.Add(wy);
            }
            x = DoubleTuple(xs);
            y = DoubleTuple(ys);
        }

        /// <summary>Each contour point to the world plane as ImagePointsToWorldPlane does; x goes to the column, y to the row.</summary>
        public static void ContourToWorldPlaneXld(HObject contours, out HObject contoursTrans, HTuple cameraParam,
            HTuple worldPose, HTuple scale)
        {
            const string op = "ContourToWorldPlaneXld";
            List<IconicObject> result = new List<IconicObject>();
            foreach (ContourObject contour in ContoursOf(contours, op))
            {
                double[] rows = new double[contour.Count], cols = new double[contour.Count];
                for (int i = 0; i < contour.Count; i++)
                    ImageToWorldPlane(cameraParam, worldPose, scale, contour.Rows[i], contour.Cols[i], op, out cols[i], out rows[i]);
                result.Add(new ContourObject(rows, cols));
            }
            contoursTrans = new HObject(result);
        }

        /// <summary>The values of the named "Name value" lines of a text file, in the order of the names.</summary>
        private static double[] ReadNamedValues(HTuple fileName, string op, params string[] names)
        {
            string name = OneString(fileName, op, "FileName");
            if (!File.Exists(name))
                throw new HalconException(op + ": file '" + name + "' not found");
            Dictionary<string, double> found = new Dictionary<string, double>();
            foreach (string line in File.ReadAllLines(name))
            {
                string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0)
                    continue;
                if (parts.Length != 2 || Array.IndexOf(names, parts[0]) < 0 || found.ContainsKey(parts[0])
                    || !double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double v))
                    throw new HalconException(op + ": '" + name + "' has a bad line: " + line);
                found[parts[0]] = v;
            }
            double[] result = new double[names.Length];
            for (int i = 0; i < names.Length; i++)
                if (!found.TryGetValue(names[i], out result[i]))
                    throw new HalconException(op + ": '" + name + "' lacks " + names[i]);
            return result;
        }

        /// <summary>One image point's ray through the camera centre meeting the plane z = 0 of the pose.</summary>
        private static void ImageToWorldPlane(HTuple cameraParam, HTuple worldPose, HTuple scale, double row, double col,
            string op, out double x, out double y)
        {
            if (cameraParam == null || cameraParam.Length != 9 || cameraParam.IsNumber(0) || cameraParam.GetString(0) != "area_scan_division")
                throw new HalconException(op + ": CameraParam must be an area_scan_division camera");
            if (worldPose == null || worldPose.Length != 7 || !worldPose.IsNumber(6) || worldPose.GetDouble(6) != 0)
                throw new HalconException(op + ": WorldPose must be a pose of type 0");
            double[] cam = new double[8], p = Doubles(worldPose, 7, op, "WorldPose");
            for (int i = 0; i < 8; i++)
                cam[i] = cameraParam.IsNumber(i + 1) ? cameraParam.GetDouble(i + 1) : throw new HalconException(op + ": CameraParam must hold numbers");
            if (OneString(scale, op, "Scale") != "mm")
                throw new HalconException(op + ": unknown Scale " + scale);
            // Division model: the distorted image plane point (u, v) becomes (u, v) / (1 + Kappa (u² + v²)).
            double u = cam[2] * (col - cam[4]), v = cam[3] * (row - cam[5]), k = 1 + cam[1] * (u * u + v * v);
            double[] d = { u / k, v / k, cam[0] }, t = { p[0], p[1], p[2] };
            double ca = Math.Cos(p[3] * Math.PI / 180), sa = Math.Sin(p[3] * Math.PI / 180), cb = Math.Cos(p[4] * Math.PI / 180),
                sb = Math.Sin(p[4] * Math.PI / 180), cg = Math.Cos(p[5] * Math.PI / 180), sg = Math.Sin(p[5] * Math.PI / 180);
            double[,] rot =
            {
                { cb * cg, -cb * sg, sb },
                { ca * sg + sa * sb * cg, ca * cg - sa * sb * sg, -sa * cb },
                { sa * sg - ca * sb * cg, sa * cg + ca * sb * sg, ca * cb }
            };
            // In world coordinates the camera centre is -Rᵀ·T and the ray's direction Rᵀ·d.
            double[] o = new double[3], w = new double[3];
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                {
                    o[i] -= rot[j, i] * t[j];
                    w[i] += rot[j, i] * d[j];
                }
            if (Math.Abs(w[2]) < 1e-15)
                throw new HalconException(op + ": the ray of an image point runs parallel to the world plane");
            double s = -o[2] / w[2];
            x = (o[0] + s * w[0]) * 1e3;
            y = (o[1] + s * w[1]) * 1e3;
        }
    }
}
