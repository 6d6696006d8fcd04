// Stand-in for HALCON's HalconDotNet (HOperatorSet, geometry operators): point distance, line
// angles and line intersection.
namespace HalconDotNet
{
    public static partial class HOperatorSet
    {
        public static void DistancePp(HTuple row1, HTuple column1, HTuple row2, HTuple column2, out HTuple distance)
        {
            throw NotAvailable("DistancePp");
        }

        public static void AngleLx(HTuple row1, HTuple column1, HTuple row2, HTuple column2, out HTuple angle)
        {
            throw NotAvailable("AngleLx");
        }

        public static void AngleLl(HTuple rowA1, HTuple columnA1, HTuple rowA2, HTuple columnA2,
            HTuple rowB1, HTuple columnB1, HTuple rowB2, HTuple columnB2, out HTuple angle)
        {
            throw NotAvailable("AngleLl");
        }

        public static void IntersectionLines(HTuple rowA1, HTuple columnA1, HTuple rowA2, HTuple columnA2,
            HTuple rowB1, HTuple columnB1, HTuple rowB2, HTuple columnB2, out HTuple row, out HTuple column, out HTuple isOverlapping)
        {
            throw NotAvailable("IntersectionLines");
        }
    }
}
