// Stand-in for the OPT industrial camera SDK (namespace ThridLibray): Device, the stand-in's
// IDevice on one device folder. Open reads the folder's image files (file-name order); each
// software trigger sends the next one, round and round, as a Mono8 frame to
// StreamGrabber.ImageGrabbed on the grab-loop thread, FrameTime after the trigger (exposure and
// read-out), so the frame always arrives after ExecuteSoftwareTrigger has returned.
using CameraStandIn;
using System;
using System.IO;
using System.Threading;

namespace ThridLibray
{
    /// <summary>
    /// Triggers are counted under one lock, and the grab-loop thread serves them one at a time, so
    /// several quick triggers queue up rather than merge. ExecuteSoftwareTrigger counts a trigger
    /// only after GrabUsingGrabLoopThread has started the loop and OpenTrigger has chosen the
    /// Software source; a folder that has vanished raises ConnectionLost instead. ShutdownGrab,
    /// which Close also calls, raises the generation number, and that ends the loop during its wait
    /// or after its sleep. A restarted loop begins with no pending triggers.
    /// </summary>
    internal class Device : IDevice
    {
        private const int FrameTime = 50;

        private readonly string folder;
        private readonly object sync = new object();
        private string[] frames = new string[0];
        private int nextFrame;
        private bool softwareTrigger;
        private Thread grabLoop;
        private int generation;
        private int pendingTriggers;

        public Device(string folder)
        {
            this.folder = folder;
            TriggerSet = new TriggerSet(this);
            ParameterCollection = new ParameterCollection(this);
            StreamGrabber = new StreamGrabber();
        }

        public event EventHandler CameraOpened;

        public event EventHandler CameraClosed;

        public event EventHandler ConnectionLost;

        public TriggerSet TriggerSet { get; }

        public ParameterCollection ParameterCollection { get; }

        public StreamGrabber StreamGrabber { get; }

        internal bool IsOpen { get; private set; }

        public bool Open()
        {
            if (IsOpen)
            {
                return true;
            }
            string[] files = DeviceFolders.Frames(folder);
            if (files.Length == 0)
            {
                return false;
            }
            lock (sync)
            {
                frames = files;
                nextFrame = 0;
                softwareTrigger = false;
                IsOpen = true;
            }
            CameraOpened?.Invoke(this, EventArgs.Empty);
            return true;
        }

        public bool Close()
        {
            if (!IsOpen)
            {
                return false;
            }
            ShutdownGrab();
            IsOpen = false;
            CameraClosed?.Invoke(this, EventArgs.Empty);
            return true;
        }

        internal bool OpenTrigger(TriggerSourceEnum source)
        {
            if (!IsOpen)
            {
                return false;
            }
            softwareTrigger = source == TriggerSourceEnum.Software;
            return true;
        }

        public bool GrabUsingGrabLoopThread()
        {
            lock (sync)
            {
                if (!IsOpen)
                {
                    return false;
                }
                if (grabLoop == null)
                {
                    pendingTriggers = 0;
                    int myGeneration = ++generation;
                    grabLoop = new Thread(() => Run(myGeneration)) { IsBackground = true, Name = "GrabLoop" };
                    grabLoop.Start();
                }
            }
            return true;
        }

        public bool ExecuteSoftwareTrigger()
        {
            if (!Directory.Exists(folder))
            {
                ConnectionLost?.Invoke(this, EventArgs.Empty);
                return false;
            }
            lock (sync)
            {
                if (grabLoop == null || !softwareTrigger)
                {
                    return false;
                }
                pendingTriggers++;
                Monitor.PulseAll(sync);
            }
            return true;
        }

        /// <summary>Waits (up to a second, and not when called from a handler) for a frame being delivered.</summary>
        public bool ShutdownGrab()
        {
            Thread stopped;
            lock (sync)
            {
                stopped = grabLoop;
                grabLoop = null;
                generation++;
                Monitor.PulseAll(sync);
            }
            if (stopped != null && stopped != Thread.CurrentThread)
            {
                stopped.Join(1000);
            }
            return true;
        }

        private void Run(int myGeneration)
        {
            while (true)
            {
                string file;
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
                    file = frames[nextFrame];
                    nextFrame = (nextFrame + 1) % frames.Length;
                }
                Thread.Sleep(FrameTime);
                lock (sync)
                {
                    if (generation != myGeneration)
                    {
                        return;
                    }
                }
                try
                {
                    byte[] image = DeviceFolders.LoadMono8(file, out int width, out int height);
                    StreamGrabber.OnImageGrabbed(new GrabbedEventArgs(new GrabbedRawData(width, height, image)));
                }
                catch (Exception ex)
                {
                    // A frame that cannot be read, or a handler that throws, must not end the process.
                    Console.WriteLine(ex);
                }
            }
        }
    }
}
