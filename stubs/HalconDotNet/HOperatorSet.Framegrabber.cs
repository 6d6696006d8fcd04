// Stand-in for HALCON's HalconDotNet (HOperatorSet, image acquisition): the frame-grabber
// operators the project calls.
namespace HalconDotNet
{
    public static partial class HOperatorSet
    {
        public static void OpenFramegrabber(HTuple name, HTuple horizontalResolution, HTuple verticalResolution,
            HTuple imageWidth, HTuple imageHeight, HTuple startRow, HTuple startColumn, HTuple field,
            HTuple bitsPerChannel, HTuple colorSpace, HTuple generic, HTuple externalTrigger, HTuple cameraType,
            HTuple device, HTuple port, HTuple lineIn, out HTuple acqHandle)
        {
            throw NotAvailable("OpenFramegrabber");
        }

        public static void CloseFramegrabber(HTuple acqHandle)
        {
            throw NotAvailable("CloseFramegrabber");
        }

        public static void GrabImage(out HObject image, HTuple acqHandle)
        {
            throw NotAvailable("GrabImage");
        }

        public static void GrabImageStart(HTuple acqHandle, HTuple maxDelay)
        {
            throw NotAvailable("GrabImageStart");
        }

        public static void GrabImageAsync(out HObject image, HTuple acqHandle, HTuple maxDelay)
        {
            throw NotAvailable("GrabImageAsync");
        }

        public static void SetFramegrabberParam(HTuple acqHandle, HTuple param, HTuple value)
        {
            throw NotAvailable("SetFramegrabberParam");
        }

        public static void InfoFramegrabber(HTuple name, HTuple query, out HTuple information, out HTuple valueList)
        {
            throw NotAvailable("InfoFramegrabber");
        }
    }
}
