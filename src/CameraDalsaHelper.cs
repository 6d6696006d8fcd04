/*
 * Drives a frame grabber through HALCON's acquisition operators, keeping all state on the
 * CameraDalsa object: IsConnected, the acquisition handle Hv_AcqHandle, the current Image and the
 * Grabing flag. OpenCamera opens the grabber once and stores the handle, GrabImage replaces
 * camera.Image with a new frame from that handle, and CloseCamera releases the handle. Open and
 * close failures are logged and swallowed, so the caller must read IsConnected to learn the
 * outcome, while a failed grab is passed back to the caller.
 */
using AutoMachineModel;
using HalconDotNet;
using System;

namespace AutoMachineDAL
{
    public class CameraDalsaHelper
    {
        public CameraDalsaHelper()
        {
        }
        /// <summary>
        /// 打开相机
        /// </summary>
        /// <param name="camera"></param>
        /// <returns></returns>
        public static void OpenCamera(CameraDalsa camera)
        {
            // Guarded by IsConnected, so a second call keeps the existing handle instead of
            // opening the grabber again.
            if (camera.IsConnected == false)
            {
                try
                {
                    // The handle is written straight into camera.Hv_AcqHandle through the out
                    // argument; the device, camera file and board name are fixed here.
                    HOperatorSet.OpenFramegrabber("SaperaLT", 1, 1, 0, 0, 0, 0, "default", 8, "default", -1, "false", "C:/Program Files/Teledyne DALSA/Sapera/CamFiles/DALSA.ccf", "Xtium-CL_MX4_1", -1, -1, out camera.Hv_AcqHandle);
                    // Reached only when the open did not throw, so IsConnected is true only with a
                    // valid handle.
                    camera.IsConnected = true;
                }
                catch (Exception ex)
                {
                    // The error is logged and not rethrown, so IsConnected stays false and the
                    // caller gets no exception.
                    LogHelper.WriteErrorLog(ex);
                    return;
                }
            }

        }
        /// <summary>
        /// 关闭取流
        /// </summary>
        /// <param name="camera"></param>
        public static void CloseCamera(CameraDalsa camera)
        {
            // Guarded by the handle rather than IsConnected; clearing the handle below makes a
            // repeated CloseCamera do nothing.
            if (camera.Hv_AcqHandle != null)
            {
                try
                {
                    HOperatorSet.CloseFramegrabber(camera.Hv_AcqHandle);
                    camera.IsConnected = false;
                    camera.Hv_AcqHandle = null;
                }
                catch (Exception ex)
                {
                    // On failure the handle and IsConnected keep their values.
                    LogHelper.WriteErrorLog(ex);
                    return;
                }
            }
        }

        /// <summary>
        /// 软触发抓图
        /// </summary>
        /// <param name="camera"></param>
        /// <returns></returns>
        public static void GrabImage(CameraDalsa camera)
        {
            try
            {
                // With no handle nothing is grabbed and Grabing is left as it was.
                if (null != camera.Hv_AcqHandle)
                {
                    if (camera.Image != null)
                    {
                        // The previous image is released before its field is overwritten by the
                        // grab.
                        camera.Image.Dispose();
                    }
                    // Tries up to three grabs; the third failure goes to the catch below.
                    for (int i = 1; ; i++)
                    {
                        try
                        {
                            HOperatorSet.GrabImage(out camera.Image, camera.Hv_AcqHandle);
                            break;
                        }
                        catch when (i < 3)
                        {
                        }
                    }
                    // Cleared only after a frame is stored in camera.Image, so a waiter that sees
                    // false can read the new image.
                    camera.Grabing = false;
                }
            }
            catch 
            {
                // Also cleared on failure, so waiters are released; the caller sees the failure.
                camera.Grabing = false;
                throw;
            }
        }
    }
}
