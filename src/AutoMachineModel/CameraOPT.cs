using System;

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
        /// 码流取图回调
        /// </summary>
        public void OnImageGrabbed(object sender, ThridLibray.GrabbedEventArgs e)
        {
        }
    }
}
