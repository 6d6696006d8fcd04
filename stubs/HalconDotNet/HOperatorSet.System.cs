// Stand-in for HALCON's HalconDotNet (HOperatorSet, system operators): SetSystem and
// CountSeconds.
using System.Diagnostics;

namespace HalconDotNet
{
    public static partial class HOperatorSet
    {
        private static readonly Stopwatch Clock = Stopwatch.StartNew();

        /// <summary>
        /// Accepts "clip_region" with "true" or "false"; any other parameter throws. The stand-in's
        /// operators never clip regions to the image size, so the value changes nothing.
        /// </summary>
        public static void SetSystem(HTuple systemParameter, HTuple value)
        {
            string name = OneString(systemParameter, "SetSystem", "SystemParameter");
            if (name != "clip_region")
                throw new HalconException("SetSystem: parameter '" + name + "' not available in the stand-in");
            string v = value != null && value.Length == 1 ? value.ToString() : "";
            if (v != "true" && v != "false")
                throw new HalconException("SetSystem: clip_region must be 'true' or 'false'");
        }

        /// <summary>Seconds from a monotonic clock, as a double.</summary>
        public static void CountSeconds(out HTuple seconds)
        {
            seconds = new HTuple(Clock.Elapsed.TotalSeconds);
        }
    }
}
