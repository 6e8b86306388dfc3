// Stand-in network printer: listens on 127.0.0.1 port 9100 and appends what it receives to the
// file named on its command line; on port 4000 it answers each status request 1B 76 with three
// status bytes (0x14, 0x00, then 0x0f with --paper-out, else 0x00).
// Usage: mono FakePrinter.exe OUTPUT_FILE [--paper-out]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace FakePrinter
{
    static class Program
    {
        static string outFile;
        static byte paperState;
        static readonly object fileLock = new object();

        static void Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: FakePrinter.exe OUTPUT_FILE [--paper-out]");
                Environment.Exit(2);
            }
            outFile = args[0];
            paperState = (byte)(Array.IndexOf(args, "--paper-out") > 0 ? 0x0f : 0x00);
            Listen(9100, Print);
            Listen(4000, Status);
            Console.WriteLine("Printer on 127.0.0.1:9100 (data to " + outFile + "), status on :4000");
            Thread.Sleep(Timeout.Infinite);
        }

        static void Listen(int port, Action<NetworkStream> serve)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Thread t = new Thread(() =>
            {
                while (true)
                {
                    TcpClient c = listener.AcceptTcpClient();
                    new Thread(() => { using (c) serve(c.GetStream()); }) { IsBackground = true }.Start();
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        static void Print(NetworkStream s)
        {
            byte[] buf = new byte[4096];
            int n;
            while ((n = Read(s, buf)) > 0)
            {
                lock (fileLock)
                    using (FileStream f = new FileStream(outFile, FileMode.Append, FileAccess.Write))
                        f.Write(buf, 0, n);
            }
        }

        static void Status(NetworkStream s)
        {
            byte[] buf = new byte[256];
            int n;
            byte last = 0;
            while ((n = Read(s, buf)) > 0)
            {
                for (int i = 0; i < n; i++)
                {
                    if (last == 0x1b && buf[i] == 0x76)
                        s.Write(new byte[] { 0x14, 0x00, paperState }, 0, 3);
                    last = buf[i];
                }
            }
        }

        static int Read(NetworkStream s, byte[] buf)
        {
            try { return s.Read(buf, 0, buf.Length); }
            catch (IOException) { return 0; }
        }
    }
}
