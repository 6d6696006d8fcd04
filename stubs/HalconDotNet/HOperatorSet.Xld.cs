// Stand-in for HALCON's HalconDotNet (HOperatorSet, XLD operators): contour creation, centre,
// line fitting and contour distance.
namespace HalconDotNet
{
    public static partial class HOperatorSet
    {
        public static void GenContourPolygonXld(out HObject contour, HTuple row, HTuple col)
        {
            throw NotAvailable("GenContourPolygonXld");
        }

        public static void AreaCenterPointsXld(HObject xld, out HTuple area, out HTuple row, out HTuple column)
        {
            throw NotAvailable("AreaCenterPointsXld");
        }

        public static void GenCrossContourXld(out HObject cross, HTuple row, HTuple col, HTuple size, HTuple angle)
        {
            throw NotAvailable("GenCrossContourXld");
        }

        public static void FitLineContourXld(HObject contours, HTuple algorithm, HTuple maxNumPoints, HTuple clippingEndPoints,
            HTuple iterations, HTuple clippingFactor, out HTuple rowBegin, out HTuple colBegin, out HTuple rowEnd,
            out HTuple colEnd, out HTuple nr, out HTuple nc, out HTuple dist)
        {
            throw NotAvailable("FitLineContourXld");
        }

        public static void DistanceCc(HObject contour1, HObject contour2, HTuple mode, out HTuple distanceMin, out HTuple distanceMax)
        {
            throw NotAvailable("DistanceCc");
        }
    }
}
