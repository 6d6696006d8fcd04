// Stand-in for Teledyne DALSA Sapera LT .NET (DALSA.SaperaLT.SapClassBasic): SapManager, the list
// of servers and their resources. There is one server, "CameraStandIn_1", present when the
// CAMERA_STANDIN_DIR folder exists; its acquisition resources are that folder's device
// sub-folders in name order (resource index i = i-th device folder).
using CameraStandIn;
using System.IO;

namespace DALSA.SaperaLT.SapClassBasic
{
    public static class SapManager
    {
        public enum ResourceType
        {
            Acq
        }

        /// <summary>The name of the one stand-in server.</summary>
        internal const string ServerName = "CameraStandIn_1";

        public static int GetServerCount()
        {
            return Directory.Exists(DeviceFolders.Root) ? 1 : 0;
        }

        /// <summary>The server's name, or null for an index with no server.</summary>
        public static string GetServerName(int serverIndex)
        {
            return serverIndex >= 0 && serverIndex < GetServerCount() ? ServerName : null;
        }

        public static int GetResourceCount(int serverIndex, ResourceType resourceType)
        {
            return serverIndex >= 0 && serverIndex < GetServerCount() ? DeviceFolders.List().Length : 0;
        }
    }
}
