// Stand-in for HALCON's HalconDotNet (HOperatorSet, image acquisition): the frame-grabber
// operators the project calls. Every interface (GigEVision2, USB3Vision, SaperaLT, ...) serves the
// camera folders of CameraStandIn.DeviceFolders: the device is a folder path or a sub-folder of
// CAMERA_STANDIN_DIR (SaperaLT's board name "Xtium-CL_MX4_1" is such a sub-folder); its frames are
// the folder's image files in name order, round and round. The handle is a number.
using CameraStandIn;
using System.Collections.Generic;
using System.IO;

namespace HalconDotNet
{
    public static partial class HOperatorSet
    {
        private class Grabber
        {
            public string[] Frames;
            public int Next;
            public double ExposureTime;
        }

        private static readonly Dictionary<long, Grabber> Grabbers = new Dictionary<long, Grabber>();
        private static long lastGrabber;

        /// <summary>Opens the device folder; throws when it is missing or holds no image file.</summary>
        public static void OpenFramegrabber(HTuple name, HTuple horizontalResolution, HTuple verticalResolution,
            HTuple imageWidth, HTuple imageHeight, HTuple startRow, HTuple startColumn, HTuple field,
            HTuple bitsPerChannel, HTuple colorSpace, HTuple generic, HTuple externalTrigger, HTuple cameraType,
            HTuple device, HTuple port, HTuple lineIn, out HTuple acqHandle)
        {
            string id = device == null || device.Length != 1 ? null : device[0].ToString();
            string folder = DeviceFolders.Resolve(id);
            string[] frames = DeviceFolders.Frames(folder);
            if (frames.Length == 0)
                throw new HalconException("OpenFramegrabber: " + name + " device '" + id + "' not found" + (folder != null && Directory.Exists(folder) ? " (no image files)" : ""));
            lock (Grabbers)
            {
                Grabbers[++lastGrabber] = new Grabber { Frames = frames };
                acqHandle = new HTuple(lastGrabber);
            }
        }

        private static Grabber FindGrabber(HTuple acqHandle, string op)
        {
            Grabber g = null;
            if (acqHandle != null && acqHandle.Length == 1 && acqHandle.IsNumber(0))
                lock (Grabbers)
                    Grabbers.TryGetValue(acqHandle.GetLong(0), out g);
            if (g == null)
                throw new HalconException(op + ": invalid frame grabber handle");
            return g;
        }

        public static void CloseFramegrabber(HTuple acqHandle)
        {
            FindGrabber(acqHandle, "CloseFramegrabber");
            lock (Grabbers)
                Grabbers.Remove(acqHandle.GetLong(0));
        }

        /// <summary>The device's next frame.</summary>
        public static void GrabImage(out HObject image, HTuple acqHandle)
        {
            image = NextFrame(acqHandle, "GrabImage");
        }

        private static HObject NextFrame(HTuple acqHandle, string op)
        {
            Grabber g = FindGrabber(acqHandle, op);
            string file;
            lock (g)
            {
                file = g.Frames[g.Next];
                g.Next = (g.Next + 1) % g.Frames.Length;
            }
            return HObject.Of(LoadImageFile(file, op));
        }

        /// <summary>Only checks the handle: the stand-in's frames are ready whenever asked for.</summary>
        public static void GrabImageStart(HTuple acqHandle, HTuple maxDelay)
        {
            FindGrabber(acqHandle, "GrabImageStart");
        }

        /// <summary>The device's next frame, as GrabImage.</summary>
        public static void GrabImageAsync(out HObject image, HTuple acqHandle, HTuple maxDelay)
        {
            image = NextFrame(acqHandle, "GrabImageAsync");
        }

        /// <summary>Only "ExposureTime" (a number) is known.</summary>
        public static void SetFramegrabberParam(HTuple acqHandle, HTuple param, HTuple value)
        {
            Grabber g = FindGrabber(acqHandle, "SetFramegrabberParam");
            if (OneString(param, "SetFramegrabberParam", "Param") != "ExposureTime")
                throw new HalconException("SetFramegrabberParam: parameter '" + param + "' not available in the stand-in");
            g.ExposureTime = OneDouble(value, "SetFramegrabberParam", "Value");
        }

        /// <summary>Only the query "device": the names of the device folders, on any interface.</summary>
        public static void InfoFramegrabber(HTuple name, HTuple query, out HTuple information, out HTuple valueList)
        {
            if (OneString(query, "InfoFramegrabber", "Query") != "device")
                throw new HalconException("InfoFramegrabber: query '" + query + "' not available in the stand-in");
            List<object> names = new List<object>();
            foreach (string folder in DeviceFolders.List())
                names.Add(Path.GetFileName(folder));
            information = "device folders under " + DeviceFolders.Root;
            valueList = new HTuple(names);
        }
    }
}
