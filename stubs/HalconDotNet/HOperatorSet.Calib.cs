// Stand-in for HALCON's HalconDotNet (HOperatorSet, camera calibration): camera parameter and
// pose files and the transformation of image points and contours into the world plane.
namespace HalconDotNet
{
    public static partial class HOperatorSet
    {
        public static void ReadCamPar(HTuple camParFile, out HTuple cameraParam)
        {
            throw NotAvailable("ReadCamPar");
        }

        public static void ReadPose(HTuple poseFile, out HTuple pose)
        {
            throw NotAvailable("ReadPose");
        }

        public static void ImagePointsToWorldPlane(HTuple cameraParam, HTuple worldPose, HTuple rows, HTuple cols,
            HTuple scale, out HTuple x, out HTuple y)
        {
            throw NotAvailable("ImagePointsToWorldPlane");
        }

        public static void ContourToWorldPlaneXld(HObject contours, out HObject contoursTrans, HTuple cameraParam,
            HTuple worldPose, HTuple scale)
        {
            throw NotAvailable("ContourToWorldPlaneXld");
        }
    }
}
