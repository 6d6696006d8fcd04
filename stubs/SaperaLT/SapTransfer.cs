// Stand-in for Teledyne DALSA Sapera LT .NET (DALSA.SaperaLT.SapClassBasic): SapTransfer, moving
// frames from an acquisition into a buffer. Between Grab and Freeze the transfer listens to its
// acquisition's device folder: each software trigger of a SapAcqDevice on the same folder makes
// the next frame land in the buffer (at its new Index) and raises XferNotify on the transfer's own
// worker thread, one trigger after the other, as a frame grabber does.
using CameraStandIn;
using System;
using System.Collections.Generic;
using System.Threading;

namespace DALSA.SaperaLT.SapClassBasic
{
    public class SapTransfer : IDisposable
    {
        // Transfers now grabbing, by device folder: where a device's trigger goes.
        private static readonly Dictionary<string, List<SapTransfer>> grabbing = new Dictionary<string, List<SapTransfer>>(StringComparer.Ordinal);

        private readonly SapAcquisition source;
        private readonly SapBuffer destination;
        private readonly object sync = new object();
        private string folderKey;
        private Thread worker;
        private int generation;
        private int pendingTriggers;

        protected SapTransfer(SapAcquisition source, SapBuffer destination)
        {
            this.source = source;
            this.destination = destination;
            Pairs = new[] { new SapXferPair() };
        }

        public SapXferPair[] Pairs { get; }

        public event SapXferNotifyHandler XferNotify;

        /// <summary>Kept only: the code's handler is a method of its own camera.</summary>
        public object XferNotifyContext { get; set; }

        public bool Initialized { get; private set; }

        /// <summary>Fails unless the acquisition and the buffer are both created.</summary>
        public bool Create()
        {
            Initialized = source != null && source.Initialized && destination != null && destination.Initialized;
            return Initialized;
        }

        /// <summary>Starts listening for triggers; fails before Create.</summary>
        public bool Grab()
        {
            if (!Initialized)
            {
                return false;
            }
            lock (sync)
            {
                if (worker != null)
                {
                    return true;
                }
                pendingTriggers = 0;
                int myGeneration = ++generation;
                worker = new Thread(() => Run(myGeneration)) { IsBackground = true, Name = "SapTransfer" };
                worker.Start();
            }
            folderKey = DeviceFolders.Key(source.Folder);
            lock (grabbing)
            {
                if (!grabbing.TryGetValue(folderKey, out List<SapTransfer> list))
                {
                    grabbing[folderKey] = list = new List<SapTransfer>();
                }
                list.Add(this);
            }
            return true;
        }

        /// <summary>
        /// Stops listening and waits (up to a second, and not when called from a handler) until a
        /// frame being delivered is done; triggers not yet served are dropped.
        /// </summary>
        public bool Freeze()
        {
            if (!Initialized)
            {
                return false;
            }
            if (folderKey != null)
            {
                lock (grabbing)
                {
                    if (grabbing.TryGetValue(folderKey, out List<SapTransfer> list))
                    {
                        list.Remove(this);
                    }
                }
            }
            Thread stopped;
            lock (sync)
            {
                stopped = worker;
                worker = null;
                generation++;
                Monitor.PulseAll(sync);
            }
            if (stopped != null && stopped != Thread.CurrentThread)
            {
                stopped.Join(1000);
            }
            return true;
        }

        public bool Destroy()
        {
            if (Initialized)
            {
                Freeze();
            }
            Initialized = false;
            return true;
        }

        public void Dispose()
        {
            if (Initialized)
            {
                Destroy();
            }
        }

        /// <summary>A software trigger of the device on this folder reaches every transfer grabbing from it.</summary>
        internal static void TriggerFolder(string folder)
        {
            string key = DeviceFolders.Key(folder);
            List<SapTransfer> targets;
            lock (grabbing)
            {
                if (!grabbing.TryGetValue(key, out List<SapTransfer> list))
                {
                    return;
                }
                targets = new List<SapTransfer>(list);
            }
            foreach (SapTransfer transfer in targets)
            {
                lock (transfer.sync)
                {
                    transfer.pendingTriggers++;
                    Monitor.PulseAll(transfer.sync);
                }
            }
        }

        private void Run(int myGeneration)
        {
            while (true)
            {
                lock (sync)
                {
                    while (generation == myGeneration && pendingTriggers == 0)
                    {
                        Monitor.Wait(sync);
                    }
                    if (generation != myGeneration)
                    {
                        return;
                    }
                    pendingTriggers--;
                }
                DeliverFrame();
            }
        }

        private void DeliverFrame()
        {
            try
            {
                byte[] frame = source.NextFrame(out int width, out int height);
                destination.Write(frame, width, height);
                SapXferNotifyHandler handler = XferNotify;
                if (Pairs[0].EventType == SapXferPair.XferEventType.EndOfFrame && handler != null)
                {
                    handler(this, new SapXferNotifyEventArgs());
                }
            }
            catch (Exception ex)
            {
                // A frame that cannot be read, or a handler that throws, must not end the process.
                Console.WriteLine(ex);
            }
        }
    }
}
