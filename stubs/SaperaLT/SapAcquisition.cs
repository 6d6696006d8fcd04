// Stand-in for Teledyne DALSA Sapera LT .NET (DALSA.SaperaLT.SapClassBasic): SapAcquisition, the
// frame grabber's acquisition channel. It serves the frames of its location's device folder (for
// the board name "Xtium-CL_MX4_1", the folder of that name under CAMERA_STANDIN_DIR) in file-name
// order, round and round. The camera file is not read.
using CameraStandIn;
using System;

namespace DALSA.SaperaLT.SapClassBasic
{
    public class SapAcquisition : IDisposable
    {
        private readonly SapLocation location;
        private readonly object sync = new object();
        private string[] frames = new string[0];
        private int nextFrame;

        public SapAcquisition(SapLocation location, string configFile)
        {
            this.location = location;
        }

        public bool Initialized { get; private set; }

        /// <summary>The device folder being served, once created.</summary>
        internal string Folder { get; private set; }

        /// <summary>The size of the first frame, once created.</summary>
        internal int Width { get; private set; }

        internal int Height { get; private set; }

        /// <summary>Fails when the device folder is missing or holds no image file.</summary>
        public bool Create()
        {
            string folder = location.DeviceFolder;
            string[] files = DeviceFolders.Frames(folder);
            if (files.Length == 0)
            {
                return false;
            }
            DeviceFolders.LoadMono8(files[0], out int width, out int height);
            lock (sync)
            {
                Folder = folder;
                frames = files;
                nextFrame = 0;
                Width = width;
                Height = height;
                Initialized = true;
            }
            return true;
        }

        /// <summary>Loads the next frame as Mono8 bytes.</summary>
        internal byte[] NextFrame(out int width, out int height)
        {
            string file;
            lock (sync)
            {
                file = frames[nextFrame];
                nextFrame = (nextFrame + 1) % frames.Length;
            }
            return DeviceFolders.LoadMono8(file, out width, out height);
        }

        public bool Destroy()
        {
            lock (sync)
            {
                Initialized = false;
                frames = new string[0];
            }
            return true;
        }

        public void Dispose()
        {
            if (Initialized)
            {
                Destroy();
            }
        }
    }
}
