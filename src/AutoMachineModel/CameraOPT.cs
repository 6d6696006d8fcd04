/*
 * OPT camera whose grab callback turns each frame into a Halcon image in the inherited Image
 * field.
 */
using HalconDotNet;
using System;
using System.Runtime.InteropServices;

namespace AutoMachineModel
{
    /// <summary>
    /// OPT相机（ThridLibray）：设备对象只在运行时存在。
    /// </summary>
    [Serializable]
    public class CameraOPT : Camera
    {
        [NonSerialized] public ThridLibray.IDevice m_dev;

        /// <summary>
        /// 码流取图回调：把Mono8帧生成Halcon图像，清除采集中标志
        /// </summary>
        public void OnImageGrabbed(object sender, ThridLibray.GrabbedEventArgs e)
        {
            // The frame's byte array is pinned so GenImage1 can copy it through a stable pointer.
            // The finally block frees the pin and always clears Grabing.
            GCHandle pin = GCHandle.Alloc(e.GrabResult.Image, GCHandleType.Pinned);
            try
            {
                HOperatorSet.GenImage1(out HObject image, "byte", e.GrabResult.Width, e.GrabResult.Height, pin.AddrOfPinnedObject());
                Image = image;
            }
            finally
            {
                pin.Free();
                Grabing = false;
            }
        }
    }
}
