// Stand-in for the outside SocketLib library (SocketLib.SocketClient), which can't be had:
// a plain TCP client with a background receive loop, holding only the members EvdaRio calls.
using System;
using System.Net.Sockets;
using System.Threading;

namespace SocketLib
{
    public class SocketClient : IDisposable
    {
        public delegate void GetReceive(byte[] info);
        /// <summary>Raised with each received chunk, and with an empty array when the peer closes.</summary>
        public event GetReceive recInfo;

        private readonly string host;
        private readonly int port;
        private TcpClient client;
        private NetworkStream stream;

        public SocketClient(string host, int port)
        {
            this.host = host;
            this.port = port;
        }

        public bool Connect()
        {
            Disconnect();
            try
            {
                TcpClient c = new TcpClient();
                if (!c.ConnectAsync(host, port).Wait(2000))
                {
                    c.Close();
                    return false;
                }
                client = c;
                stream = c.GetStream();
                Thread t = new Thread(() => ReceiveLoop(c));
                t.IsBackground = true;
                t.Start();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void ReceiveLoop(TcpClient c)
        {
            byte[] buf = new byte[1024];
            try
            {
                while (true)
                {
                    int n = c.GetStream().Read(buf, 0, buf.Length);
                    if (n <= 0)
                        break;
                    byte[] chunk = new byte[n];
                    Array.Copy(buf, chunk, n);
                    Raise(chunk);
                }
            }
            catch (Exception)
            {
            }
            // Only the live connection reports its close; one ended by Disconnect stays quiet.
            if (c == client)
                Raise(new byte[0]);
        }

        private void Raise(byte[] info)
        {
            GetReceive handler = recInfo;
            if (handler != null)
                handler(info);
        }

        /// <summary>Returns 1 when every byte was written, 0 otherwise.</summary>
        public int Send(byte[] data)
        {
            return SendOnly(data) ? 1 : 0;
        }

        public bool SendOnly(byte[] data)
        {
            try
            {
                if (stream == null)
                    return false;
                stream.Write(data, 0, data.Length);
                stream.Flush();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void Disconnect()
        {
            TcpClient c = client;
            client = null;
            stream = null;
            if (c != null)
                c.Close();
        }

        public void Dispose()
        {
            Disconnect();
        }
    }
}
