/*
 * Runs a camera through ThridLibray. OpenCamera opens the first enumerated device, sets a software
 * trigger source and Mono8 pixels, hooks camera.OnImageGrabbed to the stream grabber and starts a
 * grab-loop thread. GrabImage sets camera.Grabing, fires the software trigger and polls until the
 * flag is false again; after a successful trigger this method never clears the flag itself.
 * CloseCamera unhooks the frame handler, shuts the grab down and closes the device. Open and close
 * report errors through message boxes or Catcher.Show and never throw to the caller, while a
 * failed trigger in GrabImage is thrown.
 */
using AutoMachineModel;
using System;
using System.Collections.Generic;
namespace AutoMachineDAL
{
    public class CameraOPTHelper
    {
        public static void OpenCamera(CameraOPT camera)
        {
            try
            {
                
                System.Collections.Generic.List<ThridLibray.IDeviceInfo> deviceList = ThridLibray.Enumerator.EnumerateDevices();
                // With no devices found the method returns quietly and IsConnected is unchanged.
                if (deviceList.Count > 0)
                {
                    // The first device is always used, whichever camera object is passed in.
                    camera.m_dev = ThridLibray.Enumerator.GetDeviceByIndex(0);

                    // All three handlers registered here are empty.
                    camera.m_dev.CameraOpened += OnCameraOpen;
                    camera.m_dev.ConnectionLost += OnConnectLoss;
                    camera.m_dev.CameraClosed += OnCameraClose;

                    // Open connection to device, must close it manually
                    if (false == camera.m_dev.Open())
                    {
                        // After a failed open the device stays assigned and the handlers stay
                        // attached.
                        System.Windows.Forms.MessageBox.Show("连接相机失败");
                        return;
                    }

                    // With a software trigger source, frames come only when ExecuteSoftwareTrigger
                    // is called.
                    camera.m_dev.TriggerSet.Open(ThridLibray.TriggerSourceEnum.Software);

                    // Set pixel format
                    using (var pixelFormat = camera.m_dev.ParameterCollection[ThridLibray.ParametrizeNameSet.ImagePixelFormat])
                    {
                        pixelFormat.SetValue("Mono8"); // 灰白8位
                    }

                    // Eight buffers are reserved for the stream grabber.
                    camera.m_dev.StreamGrabber.SetBufferCount(8);
                    // The handler is attached before the grab loop starts, so no frame is
                    // delivered before it is in place.
                    camera.m_dev.StreamGrabber.ImageGrabbed += new System.EventHandler<ThridLibray.GrabbedEventArgs>(camera.OnImageGrabbed);
                    // start grab loop
                    bool isStart = camera.m_dev.GrabUsingGrabLoopThread();
                    if (isStart)
                    {
                        // IsConnected becomes true only after the grab loop has started.
                        camera.IsConnected = true;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("开启码流失败");
                        return;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ThridLibray.Catcher.Show(ex);
            }
        }

        public static void CloseCamera(CameraOPT camera)
        {
            try
            {
                if (null == camera.m_dev)
                {
                    // Thrown inside the try, so it ends in Catcher.Show and the caller sees no
                    // exception.
                    throw new System.InvalidOperationException("Device is invalid");
                }

                // Unhooked first, so no frame reaches the camera while the grab shuts down.
                camera.m_dev.StreamGrabber.ImageGrabbed -= camera.OnImageGrabbed;

                camera.m_dev.ShutdownGrab();
                camera.m_dev.Close();
                // Reached only when ShutdownGrab and Close did not throw.
                camera.IsConnected = false;
            }
            catch (System.Exception ex)
            {
                ThridLibray.Catcher.Show(ex);
            }
        }

        public static void GrabImage(CameraOPT camera)
        {
            // An unconnected camera returns at once, with no trigger and no wait.
            if (!camera.IsConnected || camera.m_dev == null)
                return;
            // Set before the trigger, as the image callback may clear it before the trigger returns.
            camera.Grabing = true;//置位Grabing标志位，判定是否触发成功
            // Tries the trigger up to three times, stopping at the first one that reports success;
            // when all three fail no image comes, and the failure goes to the caller.
            int i;
            for (i = 0; i < 3; i++) // 执行3次，防止触发失败
            {
                try
                {
                    if (camera.m_dev.ExecuteSoftwareTrigger())
                        break;
                }
                catch
                {
                }
            }
            // i reaches 3 only when no attempt broke out of the loop.
            if (i == 3)
            {
                camera.Grabing = false;
                throw new System.InvalidOperationException("执行软触发失败");
            }
            // Polls every 10 ms with no time limit: the call returns only once Grabing turns
            // false.
            while (camera.Grabing)
            {
                System.Threading.Thread.Sleep(10);
            }
            return;
        }
        /// <summary>
        /// Registered in OpenCamera for open, close and lost-connection events; all three do
        /// nothing.
        /// </summary>
        private static void OnCameraOpen(object sender, System.EventArgs e)
        {
        }
        private static void OnCameraClose(object sender, System.EventArgs e)
        {
        }
        private static void OnConnectLoss(object sender, System.EventArgs e)
        {
        }

    }

}
