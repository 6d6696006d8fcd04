// Stand-in for Teledyne DALSA Sapera LT .NET (DALSA.SaperaLT.SapClassBasic): SapBuffer, a set of
// Mono8 image buffers in managed memory. A buffer made from an acquisition takes the size of its
// first frame at Create; the transfer writes each frame into the next buffer in turn and sets
// Index to it; a handler reads the pixels with Read. Memory types are accepted and not used.
using System;

namespace DALSA.SaperaLT.SapClassBasic
{
    public class SapBuffer : IDisposable
    {
        public enum MemoryType
        {
            ScatterGather,
            ScatterGatherPhysical
        }

        private readonly int count;
        private readonly SapAcquisition acquisition;
        private readonly object sync = new object();
        private byte[][] buffers;
        private int nextIndex;

        /// <summary>Buffers sized by the acquisition's frames when created.</summary>
        public SapBuffer(int count, SapAcquisition acquisition, MemoryType memoryType)
        {
            this.count = count;
            this.acquisition = acquisition;
        }

        /// <summary>Buffers of a given size; only Mono8 is known.</summary>
        public SapBuffer(int count, int width, int height, SapFormat format, MemoryType memoryType)
        {
            this.count = count;
            Width = width;
            Height = height;
        }

        public static bool IsBufferTypeSupported(SapLocation location, MemoryType memoryType)
        {
            return true;
        }

        public bool Initialized { get; private set; }

        public int Width { get; private set; }

        public int Height { get; private set; }

        /// <summary>The buffer the last frame went into (0 before any frame).</summary>
        public int Index { get; private set; }

        /// <summary>Fails when the acquisition is not created or the size or count is not positive.</summary>
        public bool Create()
        {
            if (acquisition != null)
            {
                if (!acquisition.Initialized)
                {
                    return false;
                }
                Width = acquisition.Width;
                Height = acquisition.Height;
            }
            if (count <= 0 || Width <= 0 || Height <= 0)
            {
                return false;
            }
            lock (sync)
            {
                buffers = new byte[count][];
                for (int i = 0; i < count; i++)
                {
                    buffers[i] = new byte[Width * Height];
                }
                Index = 0;
                nextIndex = 0;
                Initialized = true;
            }
            return true;
        }

        /// <summary>Sets every pixel of every buffer to 0.</summary>
        public bool Clear()
        {
            lock (sync)
            {
                if (!Initialized)
                {
                    return false;
                }
                foreach (byte[] buffer in buffers)
                {
                    Array.Clear(buffer, 0, buffer.Length);
                }
            }
            return true;
        }

        /// <summary>
        /// Copies count pixels (one byte each, rows of Width pixels) from the buffer at Index,
        /// starting at pixel offset, into data from its start. False before Create or out of range.
        /// </summary>
        public bool Read(int offset, int count, byte[] data)
        {
            lock (sync)
            {
                if (!Initialized || data == null || offset < 0 || count < 0
                    || offset + count > Width * Height || count > data.Length)
                {
                    return false;
                }
                Array.Copy(buffers[Index], offset, data, 0, count);
            }
            return true;
        }

        /// <summary>
        /// Writes a frame into the next buffer (0, 1, ... round and round) and makes it the current one. A frame of another size
        /// is cut or padded with 0 at the right and bottom.
        /// </summary>
        internal void Write(byte[] frame, int width, int height)
        {
            lock (sync)
            {
                if (!Initialized)
                {
                    return;
                }
                byte[] buffer = buffers[nextIndex];
                Array.Clear(buffer, 0, buffer.Length);
                int columns = Math.Min(width, Width);
                for (int y = 0; y < Math.Min(height, Height); y++)
                {
                    Array.Copy(frame, y * width, buffer, y * Width, columns);
                }
                Index = nextIndex;
                nextIndex = (nextIndex + 1) % buffers.Length;
            }
        }

        public bool Destroy()
        {
            lock (sync)
            {
                Initialized = false;
                buffers = null;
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
