// Stand-in for the camera SDKs Teledyne DALSA Sapera LT .NET and ThridLibray and for HALCON's
// frame grabbers (this file is compiled into all three stand-ins): the camera folder convention
// they share. A device is a folder; device lists are the sub-folders of the folder named by
// CAMERA_STANDIN_DIR (default "cameras" in the working folder) in name order; a device's frames
// are its image files in name order (the SDK stand-ins read them as Mono8 bytes).
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace CameraStandIn
{
    internal static class DeviceFolders
    {
        private static readonly string[] ImageExtensions = { ".bmp", ".png", ".jpg", ".jpeg", ".tif", ".tiff" };

        /// <summary>The folder that holds the device folders, read anew on every call.</summary>
        public static string Root
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("CAMERA_STANDIN_DIR");
                if (string.IsNullOrEmpty(dir))
                {
                    dir = "cameras";
                }
                return Path.GetFullPath(dir);
            }
        }

        /// <summary>The device folders in name order; none when Root does not exist.</summary>
        public static string[] List()
        {
            string root = Root;
            if (!Directory.Exists(root))
            {
                return new string[0];
            }
            string[] dirs = Directory.GetDirectories(root);
            Array.Sort(dirs, StringComparer.Ordinal);
            return dirs;
        }

        /// <summary>A device name is a folder path, or else the name of a sub-folder of Root.</summary>
        public static string Resolve(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            bool isPath = Path.IsPathRooted(name)
                || name.IndexOf(Path.DirectorySeparatorChar) >= 0
                || name.IndexOf(Path.AltDirectorySeparatorChar) >= 0;
            return Path.GetFullPath(isPath ? name : Path.Combine(Root, name));
        }

        /// <summary>One spelling per folder, so folders can be compared and used as keys.</summary>
        public static string Key(string folder)
        {
            return Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        }

        /// <summary>The image files of a device folder in file-name order; none when it is missing.</summary>
        public static string[] Frames(string folder)
        {
            if (folder == null || !Directory.Exists(folder))
            {
                return new string[0];
            }
            string[] files = Directory.GetFiles(folder)
                .Where(f => ImageExtensions.Contains(Path.GetExtension(f).ToLowerInvariant()))
                .ToArray();
            Array.Sort(files, StringComparer.Ordinal);
            return files;
        }

        /// <summary>
        /// Loads an image file through System.Drawing as Mono8 bytes, row by row: a pixel with
        /// R = G = B keeps that value, any other gets its luminance (0.299 R + 0.587 G + 0.114 B).
        /// </summary>
        public static byte[] LoadMono8(string file, out int width, out int height)
        {
            using (Image image = Image.FromFile(file))
            using (Bitmap bitmap = new Bitmap(image))
            {
                width = bitmap.Width;
                height = bitmap.Height;
                byte[] gray = new byte[width * height];
                byte[] row = new byte[width * 4];
                BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                try
                {
                    for (int y = 0; y < height; y++)
                    {
                        Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, row.Length);
                        for (int x = 0; x < width; x++)
                        {
                            int b = row[4 * x], g = row[4 * x + 1], r = row[4 * x + 2];
                            gray[y * width + x] = (r == g && g == b)
                                ? (byte)r
                                : (byte)((299 * r + 587 * g + 114 * b + 500) / 1000);
                        }
                    }
                }
                finally
                {
                    bitmap.UnlockBits(data);
                }
                return gray;
            }
        }
    }
}
