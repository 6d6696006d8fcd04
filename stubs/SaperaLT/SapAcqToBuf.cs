// Stand-in for Teledyne DALSA Sapera LT .NET (DALSA.SaperaLT.SapClassBasic): SapAcqToBuf, the
// transfer from an acquisition into buffers; all of its behaviour is in SapTransfer.
namespace DALSA.SaperaLT.SapClassBasic
{
    public class SapAcqToBuf : SapTransfer
    {
        public SapAcqToBuf(SapAcquisition acquisition, SapBuffer buffer)
            : base(acquisition, buffer)
        {
        }
    }
}
