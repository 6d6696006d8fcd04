// Stand-in for the OPT industrial camera SDK (namespace ThridLibray): IDevice, an opened camera: open and
// close, software trigger, pixel format, stream grabber and the grab-loop thread.
using System;

namespace ThridLibray
{
    public interface IDevice
    {
        event EventHandler CameraOpened;

        event EventHandler CameraClosed;

        /// <summary>Raised when a trigger finds the device folder gone.</summary>
        event EventHandler ConnectionLost;

        TriggerSet TriggerSet { get; }

        ParameterCollection ParameterCollection { get; }

        StreamGrabber StreamGrabber { get; }

        /// <summary>Fails when the device folder is missing or holds no image file.</summary>
        bool Open();

        /// <summary>Stops the grab loop; false when the device was not open.</summary>
        bool Close();

        /// <summary>Starts the grab-loop thread; fails unless the device is open.</summary>
        bool GrabUsingGrabLoopThread();

        /// <summary>
        /// Fails unless the grab loop runs in software-trigger mode. The frame reaches
        /// StreamGrabber.ImageGrabbed on the grab-loop thread one frame time later.
        /// </summary>
        bool ExecuteSoftwareTrigger();

        /// <summary>Stops the grab-loop thread; triggers not yet served are dropped.</summary>
        bool ShutdownGrab();
    }
}
