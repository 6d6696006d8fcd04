// Stand-in for Teledyne DALSA Sapera LT .NET (DALSA.SaperaLT.SapClassBasic): the transfer
// notification's handler type and arguments; Context is the transfer's XferNotifyContext.
using System;

namespace DALSA.SaperaLT.SapClassBasic
{
    public delegate void SapXferNotifyHandler(object sender, SapXferNotifyEventArgs args);

    public class SapXferNotifyEventArgs : EventArgs
    {
        internal SapXferNotifyEventArgs(object context)
        {
            Context = context;
        }

        public object Context { get; }
    }
}
