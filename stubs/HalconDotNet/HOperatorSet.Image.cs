// Stand-in for HALCON's HalconDotNet (HOperatorSet, image operators): reading and writing image
// files through System.Drawing, image size, domain reduction, rotation by multiples of 90
// degrees, mirroring, and (not available) edge extraction.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace HalconDotNet
{
    public static partial class HOperatorSet
    {
        /// <summary>The endings tried, in order, when a file name is not found as given.</summary>
        private static readonly string[] ImageExtensions = { ".tif", ".tiff", ".gif", ".bmp", ".jpg", ".jpeg", ".png" };

        /// <summary>
        /// Reads one image per file name (bmp, png, jpg, tif, gif). A name not found as given is
        /// tried with the usual image endings appended. The image has 1 channel when every pixel
        /// has equal red, green and blue (gray files), else 3 channels (R, G, B); its domain is
        /// the full image.
        /// </summary>
        public static void ReadImage(out HObject image, HTuple fileName)
        {
            if (fileName == null || fileName.Length == 0)
                throw new HalconException("ReadImage: no file name");
            List<IconicObject> images = new List<IconicObject>();
            for (int i = 0; i < fileName.Length; i++)
            {
                string name = fileName.IsNumber(i) ? fileName[i].ToString() : fileName.GetString(i);
                images.Add(LoadImageFile(FindFile(name, ImageExtensions, "ReadImage"), "ReadImage"));
            }
            image = new HObject(images);
        }

        /// <summary>The name as given if it exists, else with the first ending that exists; throws if none.</summary>
        internal static string FindFile(string name, string[] extensions, string op)
        {
            if (File.Exists(name))
                return name;
            foreach (string ext in extensions)
                if (File.Exists(name + ext))
                    return name + ext;
            throw new HalconException(op + ": file '" + name + "' not found");
        }

        /// <summary>Decodes an image file into an ImageObject (gray when all pixels are gray).</summary>
        internal static ImageObject LoadImageFile(string path, string op)
        {
            int[] argb;
            int width, height;
            try
            {
                using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(path)))
                using (Bitmap bmp = new Bitmap(stream))
                {
                    width = bmp.Width;
                    height = bmp.Height;
                    argb = new int[width * height];
                    BitmapData data = bmp.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                    for (int row = 0; row < height; row++)
                        Marshal.Copy(data.Scan0 + row * data.Stride, argb, row * width, width);
                    bmp.UnlockBits(data);
                }
            }
            catch (Exception ex) when (!(ex is HalconException))
            {
                throw new HalconException(op + ": cannot read image file '" + path + "': " + ex.Message, ex);
            }
            bool gray = true;
            foreach (int p in argb)
            {
                int r = (p >> 16) & 255, g = (p >> 8) & 255, b = p & 255;
                if (r != g || g != b)
                {
                    gray = false;
                    break;
                }
            }
            int n = width * height;
            byte[][] channels = gray ? new[] { new byte[n] } : new[] { new byte[n], new byte[n], new byte[n] };
            for (int i = 0; i < n; i++)
            {
                int p = argb[i];
                channels[0][i] = (byte)((p >> 16) & 255);
                if (!gray)
                {
                    channels[1][i] = (byte)((p >> 8) & 255);
                    channels[2][i] = (byte)(p & 255);
                }
            }
            return new ImageObject(width, height, channels, null);
        }

        /// <summary>
        /// Writes the image as "bmp", the format the code passes (24-bit colour; a gray image has
        /// equal channels). Pixels outside the domain get FillColor (a gray value). ".bmp" is
        /// appended when the name has no ending.
        /// </summary>
        public static void WriteImage(HObject image, HTuple format, HTuple fillColor, HTuple fileName)
        {
            List<ImageObject> images = ImagesOf(image, "WriteImage");
            if (images.Count != 1)
                throw new HalconException("WriteImage: expects exactly one image, got " + images.Count);
            ImageObject img = images[0];
            string fmt = OneString(format, "WriteImage", "Format");
            string name = OneString(fileName, "WriteImage", "FileName");
            if (fmt != "bmp")
                throw new HalconException("WriteImage: format '" + fmt + "' not available in the stand-in");
            if (Path.GetExtension(name).Length == 0)
                name += ".bmp";
            int fill = fillColor == null || fillColor.Length == 0 ? 0 : (int)Math.Max(0, Math.Min(255, fillColor.GetDouble(0)));
            int w = img.Width, h = img.Height;
            int[] argb = new int[w * h];
            for (int i = 0; i < argb.Length; i++)
                argb[i] = (255 << 24) | (fill << 16) | (fill << 8) | fill;
            byte[] r = img.Channels[0];
            byte[] g = img.ChannelCount == 3 ? img.Channels[1] : r;
            byte[] b = img.ChannelCount == 3 ? img.Channels[2] : r;
            foreach (Run run in img.Domain.Runs)
            {
                if (run.Row < 0 || run.Row >= h)
                    continue;
                for (int c = Math.Max(0, run.ColStart); c <= Math.Min(w - 1, run.ColEnd); c++)
                {
                    int i = run.Row * w + c;
                    argb[i] = (255 << 24) | (r[i] << 16) | (g[i] << 8) | b[i];
                }
            }
            try
            {
                using (Bitmap bmp = new Bitmap(w, h, PixelFormat.Format24bppRgb))
                {
                    using (Bitmap full = new Bitmap(w, h, PixelFormat.Format32bppArgb))
                    {
                        BitmapData data = full.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                        for (int row = 0; row < h; row++)
                            Marshal.Copy(argb, row * w, data.Scan0 + row * data.Stride, w);
                        full.UnlockBits(data);
                        using (Graphics gr = Graphics.FromImage(bmp))
                            gr.DrawImageUnscaled(full, 0, 0);
                    }
                    bmp.Save(name, ImageFormat.Bmp);
                }
            }
            catch (Exception ex)
            {
                throw new HalconException("WriteImage: cannot write '" + name + "': " + ex.Message, ex);
            }
        }

        /// <summary>The width and height of each image.</summary>
        public static void GetImageSize(HObject image, out HTuple width, out HTuple height)
        {
            List<long> widths = new List<long>(), heights = new List<long>();
            foreach (ImageObject img in ImagesOf(image, "GetImageSize"))
            {
                widths.Add(img.Width);
                heights.Add(img.Height);
            }
            width = LongTuple(widths);
            height = LongTuple(heights);
        }

        /// <summary>Each image with its domain cut down to the part inside the region (one region).</summary>
        public static void ReduceDomain(HObject image, HObject region, out HObject imageReduced)
        {
            List<ImageObject> images = ImagesOf(image, "ReduceDomain");
            List<RegionData> regions = RegionsOf(region, "ReduceDomain");
            if (regions.Count != 1)
                throw new HalconException("ReduceDomain: expects exactly one region, got " + regions.Count);
            List<IconicObject> result = new List<IconicObject>();
            foreach (ImageObject img in images)
                result.Add(img.WithDomain(img.Domain.Intersect(regions[0])));
            imageReduced = new HObject(result);
        }

        /// <summary>
        /// Rotates counter-clockwise by phi degrees; only multiples of 90 are available. For 90 and
        /// 270 width and height swap. The domain turns with the image.
        /// </summary>
        public static void RotateImage(HObject image, out HObject imageRotate, HTuple phi, HTuple interpolation)
        {
            double angle = OneDouble(phi, "RotateImage", "Phi");
            double turns = angle / 90.0;
            if (Math.Abs(turns - Math.Round(turns)) > 1e-9)
                throw new HalconException("RotateImage: only multiples of 90 degrees are available in the stand-in");
            int quarter = (((int)Math.Round(turns)) % 4 + 4) % 4;
            List<IconicObject> result = new List<IconicObject>();
            foreach (ImageObject img in ImagesOf(image, "RotateImage"))
            {
                int w = img.Width, h = img.Height;
                switch (quarter)
                {
                    case 0:
                        result.Add(img);
                        break;
                    case 1: // (r, c) -> (w - 1 - c, r)
                        result.Add(MapImage(img, h, w, (r, c) => new[] { w - 1 - c, r }));
                        break;
                    case 2: // (r, c) -> (h - 1 - r, w - 1 - c)
                        result.Add(MapImage(img, w, h, (r, c) => new[] { h - 1 - r, w - 1 - c }));
                        break;
                    default: // (r, c) -> (c, h - 1 - r)
                        result.Add(MapImage(img, h, w, (r, c) => new[] { c, h - 1 - r }));
                        break;
                }
            }
            imageRotate = new HObject(result);
        }

        /// <summary>"row" turns the image upside down (rows reversed), "column" left to right (columns reversed).</summary>
        public static void MirrorImage(HObject image, out HObject imageMirror, HTuple mode)
        {
            string m = OneString(mode, "MirrorImage", "Mode");
            if (m != "row" && m != "column")
                throw new HalconException("MirrorImage: mode '" + m + "' not available in the stand-in");
            List<IconicObject> result = new List<IconicObject>();
            foreach (ImageObject img in ImagesOf(image, "MirrorImage"))
            {
                int w = img.Width, h = img.Height;
                if (m == "row")
                    result.Add(MapImage(img, w, h, (r, c) => new[] { h - 1 - r, c }));
                else
                    result.Add(MapImage(img, w, h, (r, c) => new[] { r, w - 1 - c }));
            }
            imageMirror = new HObject(result);
        }

        /// <summary>
        /// A new newWidth x newHeight image where source pixel (r, c) lands at map(r, c) = {row, col};
        /// map must be a one-to-one pixel permutation. The domain is mapped the same way.
        /// </summary>
        private static ImageObject MapImage(ImageObject img, int newWidth, int newHeight, Func<int, int, int[]> map)
        {
            byte[][] channels = new byte[img.ChannelCount][];
            for (int k = 0; k < channels.Length; k++)
                channels[k] = new byte[newWidth * newHeight];
            for (int r = 0; r < img.Height; r++)
            {
                for (int c = 0; c < img.Width; c++)
                {
                    int[] t = map(r, c);
                    int src = r * img.Width + c, dst = t[0] * newWidth + t[1];
                    for (int k = 0; k < channels.Length; k++)
                        channels[k][dst] = img.Channels[k][src];
                }
            }
            bool[] inDomain = new bool[newWidth * newHeight];
            foreach (Run run in img.Domain.Runs)
            {
                for (int c = run.ColStart; c <= run.ColEnd; c++)
                {
                    int[] t = map(run.Row, c);
                    inDomain[t[0] * newWidth + t[1]] = true;
                }
            }
            return new ImageObject(newWidth, newHeight, channels, RegionData.FromMask(newHeight, newWidth, (r, c) => inDomain[r * newWidth + c]));
        }
    }
}
