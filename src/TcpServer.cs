/*
 * Event argument and per-client state types for a TCP server. The connect and disconnect arguments
 * reject a null client, the datagram argument carries a client with a received value of any type,
 * and the state pairs a client with its buffer.
 */
using System;
using System.Net.Sockets;

namespace AutoMachineDAL
{
    public class TcpClientConnectedEventArgs : EventArgs
    {
        public TcpClientConnectedEventArgs(TcpClient tcpClient)
        {
            if (tcpClient == null) throw new ArgumentNullException("tcpClient");
            this.TcpClient = tcpClient;
        }

        public TcpClient TcpClient { get; private set; }
    }

    public class TcpClientDisconnectedEventArgs : EventArgs
    {
        public TcpClientDisconnectedEventArgs(TcpClient tcpClient)
        {
            if (tcpClient == null) throw new ArgumentNullException("tcpClient");
            this.TcpClient = tcpClient;
        }

        public TcpClient TcpClient { get; private set; }
    }
    public class TcpClientState
    {
        public TcpClientState(TcpClient tcpClient, byte[] buffer)
        {
            if (tcpClient == null) throw new ArgumentNullException("tcpClient");
            if (buffer == null) throw new ArgumentNullException("buffer");
            // Every client wrapped in this state gets its receive buffer size set here, replacing
            // whatever it had before.
            tcpClient.ReceiveBufferSize = 65365;
            TcpClient = tcpClient;
            Buffer = buffer;
        }
        public int MsgConn { get; set; }

        public TcpClient TcpClient { get; private set; }
        public byte[] Buffer { get; private set; }
        public NetworkStream NetworkStream
        {
            get
            {
                // Returns null instead of a stream once the client reports it is disconnected, so
                // callers must check for null before reading.
                if (TcpClient.Connected)
                {
                    return TcpClient.GetStream();
                }
                return null;
            }
        }
    }
    public class TcpDatagramReceivedEventArgs<T> : EventArgs
    {
        /// <summary>
        /// Unlike the other argument types, neither value is checked for null here.
        /// </summary>
        public TcpDatagramReceivedEventArgs(TcpClient tcpClient, T datagram)
        {
            this.TcpClient = tcpClient;
            this.Datagram = datagram;
        }

        public TcpClient TcpClient { get; private set; }
        public T Datagram { get; private set; }
    }
}
