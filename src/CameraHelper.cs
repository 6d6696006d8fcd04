/*
 * Sends open, close and grab requests for a generic Camera to the helper for its CameraType.
 * Halcon and USB share CameraHalconHelper, Dalsa goes to CameraDalsaHelper2 and OPT to
 * CameraOPTHelper. Dalsa and OPT are forwarded only when the object is also the matching subclass,
 * so a mismatch, like any unlisted type, does nothing and reports nothing.
 */
using AutoMachineModel;
using ThridLibray;

namespace AutoMachineDAL
{
   public class CameraHelper
    {
        public CameraHelper()
        {
        }

        /// <summary>
        /// 打开相机
        /// </summary>
        /// <param name="camera"></param>
        /// <returns></returns>
        public static void OpenCamera(Camera camera)
        {
            switch (camera.CameraType)
            {
                case CameraType.Halcon:
                case CameraType.USB:
                    {
                        // Halcon and USB cameras are handled with the base Camera object, with no
                        // subclass check.
                        CameraHalconHelper.OpenCamera(camera);
                        break;
                    }
                case CameraType.Dalsa:
                    {
                       // Dalsa cameras use the Sapera-based CameraDalsaHelper2, not the
                       // HALCON-based CameraDalsaHelper.
                       if(camera is CameraDalsa dalsaCamera)   CameraDalsaHelper2.OpenCamera(dalsaCamera);
                        break;
                    }
                case CameraType.OPT:
                    {
                        if (camera is CameraOPT optCamera) CameraOPTHelper.OpenCamera(optCamera);
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// 关闭相机
        /// </summary>
        /// <param name="camera"></param>
        public static void CloseCamera(Camera camera)
        {
            switch (camera.CameraType)
            {
                case CameraType.Halcon:
                case CameraType.USB:
                    {
                        CameraHalconHelper.CloseCamera(camera);
                        break;
                    }
                case CameraType.Dalsa:
                    {
                        // Goes to CameraDalsaHelper2.CloseCamera, which expects OpenCamera to have
                        // built the transfer.
                        if (camera is CameraDalsa dalsaCamera) CameraDalsaHelper2.CloseCamera(dalsaCamera);
                        break;
                    }
                case CameraType.OPT:
                    {
                        if (camera is CameraOPT optCamera) CameraOPTHelper.CloseCamera(optCamera);
                        break;
                    }
                default:
                    break;
            }
        }

        /// <summary>
        /// 抓图
        /// </summary>
        /// <param name="camera"></param>
        public static void GrabImage(Camera camera)
        {
            switch (camera.CameraType)
            {
                case CameraType.Halcon:
                case CameraType.USB:
                    {
                        CameraHalconHelper.GrabImage(camera);
                        break;
                    }
                case CameraType.Dalsa:
                    {
                        // This Dalsa grab only fires the software trigger and returns before the
                        // frame arrives, while the OPT grab below waits for its Grabing flag to
                        // clear.
                        if (camera is CameraDalsa dalsaCamera) CameraDalsaHelper2.GrabImage(dalsaCamera);
                        break;
                    }
                case CameraType.OPT:
                    {
                        // CameraOPTHelper.GrabImage blocks the calling thread until the frame is
                        // handled.
                        if(camera is CameraOPT optCamera) CameraOPTHelper.GrabImage(optCamera);                       
                        break;
                    }
                default:
                    // Unlisted camera types are ignored.
                    break;
            }
        }
    }
}
