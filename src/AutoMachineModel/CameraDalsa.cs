using DALSA.SaperaLT.SapClassBasic;
using System;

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
        /// 传输完成回调
        /// </summary>
        public void xfer_XferNotify(object sender, SapXferNotifyEventArgs args)
        {
        }
    }
}
