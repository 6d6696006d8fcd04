// Stand-in for Teledyne DALSA Sapera LT .NET (DALSA.SaperaLT.SapClassBasic): SapXferPair, the
// source/destination pair of a transfer and the events it notifies. With EndOfFrame the transfer
// raises XferNotify once per frame; with None it raises nothing.
namespace DALSA.SaperaLT.SapClassBasic
{
    public class SapXferPair
    {
        public enum XferEventType
        {
            None,
            EndOfFrame
        }

        public XferEventType EventType { get; set; }
    }
}
