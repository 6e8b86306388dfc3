// Example: builds two printer jobs with the PrintCmd library and sends their bytes to a network
// printer. Usage: mono PrintCmdExample.exe [host] [port]   (default 127.0.0.1 9100)
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using PrintCmd;

static class Program
{
    static void Main(string[] args)
    {
        string host = args.Length > 0 ? args[0] : "127.0.0.1";
        int port = args.Length > 1 ? int.Parse(args[1]) : 9100;

        // An 80 mm receipt self-test page in English, then a 58 mm label self-test.
        ReceiptPrintCmd.PrinterMod_Series = (uint)ReceiptPrintCmd.Printer_Mod.PRINT80.GP_8160;
        List<byte[]> job = ReceiptPrintCmd.PrintPageTest(false, false, ReceiptPrintCmd.LanguageTest.INTERTEST,
            ReceiptPrintCmd.Printer_Series.PRINTER80, false);
        job.AddRange(LabelPrintCmd.ConnectTest(true));

        int total = 0;
        using (TcpClient client = new TcpClient(host, port))
        using (NetworkStream stream = client.GetStream())
        {
            foreach (byte[] part in job)
            {
                stream.Write(part, 0, part.Length);
                total += part.Length;
            }
        }
        Console.WriteLine("Sent " + total + " bytes to " + host + ":" + port);
    }
}
