// Stand-in for the outside LoadPOSDll printer-driver library, which can't be had: a job is
// collected in memory and handed to the system spooler as one raw job (lp -d NAME -o raw).
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;

namespace libUsbContorl
{
    public class LoadPOSDll
    {
        public IntPtr POS_IntPtr = IntPtr.Zero;
        private static string printerName;
        private static MemoryStream document;

        public bool OpenPrinter(string name)
        {
            foreach (string installed in PrinterSettings.InstalledPrinters)
            {
                if (installed == name)
                {
                    printerName = name;
                    POS_IntPtr = new IntPtr(1);
                    return true;
                }
            }
            return false;
        }

        public void ClosePrinterPort()
        {
            POS_IntPtr = IntPtr.Zero;
        }

        public static bool POS_StartDoc()
        {
            if (printerName == null)
                return false;
            document = new MemoryStream();
            return true;
        }

        public static void POS_WriteFile(IntPtr handle, byte[] data, uint length)
        {
            if (document != null)
                document.Write(data, 0, (int)length);
        }

        public static void POS_EndDoc()
        {
            if (document == null)
                return;
            byte[] job = document.ToArray();
            document = null;
            ProcessStartInfo psi = new ProcessStartInfo("lp", "-d \"" + printerName + "\" -o raw");
            psi.UseShellExecute = false;
            psi.RedirectStandardInput = true;
            try
            {
                using (Process p = Process.Start(psi))
                {
                    p.StandardInput.BaseStream.Write(job, 0, job.Length);
                    p.StandardInput.Close();
                    p.WaitForExit();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
