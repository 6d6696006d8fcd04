/*
 * Holds a socket and a 1024-byte buffer. Dispose closes the socket, drops both references and
 * forces a garbage collection.
 */
using System;
using System.Net.Sockets;

namespace AutoMachineDAL
{
    public class SocketInfo : IDisposable
    {
        public Socket socket = null;
        public byte[] buffer = null;
        public SocketInfo()
        {
            buffer = new byte[1024];
        }
        public void Dispose()
        {
            socket?.Close();
            socket = null;
            buffer = null;
            GC.Collect();
            GC.SuppressFinalize(this);
        }
    }
}
