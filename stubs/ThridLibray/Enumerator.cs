// Stand-in for the OPT industrial camera SDK (namespace ThridLibray): Enumerator, the device list.
// The devices are the sub-folders of the CAMERA_STANDIN_DIR folder (default "cameras" in the
// working folder) in name order.
using CameraStandIn;
using System.Collections.Generic;

namespace ThridLibray
{
    public static class Enumerator
    {
        public static List<IDeviceInfo> EnumerateDevices()
        {
            List<IDeviceInfo> list = new List<IDeviceInfo>();
            foreach (string folder in DeviceFolders.List())
            {
                list.Add(new DeviceInfo());
            }
            return list;
        }

        /// <summary>A new device object on the index-th device folder, or null when there is none.</summary>
        public static IDevice GetDeviceByIndex(int index)
        {
            string[] folders = DeviceFolders.List();
            return index >= 0 && index < folders.Length ? new Device(folders[index]) : null;
        }
    }
}
