// Stand-in for the OPT industrial camera SDK (namespace ThridLibray): GrabbedEventArgs, the argument of
// StreamGrabber.ImageGrabbed.
using System;

namespace ThridLibray
{
    public class GrabbedEventArgs : EventArgs
    {
        internal GrabbedEventArgs(GrabbedRawData grabResult)
        {
            GrabResult = grabResult;
        }

        public GrabbedRawData GrabResult { get; }
    }
}
