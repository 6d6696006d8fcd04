/*
 * Serializable camera description that MainForm binds to its camera list. Only the four properties
 * are persisted; runtime fields return to their defaults after loading. Grab callbacks in
 * subclasses fill Image.
 */
using HalconDotNet;
using System;

namespace AutoMachineModel
{
    /// <summary>
    /// 相机对象：保存名称、类型、接口和ID；采集句柄、图像和连接状态只在运行时存在。
    /// </summary>
    [Serializable]
    public class Camera
    {
        public string CameraName { get; set; }
        public CameraType CameraType { get; set; }
        //Halcon采集接口名称
        public string InterFace { get; set; }
        //设备ID
        public string CameraID { get; set; }

        [NonSerialized] public HTuple Hv_AcqHandle;
        [NonSerialized] public HObject Image;
        [NonSerialized] public bool IsConnected;
        //采集中标志，图像到达后清除
        [NonSerialized] public volatile bool Grabing;

        /// <summary>
        /// Used by the list controls to display the camera's name.
        /// </summary>
        public override string ToString()
        {
            return CameraName;
        }
    }
}
