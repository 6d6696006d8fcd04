// Stand-in for HALCON's HalconDotNet (HOperatorSet, tuple operators): the tuple operators the
// project calls.
namespace HalconDotNet
{
    public static partial class HOperatorSet
    {
        /// <summary>Radians to degrees, element by element.</summary>
        public static void TupleDeg(HTuple rad, out HTuple deg)
        {
            deg = rad.TupleDeg();
        }
    }
}
