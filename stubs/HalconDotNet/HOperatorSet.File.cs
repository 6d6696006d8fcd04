// Stand-in for HALCON's HalconDotNet (HOperatorSet, file operators): object files and (not
// available) tuple files.
//
// Object (region) file form of the stand-in: instead of HALCON's binary .hobj, ReadObject reads
// an ordinary image file (bmp, png, jpg, tif; any name, e.g. "part.hobj" holding PNG data) as a
// mask: the pixels with a non-zero value in any channel form one region, at the same rows and
// columns. A name not found as given is tried with ".hobj" appended.
using System.Collections.Generic;

namespace HalconDotNet
{
    public static partial class HOperatorSet
    {
        public static void ReadTuple(HTuple fileName, out HTuple tuple)
        {
            throw NotAvailable("ReadTuple");
        }

        public static void WriteTuple(HTuple tuple, HTuple fileName)
        {
            throw NotAvailable("WriteTuple");
        }

        /// <summary>Reads a mask image file (see the top of this file) as one region.</summary>
        public static void ReadObject(out HObject obj, HTuple fileName)
        {
            string name = OneString(fileName, "ReadObject", "FileName");
            ImageObject mask = LoadImageFile(FindFile(name, new[] { ".hobj" }, "ReadObject"), "ReadObject");
            RegionData region = RegionData.FromMask(mask.Height, mask.Width, (r, c) =>
            {
                foreach (byte[] channel in mask.Channels)
                    if (channel[r * mask.Width + c] != 0)
                        return true;
                return false;
            });
            obj = new HObject(new List<IconicObject> { new RegionObject(region) });
        }
    }
}
