// Stand-in for the OPT industrial camera SDK (namespace ThridLibray): StreamGrabber, the image stream:
// ImageGrabbed is raised on the device's grab-loop thread with each triggered frame.
using System;

namespace ThridLibray
{
    public class StreamGrabber
    {
        internal StreamGrabber()
        {
        }

        public event EventHandler<GrabbedEventArgs> ImageGrabbed;

        /// <summary>Accepted and not used: the stand-in keeps no frame queue of its own.</summary>
        public bool SetBufferCount(int count)
        {
            return count > 0;
        }

        internal void OnImageGrabbed(GrabbedEventArgs e)
        {
            EventHandler<GrabbedEventArgs> handler = ImageGrabbed;
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }
}
