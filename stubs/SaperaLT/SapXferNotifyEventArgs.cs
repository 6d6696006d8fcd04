// Stand-in for Teledyne DALSA Sapera LT .NET (DALSA.SaperaLT.SapClassBasic): the transfer
// notification's handler type and arguments.
using System;

namespace DALSA.SaperaLT.SapClassBasic
{
    public delegate void SapXferNotifyHandler(object sender, SapXferNotifyEventArgs args);

    public class SapXferNotifyEventArgs : EventArgs
    {
        internal SapXferNotifyEventArgs()
        {
        }
    }
}
