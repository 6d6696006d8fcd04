// Stand-in for HALCON's HalconDotNet (HOperatorSet, image creation): GenImage1, an image made
// from pixel data in the caller's memory.
using System;
using System.Runtime.InteropServices;

namespace HalconDotNet
{
    public static partial class HOperatorSet
    {
        /// <summary>
        /// A one-channel image of Width x Height pixels copied from the memory PixelPointer points
        /// to (rows one after the other, no padding); only the type "byte" is available.
        /// </summary>
        public static void GenImage1(out HObject image, HTuple type, HTuple width, HTuple height, HTuple pixelPointer)
        {
            if (OneString(type, "GenImage1", "Type") != "byte")
                throw new HalconException("GenImage1: type '" + type + "' not available in the stand-in");
            int w = (int)OneDouble(width, "GenImage1", "Width"), h = (int)OneDouble(height, "GenImage1", "Height");
            if (w <= 0 || h <= 0)
                throw new HalconException("GenImage1: image size must be positive");
            OneDouble(pixelPointer, "GenImage1", "PixelPointer");
            long address = pixelPointer.GetLong(0);
            if (address == 0)
                throw new HalconException("GenImage1: PixelPointer is null");
            byte[] pixels = new byte[w * h];
            Marshal.Copy(new IntPtr(address), pixels, 0, pixels.Length);
            image = HObject.Of(new ImageObject(w, h, new[] { pixels }, null));
        }
    }
}
