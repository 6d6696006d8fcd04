// Stand-in for Teledyne DALSA Sapera LT .NET (DALSA.SaperaLT.SapClassBasic): SapLocation, a server
// name and resource index, and the device folder it stands for. On the stand-in server
// ("CameraStandIn_1") the index picks a device folder; any other server name is a board or device
// name: a folder path, or a sub-folder of CAMERA_STANDIN_DIR (e.g. "Xtium-CL_MX4_1"), and the
// index is not used.
using CameraStandIn;

namespace DALSA.SaperaLT.SapClassBasic
{
    public class SapLocation
    {
        public SapLocation(string serverName, int resourceIndex)
        {
            ServerName = serverName;
            ResourceIndex = resourceIndex;
        }

        public string ServerName { get; }

        public int ResourceIndex { get; }

        /// <summary>The device folder this location stands for now, or null when there is none.</summary>
        internal string DeviceFolder
        {
            get
            {
                if (ServerName == SapManager.ServerName)
                {
                    string[] folders = DeviceFolders.List();
                    return ResourceIndex >= 0 && ResourceIndex < folders.Length ? folders[ResourceIndex] : null;
                }
                return DeviceFolders.Resolve(ServerName);
            }
        }
    }
}
