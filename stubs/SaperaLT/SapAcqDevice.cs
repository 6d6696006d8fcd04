// Stand-in for Teledyne DALSA Sapera LT .NET (DALSA.SaperaLT.SapClassBasic): SapAcqDevice, the
// camera's feature access. It knows the features TriggerSelector, TriggerMode, TriggerSource and
// TriggerSoftware; setting TriggerSoftware makes the camera send its next frame to every transfer
// grabbing from the same device folder (see SapTransfer).
using System;
using System.IO;

namespace DALSA.SaperaLT.SapClassBasic
{
    public class SapAcqDevice : IDisposable
    {
        private static readonly string[] FeatureNames = { "TriggerSelector", "TriggerMode", "TriggerSource", "TriggerSoftware" };

        private readonly SapLocation location;
        private string folder;

        public SapAcqDevice(SapLocation location)
        {
            this.location = location;
        }

        public bool Initialized { get; private set; }

        public int FeatureCount
        {
            get { return Initialized ? FeatureNames.Length : 0; }
        }

        /// <summary>Succeeds when the location's device folder exists.</summary>
        public bool Create()
        {
            folder = location.DeviceFolder;
            Initialized = folder != null && Directory.Exists(folder);
            return Initialized;
        }

        /// <summary>False before Create and for an unknown feature.</summary>
        public bool SetFeatureValue(string featureName, int featureValue)
        {
            if (!Initialized || Array.IndexOf(FeatureNames, featureName) < 0)
            {
                return false;
            }
            if (featureName == "TriggerSoftware")
            {
                SapTransfer.TriggerFolder(folder);
            }
            return true;
        }

        public bool Destroy()
        {
            Initialized = false;
            return true;
        }

        public void Dispose()
        {
            if (Initialized)
            {
                Destroy();
            }
        }
    }
}
