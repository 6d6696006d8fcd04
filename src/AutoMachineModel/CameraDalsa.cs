/*
 * Dalsa camera whose Sapera transfer callback turns each finished frame into a Halcon image in the
 * inherited Image field.
 */
using DALSA.SaperaLT.SapClassBasic;
using HalconDotNet;
using System;
using System.Runtime.InteropServices;

namespace AutoMachineModel
{
    /// <summary>
    /// Dalsa相机（Sapera LT）：板卡、缓存和传输对象只在运行时存在。
    /// </summary>
    [Serializable]
    public class CameraDalsa : Camera
    {
        [NonSerialized] public SapAcqDevice m_acqDevice;
        [NonSerialized] public SapAcquisition m_Acquisition;
        [NonSerialized] public SapBuffer m_Buffers;
        [NonSerialized] public SapAcqToBuf m_Xfer;
        [NonSerialized] public SapBuffer m_BufferMono8;
        [NonSerialized] public SapLocation m_location;

        /// <summary>
        /// 传输完成回调：把缓存中刚到的Mono8帧生成Halcon图像，清除采集中标志
        /// </summary>
        public void xfer_XferNotify(object sender, SapXferNotifyEventArgs args)
        {
            SapBuffer buffer = m_Buffers;
            // One byte per pixel (Mono8). Example: a 2048×1024 buffer gives 2,097,152 bytes.
            byte[] data = new byte[buffer.Width * buffer.Height];
            buffer.Read(0, data.Length, data);
            // Pinned so the array cannot move while GenImage1 reads it through a raw pointer;
            // GenImage1 copies the pixels, so the pin can be freed afterwards.
            GCHandle pin = GCHandle.Alloc(data, GCHandleType.Pinned);
            try
            {
                HOperatorSet.GenImage1(out HObject image, "byte", buffer.Width, buffer.Height, pin.AddrOfPinnedObject());
                Image = image;
            }
            finally
            {
                pin.Free();
                // In finally, so Grabing is cleared even when building the image fails.
                Grabing = false;
            }
        }
    }
}
