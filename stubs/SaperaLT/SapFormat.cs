// Stand-in for Teledyne DALSA Sapera LT .NET (DALSA.SaperaLT.SapClassBasic): SapFormat, the buffer
// pixel formats. The stand-in has 8-bit gray only.
namespace DALSA.SaperaLT.SapClassBasic
{
    public enum SapFormat
    {
        Mono8
    }
}
