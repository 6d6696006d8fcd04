// Stand-in for HALCON's HalconDotNet (HOperatorSet, edges and contours for shape models): edge
// extraction, contour selection, filled regions from contours, region lookup and contour affine
// transformation.
namespace HalconDotNet
{
    public static partial class HOperatorSet
    {
        public static void EdgesSubPix(HObject image, out HObject edges, HTuple filter, HTuple alpha, HTuple low, HTuple high)
        {
            throw NotAvailable("EdgesSubPix");
        }

        public static void GetRegionIndex(HObject regions, HTuple row, HTuple column, out HTuple index)
        {
            throw NotAvailable("GetRegionIndex");
        }

        public static void GenRegionContourXld(HObject contour, out HObject region, HTuple mode)
        {
            throw NotAvailable("GenRegionContourXld");
        }

        public static void SelectShapeXld(HObject xld, out HObject selectedXLD, HTuple features, HTuple operation, HTuple min, HTuple max)
        {
            throw NotAvailable("SelectShapeXld");
        }

        public static void AffineTransContourXld(HObject contours, out HObject contoursAffineTrans, HTuple homMat2D)
        {
            throw NotAvailable("AffineTransContourXld");
        }
    }
}
