// Stand-in for HALCON's HalconDotNet (HOperatorSet, shape-based matching): creating, storing,
// searching and clearing anisotropically scaled shape models.
namespace HalconDotNet
{
    public static partial class HOperatorSet
    {
        public static void CreateAnisoShapeModelXld(HObject contours, HTuple numLevels, HTuple angleStart, HTuple angleExtent,
            HTuple angleStep, HTuple scaleRMin, HTuple scaleRMax, HTuple scaleRStep, HTuple scaleCMin, HTuple scaleCMax,
            HTuple scaleCStep, HTuple optimization, HTuple metric, HTuple minContrast, out HTuple modelID)
        {
            throw NotAvailable("CreateAnisoShapeModelXld");
        }

        public static void FindAnisoShapeModel(HObject image, HTuple modelID, HTuple angleStart, HTuple angleExtent,
            HTuple scaleRMin, HTuple scaleRMax, HTuple scaleCMin, HTuple scaleCMax, HTuple minScore, HTuple numMatches,
            HTuple maxOverlap, HTuple subPixel, HTuple numLevels, HTuple greediness, out HTuple row, out HTuple column,
            out HTuple angle, out HTuple scaleR, out HTuple scaleC, out HTuple score)
        {
            throw NotAvailable("FindAnisoShapeModel");
        }

        public static void GetShapeModelContours(out HObject modelContours, HTuple modelID, HTuple level)
        {
            throw NotAvailable("GetShapeModelContours");
        }

        public static void ReadShapeModel(HTuple fileName, out HTuple modelID)
        {
            throw NotAvailable("ReadShapeModel");
        }

        public static void WriteShapeModel(HTuple modelID, HTuple fileName)
        {
            throw NotAvailable("WriteShapeModel");
        }

        public static void ClearShapeModel(HTuple modelID)
        {
            throw NotAvailable("ClearShapeModel");
        }
    }
}
