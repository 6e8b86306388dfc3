// Stand-in for the outside libUsbContorl library (USB and parallel printer ports), which can't
// be had: USB printers are the Linux usblp device files <dev>/usb/lp0, lp1, ... in order, and
// LPTn is <dev>/lp(n-1), where <dev> is $EVDARIO_DEV or /dev.
using System;
using System.Collections.Generic;
using System.IO;

namespace libUsbContorl
{
    public class UsbOperation
    {
        public int USBPortCount = 0;
        private readonly List<string> usbDevices = new List<string>();
        private FileStream usbPort;
        private FileStream lptPort;

        private static string DevRoot
        {
            get
            {
                string root = Environment.GetEnvironmentVariable("EVDARIO_DEV");
                return string.IsNullOrEmpty(root) ? "/dev" : root;
            }
        }

        public void FindUSBPrinter()
        {
            usbDevices.Clear();
            for (int i = 0; File.Exists(Path.Combine(DevRoot, "usb/lp" + i)); i++)
                usbDevices.Add(Path.Combine(DevRoot, "usb/lp" + i));
            USBPortCount = usbDevices.Count;
        }

        private static FileStream Open(string path)
        {
            try
            {
                return File.Exists(path) ? new FileStream(path, FileMode.Append, FileAccess.Write) : null;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static bool Write(FileStream port, byte[] data, int length)
        {
            if (port == null)
                return false;
            try
            {
                port.Write(data, 0, length);
                port.Flush();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool LinkUSB(int index)
        {
            CloseUSBPort();
            if (index < 0 || index >= usbDevices.Count)
                return false;
            usbPort = Open(usbDevices[index]);
            return usbPort != null;
        }

        public bool SendData2USB(byte[] data, int length)
        {
            return Write(usbPort, data, length);
        }

        public void CloseUSBPort()
        {
            if (usbPort != null)
                usbPort.Close();
            usbPort = null;
        }

        public bool LinkLPT(string name)
        {
            CloseLptPort();
            int n;
            if (name == null || !name.StartsWith("LPT") || !int.TryParse(name.Substring(3), out n) || n < 1)
                return false;
            lptPort = Open(Path.Combine(DevRoot, "lp" + (n - 1)));
            return lptPort != null;
        }

        public bool SendData2LPT(string name, byte[] data)
        {
            return Write(lptPort, data, data.Length);
        }

        public void CloseLptPort()
        {
            if (lptPort != null)
                lptPort.Close();
            lptPort = null;
        }
    }
}
