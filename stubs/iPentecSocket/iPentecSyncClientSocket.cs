// Stand-in for the outside iPentecSocket library's synchronous TCP client, which no package registry serves.
// Only the members that TELNET/SipExControl.cs calls, over System.Net.Sockets.
using System;
using System.Net.Sockets;

namespace iPentecSocket
{
    public class iPentecSyncClientSocket : IDisposable
    {
        public event Action<Socket> Connect;

        public string Host { get; set; }
        public int Port { get; set; }
        /// <summary>
        /// Connect, send and receive time-out in milliseconds.
        /// </summary>
        public int Timeout { get; set; }
        public Socket ClientSocket { get; private set; }

        /// <summary>
        /// Connects to Host:Port; a refusal or a time-out throws SocketException.
        /// </summary>
        public void Open()
        {
            ClientSocket = new Socket(SocketType.Stream, ProtocolType.Tcp);
            ClientSocket.SendTimeout = Timeout;
            ClientSocket.ReceiveTimeout = Timeout;
            IAsyncResult ar = ClientSocket.BeginConnect(Host, Port, null, null);
            if (!ar.AsyncWaitHandle.WaitOne(Timeout))
            {
                ClientSocket.Close();
                throw new SocketException((int)SocketError.TimedOut);
            }
            ClientSocket.EndConnect(ar);
            Connect?.Invoke(ClientSocket);
        }

        public void Write(byte[] data)
        {
            ClientSocket.Send(data);
        }

        /// <summary>
        /// Blocks up to Timeout for the next bytes; data holds exactly what arrived. A time-out or a
        /// closed connection throws SocketException.
        /// </summary>
        public int Read(out byte[] data)
        {
            byte[] buffer = new byte[4096];
            int length = ClientSocket.Receive(buffer);
            if (length == 0)
            {
                throw new SocketException((int)SocketError.ConnectionReset);
            }
            data = new byte[length];
            Array.Copy(buffer, data, length);
            return length;
        }

        public void Close(Socket socket)
        {
            socket?.Close();
        }

        public void Dispose()
        {
            ClientSocket?.Dispose();
        }
    }
}
