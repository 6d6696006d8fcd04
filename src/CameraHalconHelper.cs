/*
 * Static wrappers around HALCON frame-grabber calls that keep a Camera's connection flag,
 * acquisition handle and latest image in step. Opening acts only on a disconnected camera and
 * closing only on a camera with a handle. Both log failures instead of throwing. Grabbing needs an
 * open handle and rethrows once its retries run out.
 */
using AutoMachineModel;
using HalconDotNet;
using System;

namespace AutoMachineDAL
{
    public class CameraHalconHelper
    {
        public static void OpenCamera(Camera camera)
        {
            if (!camera.IsConnected)
            {
                try
                {
                    // If this throws, IsConnected stays false, so a later call tries to open the
                    // camera again.
                    HOperatorSet.OpenFramegrabber(camera.InterFace, 0, 0, 0, 0, 0, 0, "default", -1, "default", -1, "false", "default", camera.CameraID, 0, -1, out camera.Hv_AcqHandle);
                    camera.IsConnected = true;
                }
                catch (Exception ex)
                {
                    LogHelper.WriteErrorLog(ex);
                }
            }
        }

        public static void CloseCamera(Camera camera)
        {
            if (camera.Hv_AcqHandle != null)
            {
                try
                {
                    HOperatorSet.CloseFramegrabber(camera.Hv_AcqHandle);
                    camera.IsConnected = false;
                    // Clearing the handle makes a second close do nothing and makes GrabImage skip
                    // this camera.
                    camera.Hv_AcqHandle = null;
                }
                catch (Exception ex)
                {
                    LogHelper.WriteErrorLog(ex);
                }
            }
        }

        public static void GrabImage(Camera camera)
        {
            try
            {
                if (camera.Hv_AcqHandle != null)
                {
                    if (camera.Image != null)
                    {
                        // The previous image is released before the new grab overwrites the
                        // reference.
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
                        { }
                    }
                    // Grabing is cleared after a successful grab as well as after a failure, but
                    // it is left unchanged when there is no handle.
                    camera.Grabing = false;
                }
            }
            catch
            {
                // Waiters are released and the caller sees the failure.
                camera.Grabing = false;
                throw;
            }
        }

    }
}
