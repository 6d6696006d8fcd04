// Stand-in for the OPT industrial camera SDK (namespace ThridLibray): ParametrizeNameSet, the parameter names.
namespace ThridLibray
{
    public static class ParametrizeNameSet
    {
        public const string ImagePixelFormat = "PixelFormat";
    }
}
