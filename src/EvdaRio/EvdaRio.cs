/*
 * A Windows Forms tool that connects to receipt printers over serial, parallel, USB, a TCP socket
 * or an installed driver, sends them raw command bytes and reads back their status.
 * m_CurrentPortType decides the branch taken in StartPrinter, SendData2Printer, EndPrinter and
 * PrintPortLink, so every print helper routes its bytes through the same dispatcher. The
 * b_PortState, b_ConnectingState and b_NoReturnData setters share brushPen and the status label:
 * each assignment recolours the indicator and replaces the message. Most print helpers must run
 * between StartPrinter and EndPrinter, and several leave that pairing to their caller. Link probes
 * run on background threads, one at a time, and settings are kept in an ini file that is read on
 * load and written on close.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Text;
using System.IO.Ports;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using libUsbContorl;
using SocketLib;
using System.Security.Cryptography;
using PrintCmd;
using System.Drawing.Printing;

namespace EvdaRio
{
    /// <summary>
    /// The form owns every connection object and every link flag, so all opening, sending, probing
    /// and status reading goes through its members; background link threads and socket callbacks
    /// reach the controls through Invoke-based helpers.
    /// </summary>
    public class EvdaRio : Form
    {
        /// <summary>
        /// The three 80 values share bit 0x800, which 0x580, 0x760 and 0x2120 all lack, so the test
        /// (mode &amp; PRINTER80) == PRINTER80 used elsewhere matches exactly PRINTER80,
        /// PRINTER80ESC and PRINTER80STAR; a new value must keep or avoid that bit to land in the
        /// right group.
        /// </summary>
        public enum PrinterMod
        {
            PRINTER58 = 0x580,
            PRINTER76 = 0x760,
            PRINTER80 = 0x800,
            PRINTER80ESC = 0x801,
            PRINTER80STAR = 0x802,
            PRINTER_RECEIPT_LABEL = 0x2120,
        };

        /// <summary>
        /// Members count up from 100, so Null is 100 and each later name is one more;
        /// GetSystemVersion returns Null for anything it does not recognise.
        /// </summary>
        enum OS_Version
        {
            Null = 100,
            Win95,
            Win98_version2,
            Win98,
            WinMe,
            WinNT3_51,
            WinNT4_0,
            Win2000,
            WinXP,
            Win2003,
            WinVista,
            Win7,
            Win8,
            Win10
        };

        /********** PrintPort*************/
        enum PortType
        {
            /// <summary>
            /// These values choose the branch in StartPrinter, EndPrinter, SendData2Printer and
            /// PrintPortLink; m_CurrentPortType starts at 0, which matches none of them, until
            /// cbPort_SelectedIndexChanged assigns one.
            /// </summary>
            PORTUART = 101,
            PORTSOCKET = 102,
            PORTUSB = 103,
            PORTLPT = 105,
            PORTDRIVER = 106,
        }
        /// <summary>
        /// Driver-port access: OpenPrinter fills POS_IntPtr, which is copied into Gp_IntPtr so that
        /// SendData2Printer can write through it.
        /// </summary>
        LoadPOSDll PosPrint = new LoadPOSDll();
        IntPtr Gp_IntPtr;
        PortType m_CurrentPortType;
        /// <summary>
        /// SocketPrint carries print data on NetPort; SocketCmd is made fresh by each CheckState
        /// call on Cmd_NetPort and carries only status requests and replies.
        /// </summary>
        SocketClient SocketPrint;
        SocketClient SocketCmd;
        /// <summary>
        /// PrinterMod_Current is set by the tree selection; PrinterMod_Last records which series'
        /// model list is bound to cbPrinterMod, so the list is rebound only when the series
        /// changes.
        /// </summary>
        public PrinterMod PrinterMod_Current = 0;
        public PrinterMod PrinterMod_Last = 0;
        /// <summary>
        /// cbPrinterMod_SelectedIndexChanged writes ReceiptPrintCmd.PrinterMod_Series, not this
        /// field.
        /// </summary>
        public uint PrinterMod_Series = 0;        
        /// <summary>
        /// Colour of the state indicator drawn by picShowState_Paint: green when linked, red when
        /// the link is broken or a serial send times out, blue while connecting, black when a
        /// status reply does not arrive.
        /// </summary>
        private Brush brushPen = Brushes.Red;
        /// <summary>
        /// WM_DEVICECHANGE and the DBT codes below are the Windows device-change message and its
        /// WParam values, read in WndProc; only DBT_DEVNODES_CHANGED leads to any work.
        /// </summary>
        public const int WM_DEVICECHANGE = 0x0219;       //设备状态改变

        public const int DBT_CONFIGCHANGECANCELED = 0x0019;
        public const int DBT_CONFIGCHANGED = 0x0018;
        public const int DBT_CUSTOMEVENT = 0x8006;
        public const int DBT_DEVICEARRIVAL = 0x8000;
        public const int DBT_DEVICEQUERYREMOVE = 0x8001;
        public const int DBT_DEVICEQUERYREMOVEFAILED = 0x8002;
        public const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
        public const int DBT_DEVICEREMOVEPENDING = 0x8003;
        public const int DBT_DEVICETYPESPECIFIC = 0x8005;
        public const int DBT_DEVNODES_CHANGED = 0x0007;
        public const int DBT_QUERYCHANGECONFIG = 0x0017;
        public const int DBT_USERDEFINED = 0xFFFF;

        #region Page1
        /********Print port state***********/
        protected bool b_portstate = false;
        protected bool b_connectingstate = false;
        /// <summary>
        /// True from the moment a status request is sent until the reply handler or
        /// timerGetState_Tick handles it; whichever runs first clears it, so the other one does
        /// nothing.
        /// </summary>
        private bool b_GetDatastate = false;
        protected bool b_noreturndata = false;
        /// <summary>
        /// Every assignment, true or false, enables or disables the 58, 76 and 80 panels on the UI
        /// thread, posts the connect or fail message and repaints; Pin_R_L_Control is not touched.
        /// Invoke blocks the calling thread until the UI thread has run the lambda and needs the
        /// form's handle to exist.
        /// </summary>
        private bool b_PortState
        {
            set
            {
                b_portstate = value;
                if (b_portstate)
                {
                    brushPen = Brushes.Green;
                    this.Invoke(new MethodInvoker(
                        () =>
                        {
                            Pin58Control.Enabled = true;
                            Pin76Control.Enabled = true;
                            Pin80Control.Enabled = true;
                        }));
                    lbMsgAppend(str_ConnectSuccess);
                }
                else
                {
                    brushPen = Brushes.Red;
                    this.Invoke(new MethodInvoker(
                        () =>
                        {
                            Pin58Control.Enabled = false;
                            Pin76Control.Enabled = false;
                            Pin80Control.Enabled = false;
                        }));

                    lbMsgAppend(str_ConnectFail);
                }
                picRefreshAppend();
            }
            get
            {
                return b_portstate;
            }
        }
        /// <summary>
        /// Setting true paints the indicator blue, disables the panels and posts the connecting
        /// message; setting false only repaints, so the colour left by the last b_PortState
        /// assignment stays.
        /// </summary>
        private bool b_ConnectingState
        {
            set
            {
                b_connectingstate = value;
                if (b_connectingstate)
                {
                    brushPen = Brushes.Blue;
                    this.Invoke(new MethodInvoker(
                        () =>
                        {
                            Pin58Control.Enabled = false;
                            Pin76Control.Enabled = false;
                            Pin80Control.Enabled = false;
                        }));
                    lbMsgAppend(str_Connecting);
                }

                picRefreshAppend();
            }
            get
            {
                return b_connectingstate;
            }
        }
        /// <summary>
        /// 1 after a status request over serial or USB, 2 after one over the socket; InfoChange and
        /// serialPort_GP_DataReceived decode the reply according to it, and it stays 0 until the
        /// first request.
        /// </summary>
        private int CheckStateMod = 0;
        /// <summary>
        /// Dotted address used for both sockets; ReadSettings fills it, and the IP boxes replace it
        /// once all four parts parse as an address.
        /// </summary>
        public string IpAddressHost = "";
        /// <summary>
        /// NetPort is the print socket's port; Cmd_NetPort is the status socket's port used by
        /// CheckState.
        /// </summary>
        private int NetPort = 9100;
        private int Cmd_NetPort = 4000;



        public ComboBox cbPort;
        private Label lbConnectPort;
        private Label lbStateMsg;
        private PictureBox picShowState;

        #endregion

        #region Printer port

        /// <summary>
        /// The last choice for each port type, kept while the user switches between types;
        /// m_CurrentUSBPort is an index into the "USB0", "USB1" names built by UpdatecbComList.
        /// </summary>
        private string m_CurrentLptPort = "LPT1";
        private int m_CurrentUSBPort = 0;
        private string m_CurrentUartPort = "COM1";
        private string m_CurrentDriverName = "";
        /// <summary>
        /// Mirrors cbxHandshake, which the designer starts checked, so serial ports start with RTS
        /// handshaking.
        /// </summary>
        private bool Is_Handshake = true;
        private int m_CurrentBaudRate = 9600;
        /// <summary>
        /// Setting true works as a one-shot signal: it paints the indicator black and posts the
        /// timeout message, and the inner assignment puts the field back to false, so the getter
        /// reads false afterwards.
        /// </summary>
        private bool b_NoReturnData
        {
            set
            {
                b_noreturndata = value;
                if (b_NoReturnData)
                {
                    b_NoReturnData = false;
                    brushPen = Brushes.Black;
                    lbMsgAppend(str_Connecterror);
                }

                picRefreshAppend();
            }
            get
            {
                return b_noreturndata;
            }
        }
        /// <summary>
        /// Made by InitializeComponent with its event handlers attached; SerialPort_Set reuses it,
        /// or builds a new one with the same handlers when it is null.
        /// </summary>
        SerialPort serialPort_GP;
        GroupBox gbIPaddress;
        TextBox tbIPaddresss4;
        TextBox tbIPaddresss3;
        TextBox tbIPaddresss2;
        TextBox tbIPaddresss1;
        Label label8;
        Label label9;
        Label label10;

        GroupBox gbUartSet;
        public ComboBox cbBaudRateList;
        Label lbBaudRate;
        Label label11;
        ComboBox cbComList;

        /// <summary>
        /// CheckState clears it before each socket status request and posts it when that send
        /// returns 1.
        /// </summary>
        public string NetRecInfo = "";


        #endregion

        TreeView tVSelectPrinter;
        /// <summary>
        /// Reply timeout for status requests: CheckState sets 1000 ms and enables it, and a tick
        /// while a reply is still awaited is handled as no reply.
        /// </summary>
        System.Windows.Forms.Timer timerGetState;
        ComboBox cbPrinterMod;
        GroupBox gbPrinterMod;
        CheckBox cbxHandshake;
        GroupBox gb_DriverName;
        ComboBox CBB_DriverName;

        #region 用户界面
        /// <summary>
        /// One settings panel per series; tVSelectPrinter_AfterSelect keeps exactly one of them on
        /// the form, removing the other three.
        /// </summary>
        Pin58UserSet Pin58Control = new Pin58UserSet();

        Pin76UserSet Pin76Control = new Pin76UserSet();
        Pin80UserSet Pin80Control = new Pin80UserSet();
        Receipt_LabelUserSet Pin_R_L_Control = new Receipt_LabelUserSet();

        /// <summary>
        /// Messages posted by the state setters; lbMsgAppend replaces the label text, so each new
        /// message hides the previous one.
        /// </summary>
        private string str_ConnectSuccess = "The printer is connected successfully.";
        private string str_ConnectFail = "The connection is broken";
        private string str_Connecting = "Connecting the printer.......";
        private string str_Connecterror = "No data return or connection timeout";
        private string str_SendTimeout = "Send timeout Please confirm whether the serial port is connected";

        #endregion

        /// <summary>
        /// Stays WinXP until EvdaRio_Load stores the detected version.
        /// </summary>
        private OS_Version Current_OsVersion = OS_Version.WinXP;
        private byte[] CodePageNum = new byte[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 16, 17, 18, 19, 20, 21, 22, 23, 24, 25, 27, 28, 29, 30, 255 };

        /// <summary>
        /// InitializeComponent builds the designer controls first; AutoScroll lets the tall series
        /// panels scroll inside the form, and tVSelectPrinter_AfterSelect sets it again on every
        /// selection.
        /// </summary>
        public EvdaRio()
        {
            InitializeComponent();
            Pin58Control.AutoScroll = true;
            Pin76Control.AutoScroll = true;
            Pin80Control.AutoScroll = true;
            Pin_R_L_Control.AutoScroll = true;
        }

        /// <summary>
        /// Windows sends WM_DEVICECHANGE to top-level windows. Only DBT_DEVNODES_CHANGED, and only
        /// while USB is the chosen port, does work: it rescans USB printers, rebuilds the port list
        /// and relinks on a background thread. base.WndProc then runs for every message, so normal
        /// form handling continues.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_DEVICECHANGE)
            {
                switch (m.WParam.ToInt32())     //收到消息事件的参数。
                {
                    case DBT_CONFIGCHANGECANCELED:
                        break;
                    case DBT_CONFIGCHANGED:
                        break;
                    case DBT_CUSTOMEVENT:
                        break;
                    case DBT_DEVICEARRIVAL:
                        break;
                    case DBT_DEVICEQUERYREMOVE:
                        break;
                    case DBT_DEVICEQUERYREMOVEFAILED:
                        break;
                    case DBT_DEVICEREMOVECOMPLETE:
                        break;
                    case DBT_DEVICEREMOVEPENDING:
                        break;
                    case DBT_DEVICETYPESPECIFIC:
                        break;
                    case DBT_DEVNODES_CHANGED:
                        if (m_CurrentPortType == PortType.PORTUSB)
                        {
                            // The rescan has to come before UpdatecbComList, which sizes the USB
                            // name list from USBPortCount.
                            NewUsb.FindUSBPrinter();
                            UpdatecbComList();
                            PrintPortLink_Thread();
                        }
                        break;
                    case DBT_QUERYCHANGECONFIG:
                        break;
                    case DBT_USERDEFINED:
                        break;
                }
            }
            base.WndProc(ref m);        //信息交回Windows 操作系统

        }
        private const int TreeViewWidth_Cn = 190;
        private const int TreeViewWidth_En = 235;


        /// <summary>
        /// In each array, element 0 is a top-level series node and the rest are its children, in
        /// order. AfterSelect matches nodes to series by comparing against element 0, and matches
        /// child text to the Text of controls inside the panels, so renaming a child here also
        /// needs the matching control renamed.
        /// </summary>
        private List<String[]> TreeViewString = new List<string[]>()
        {
            new string[]{"58 Series", "Default code page settings", "NV logo demo", "The print density settings", "USB string","Ethernet settings","DIP1","Print width setting","Download watermark"},
            new string[]{"76 Series", "Printer status", "Print test", "Default code page settings", "Wireless settings", "USB string", "Ethernet settings", "Black mark settings"},
            new string[]{"80 Series", "Default code page settings", "NV logo demo", "The print density settings", "USB string","Ethernet settings","DIP1","Print width setting"},
            new string[]{"Receipt Label", "Receipt settings", "Self test", "Label page settings", "USB VID/PID", "Default font"},
        };

        #region FormEvent
        private void EvdaRio_Load(object sender, EventArgs e)
        {
            Version version = new Version(Application.ProductVersion);
            string verString = version.ToString();
            this.Text += " V" + verString;

            Current_OsVersion = GetSystemVersion();
            ReadSettings();
            this.Width = tVSelectPrinter.Width + 12;
            cbPort.SelectedIndex = 2;
            cbBaudRateList.DataSource = GetBaudRateList();
            // Index 6 is 9600 in the baud list returned by GetBaudRateList.
            cbBaudRateList.SelectedIndex = 6;
            TreeViewUpdate();
            // Centres the form vertically and leaves its horizontal position alone; a 1040-pixel
            // working area and a 600-pixel form give Top = 220.
            this.Top = (SystemInformation.WorkingArea.Height - Size.Height)/2;
        }
        /// <summary>
        /// Win32Windows versions are told apart by minor number (0, 10, 90) and NT versions by
        /// major, then minor; 6.2 and 6.3 both map to Win8, and major 10 maps to Win10. Windows 7
        /// reports 6.1, for example, and so gives Win7; any other platform or number gives Null.
        /// </summary>
        OS_Version GetSystemVersion()
        {
            OperatingSystem os = Environment.OSVersion;
            PlatformID pid = os.Platform;
            int major = os.Version.Major;
            int minor = os.Version.Minor;
            switch (pid)
            {
                case PlatformID.Win32Windows:
                    switch (minor)
                    {
                        case 0:
                            return OS_Version.Win95;
                        case 10:
                            if (os.Version.Revision.ToString() == "2222A")
                                return OS_Version.Win98_version2;
                            else
                                return OS_Version.Win98;
                        case 90:
                            return OS_Version.WinMe;
                        default:
                            return OS_Version.Null;
                    }
                case PlatformID.Win32NT:
                    switch (major)
                    {
                        case 3:
                            return OS_Version.WinNT3_51;
                        case 4:
                            return OS_Version.WinNT4_0;
                        case 5:
                            switch (minor)
                            {
                                case 0:
                                    return OS_Version.Win2000;
                                case 1:
                                    return OS_Version.WinXP;
                                case 2:
                                    return OS_Version.Win2003;
                                default:
                                    return OS_Version.Null;
                            }
                        case 6:
                            switch (minor)
                            {
                                case 0:
                                    return OS_Version.WinVista;
                                case 1:
                                    return OS_Version.Win7;
                                case 2:
                                case 3:
                                    return OS_Version.Win8;
                                default:
                                    return OS_Version.Null;
                            }
                        case 10:
                            return OS_Version.Win10;
                        default:
                            return OS_Version.Null;
                    }
            }
            return OS_Version.Null;
        }
        List<string> c_UdiskPathList = new List<string>();
        /// <summary>
        /// The first call builds the tree. Later calls only rename nodes in place, which requires
        /// the tree to still hold as many series and children as TreeViewString; a longer array
        /// would index past the existing nodes and throw.
        /// </summary>
        void TreeViewUpdate()
        {
            if (tVSelectPrinter.Nodes.Count > 0)
            {
                for (int i = 0; i < TreeViewString.Count; i++)
                {
                    tVSelectPrinter.Nodes[i].Text = TreeViewString[i][0];
                    for (int j = 1; j < TreeViewString[i].Length; j++)
                        tVSelectPrinter.Nodes[i].Nodes[j - 1].Text = TreeViewString[i][j];
                }
            }
            else
            {
                for (int i = 0; i < TreeViewString.Count; i++)
                {
                    tVSelectPrinter.Nodes.Add(TreeViewString[i][0]);
                    for (int j = 1; j < TreeViewString[i].Length; j++)
                    {
                        tVSelectPrinter.Nodes[i].Nodes.Add(TreeViewString[i][j]);
                    }
                }
            }
        }
        /// <summary>
        /// Settings are written before any port is closed, so trouble closing a port cannot lose
        /// them; the serial port is closed whatever the current type, and only the current type's
        /// other connection is closed.
        /// </summary>
        private void EvdaRio_FormClosed(object sender, FormClosedEventArgs e)
        {
            SaveSettings();
            if (serialPort_GP.IsOpen)
                serialPort_GP.Close();
            if (m_CurrentPortType == PortType.PORTLPT)
            {
                NewLpt.CloseLptPort();
            }
            else if (m_CurrentPortType == PortType.PORTUSB)
            {
                NewUsb.CloseUSBPort();
            }
            else if (m_CurrentPortType == PortType.PORTSOCKET)
            {
                if (SocketPrint != null)
                    SocketPrint.Dispose();
                if (SocketCmd != null)
                    SocketCmd.Dispose();
            }
        }
        #endregion
        #region 位图灰度转换

        /// <summary>
        /// Picks the smallest indexed format with enough palette entries: 2 colours use 1bpp (2
        /// entries), 3 to 16 use 4bpp (16 entries) and 17 or more use 8bpp (256 entries), so the
        /// palette can hold more entries than requested and the caller fills only the first
        /// nColors.
        /// </summary>
        protected ColorPalette GetColorPalette(uint nColors)
        {
            PixelFormat fmt = PixelFormat.Format1bppIndexed;
            if (nColors > 2)
                fmt = PixelFormat.Format4bppIndexed;
            if (nColors > 16)
                fmt = PixelFormat.Format8bppIndexed;

            ColorPalette cp;
            // This is a trick: You cannot construct a ColorPalette yourself, 
            // but you can get a reference to one, so...
            using (Bitmap bm = new Bitmap(1, 1, fmt))
            {
                cp = bm.Palette;
            }
            return cp;
        }

        /// <summary>
        /// Clamps nColors to 2..256, builds a gray ramp palette, draws the source onto a 32bpp
        /// bitmap so every pixel can be read in one format, maps each pixel's luminance to the
        /// nearest ramp entry and saves the 8-bit indexed result to filename in BMP format. The
        /// method needs unsafe compilation for the pointer writes.
        /// </summary>
        protected unsafe void SaveGIFWithNewColorTable(Image image,
        string filename, uint nColors, bool fTransparent)
        {
            if (nColors > 256)
                nColors = 256;
            if (nColors < 2)
                nColors = 2;

            int w = image.Width;
            int h = image.Height;
            Bitmap bm8 = new Bitmap(w, h, PixelFormat.Format8bppIndexed);
            ColorPalette cp = GetColorPalette(nColors);

            // Ramp example for nColors 4: integer division gives intensities 0, 85, 170 and 255;
            // with fTransparent, entry 0 also gets alpha 0.
            for (uint ui = 0; ui < nColors; ui++)
            {
                uint Alpha = 0xff;
                uint Intensity = ui * 0xff / (nColors - 1);
                if (ui == 0 && fTransparent)
                    Alpha = 0;
                cp.Entries[ui] = Color.FromArgb(
                    (int)Alpha, (int)Intensity, (int)Intensity, (int)Intensity);
            }

            bm8.Palette = cp;
            Bitmap bmp = new Bitmap(w, h, PixelFormat.Format32bppArgb);

            // Drawing at exactly w by h pixels onto the ARGB bitmap gives GetPixel one format to
            // read, whatever the source's format.
            Graphics g = Graphics.FromImage(bmp);
            g.PageUnit = GraphicsUnit.Pixel;
            g.DrawImage(image, 0, 0, w, h);
            g.Dispose();

            Rectangle rect = new Rectangle(0, 0, w, h);
            BitmapData bmd = bm8.LockBits(rect,
                ImageLockMode.WriteOnly, PixelFormat.Format8bppIndexed);

            IntPtr pb = bmd.Scan0;

            // With a negative stride the rows run backwards in memory, so p is moved to the lowest
            // row address and rows are then walked forward by the absolute stride.
            byte* p = bmd.Stride > 0 ?
                (byte*)pb.ToPointer() :
                (byte*)pb.ToPointer() + bmd.Stride * (h - 1);

            uint uiStrideAbs = (uint)Math.Abs(bmd.Stride);

            for (uint yy = 0; yy < h; yy++)
            {
                for (uint xx = 0; xx < w; xx++)
                {
                    byte* pb2 = p + yy * uiStrideAbs + xx;
                    Color clr = bmp.GetPixel((int)xx, (int)yy);
                    // Standard luma weights, then rounding to a ramp index: luminance 200 with 4
                    // colours gives 200*3/255 + 0.5 = 2.85, stored as index 2, which is the 170
                    // gray.
                    double Intensity = clr.R * 0.299 + clr.G * 0.587 + clr.B * .114;

                    *pb2 = (byte)(Intensity * (nColors - 1) / 0xff + 0.5);
                }
            }

            bm8.UnlockBits(bmd);

            bm8.Save(filename, ImageFormat.Bmp);
            bmp.Dispose();

            bm8.Dispose();
        }

        /// <summary>
        /// A single Read of the whole Length, then a rewind so the same stream can be read again;
        /// the stream must support Length and Seek.
        /// </summary>
        public byte[] StreamToBytes(Stream stream)
        {
            byte[] bytes = new byte[stream.Length];
            stream.Read(bytes, 0, bytes.Length);
            // 设置当前流的位置为流的开始
            stream.Seek(0, SeekOrigin.Begin);
            return bytes;
        }

        public Stream BytesToStream(byte[] bytes)
        {
            Stream stream = new MemoryStream(bytes);
            return stream;
        }

        /// <summary>  
        /// ASCII格式的Byte[]数组转换为字符串  
        /// </summary>  
        /// <param name="characters">字符数组</param>  
        /// <returns></returns>  
        public static string FromASCIIByteArray(byte[] characters)
        {
            // Bytes above 0x7F have no ASCII character and decode to '?'.
            ASCIIEncoding encoding = new ASCIIEncoding();
            string constructedString = encoding.GetString(characters);
            return (constructedString);
        }

        /// <summary>  
        /// Unicode格式的Byte[]数组转换为字符串  
        /// </summary>  
        /// <param name="characters">字符数组</param>  
        /// <returns></returns>  
        public static string FromUnicodeByteArray(byte[] characters)
        {
            // UTF-16 little-endian, two bytes per character: {0x41, 0x00} gives "A".
            UnicodeEncoding encoding = new UnicodeEncoding();
            string constructedString = encoding.GetString(characters);
            return (constructedString);
        }
        #endregion

        #region init
        /// <summary>
        /// Sets the first size entries; size larger than buf.Length throws, and size 0 or negative
        /// leaves buf unchanged.
        /// </summary>
        public static void memset(byte[] buf, byte val, int size)
        {
            for (int i = 0; i < size; i++)
                buf[i] = val;
        }
        /// <summary>
        /// ANSI registry entry points. VBByRefStr passes the strings as in/out buffers, so
        /// RegEnumValue writes the name and data back into the pre-padded strings; the ref lengths
        /// give the buffer sizes on entry and the lengths written on return.
        /// </summary>
        [DllImport("advapi32.dll", EntryPoint = "RegCloseKey", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        static extern int RegCloseKey(
        int hKey
        );

        [System.Runtime.InteropServices.DllImport("advapi32.dll", EntryPoint = "RegOpenKeyA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        static extern int RegOpenKey(
        uint hKey,
        string lpSubKey,
        ref int phkResult
        );

        [System.Runtime.InteropServices.DllImport("advapi32.dll", EntryPoint = "RegEnumValueA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int RegEnumValue(
        int hKey,
        int dwIndex,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VBByRefStr)]ref string lpValueName,
        ref int lpcbValueName,
        int lpReserved,
        int lpType,
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.VBByRefStr)]ref string lpData,
        ref int lpcbData
        );
        #region API 32

        /// <summary>
        /// ini access used by SaveSettings and ReadSettings; GetPrivateProfileString copies the
        /// stored value, or def when the key is missing, into retVal, up to size characters.
        /// </summary>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(
                string section,
                string key,
                string val,
                string filePath);
        [DllImport("kernel32")]
        private static extern long GetPrivateProfileString(
                string section,
                string key,
                string def,
                StringBuilder retVal,
                int size,
                string filePath);

        [DllImport("kernel32")]
        private static extern bool WriteProfileSection(
                string section,
                string filePath);
        [DllImport("kernel32")]
        private static extern bool WriteProfileString(
                string section,
                string key,
                string filePath);
        #endregion
        /// <summary>  
        /// <summary>  
        /// 获取本地计算机中串行端口名称  
        /// </summary>  
        /// <returns>  
        /// 串行端口名称字符串数组。  
        /// </returns>  
        /// </summary>  
        /// <returns></returns>  
        private string[] GetComList()//获取计算机COM端口
        {
            // Reads the port names listed under the SERIALCOMM device map through the raw registry
            // API, then reorders them by port number; any failure leaves the names collected so
            // far, possibly none.
            string[] strList = null;

            List<string> keys = new List<string>();//
            uint key = 0x80000002;
            int hKey = -1;
            // A return of 0 means the key opened; the finally block closes it only in that case.
            int ret = RegOpenKey(key, @"Hardware\DEVICEMAP\SERIALCOMM", ref hKey);
            try
            {
                if (ret == 0)
                {
                    #region
                    //hKey成功打开
                    int index = 0;
                    // The API writes into the strings, so they are padded to 255 characters first,
                    // and each pass resets the lengths because every call overwrites them with the
                    // lengths actually written.
                    int maxKey = 255;
                    int maxValue = 259;
                    string strKey = "".PadRight(maxKey, ' ');
                    int lenKey = maxKey;

                    int lenValue = maxKey;
                    string strValue = "".PadRight(maxKey, ' ');


                    // Each call reads the value at index, whose data is a port name such as
                    // "COM3"; a trailing NUL is trimmed off. The loop stops when the call returns
                    // the code held in maxValue, and exceptions are swallowed.
                    while (RegEnumValue(hKey, index, ref strKey, ref lenKey, 0, 0, ref strValue, ref lenValue) != maxValue)
                    {
                        // 判断hKey是非成功读取且非空。  
                        if (lenValue > 0)
                        {
                            //清空最后叙述符。  
                            if (strValue[lenValue - 1] == 0x00) lenValue--;

                            // 添加到相应端口列表  
                            keys.Add(strValue.Substring(0, lenValue));
                        }

                        //reset  
                        index++;
                        strKey = "".PadRight(maxKey, ' ');
                        lenKey = maxKey;
                        lenValue = maxKey;
                    }
                    #endregion
                }
            }
            catch (Exception)
            { }
            finally
            {
                if (ret == 0)
                    RegCloseKey(hKey);//关闭hKey  
            }

            if (keys.Count == 0)
                strList = new string[] { };
            else
                strList = keys.ToArray();

            //reset keys  
            int[] portNumber = new int[keys.Count];
            // Example: read order "COM10", "COM3", "COM1" gives the numbers 10, 3 and 1, which
            // sort to 1, 3, 10 and are written back as "COM1", "COM3", "COM10" into strList, which
            // has as many slots as keys.
            for (int i = 0; i < keys.Count; i++)
            {
                string[] com = keys[i].Split(new string[] { "COM" }, StringSplitOptions.RemoveEmptyEntries);
                // Names are sorted by number rather than as text, so COM10 follows COM9 instead of
                // COM1. A name not of the form COMn leaves the list in the order it was read.
                if (com.Length == 0 || !int.TryParse(com[0], out portNumber[i]))
                    return strList;
            }

            Array.Sort(portNumber);
            for (int i = 0; i < portNumber.Length; i++)
            {
                strList[i] = "COM" + portNumber[i].ToString();
            }
            return (strList);//返回字符串  
        }
        /// <summary>  
        /// <summary>  
        /// 获取本地LPT端口名  
        /// </summary>  
        /// <returns>  
        /// 本地LPT端口名称字符串数组。  
        /// </returns>  
        /// </summary>  
        /// <returns></returns>  

        private string[] GetLptList()//获取计算机LPT端口
        {
            // Takes four characters starting at offset 12 of each value's data under PARALLEL
            // PORTS, in the order the values are listed; any exception, such as a missing key or a
            // value shorter than 16 characters, gives an empty list.
            try
            {
                Microsoft.Win32.RegistryKey Key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(
                "HARDWARE").OpenSubKey("DEVICEMAP").OpenSubKey("PARALLEL PORTS");

                //get  
                string[] countList = Key.GetValueNames();
                string[] btList = new string[countList.Length];
                for (int i = 0; i < countList.Length; i++)
                    btList[i] = Key.GetValue(
                        countList[i], "LPTL-1").ToString().Substring(12, 4);

                Key.Close();
                return (btList);
            }
            catch
            {
                return new string[] { };
            }
        }

        #endregion
        #region SaveAndReadSetting
        /// <summary>
        /// Stores IpAddressHost and four 76-series values under [Software Setting] in
        /// UserSetting.ini beside the executable; Cutter is saved as "True" or "False" and
        /// PrinterID as the selected index, "-1" when nothing is selected.
        /// </summary>
        public void SaveSettings()
        {
            string ipaddress = IpAddressHost;
            string[] tbSetString = new string[] { "BlackMarkPosition", "StartPrintPosition",
                "PrinterID", "Cutter"};
            string[] tbSetText = new string[] { Pin76Control.tbBlackmark.Text, Pin76Control.tbBegin.Text,
                Pin76Control.cbPrinterMod.SelectedIndex.ToString(), Pin76Control.cbCutter.Checked.ToString()};

            string filepath = Application.StartupPath + @"\UserSetting.ini";
            // An existing file is updated one key at a time; a new file is written whole.
            if (File.Exists(filepath))//当文件存在时
            {
                WritePrivateProfileString("Software Setting", "IpAddress", ipaddress, filepath);
                #region 打印机设置
                // The bound 4 is the length of the two parallel arrays; a new key needs an entry
                // in both arrays, a line in the new-file branch and a read in ReadSettings.
                for (int iIndex = 0; iIndex < 4; iIndex++)
                {
                    WritePrivateProfileString("Software Setting", tbSetString[iIndex], tbSetText[iIndex], filepath);
                }
                #endregion
            }
            else//如果不存在，则创建并保存设置
            {
                // A new file is given the section header and key=value lines in the same format
                // the profile API reads back.
                FileStream fs1 = File.Create(filepath); //创建文件
                fs1.Close();
                StreamWriter sw = File.CreateText(filepath);
                sw.WriteLine("[Software Setting]");
                sw.WriteLine("IpAddress=" + ipaddress);
                sw.WriteLine(tbSetString[0] + "=" + tbSetText[0]);
                sw.WriteLine(tbSetString[1] + "=" + tbSetText[1]);
                sw.WriteLine(tbSetString[2] + "=" + tbSetText[2]);
                sw.WriteLine(tbSetString[3] + "=" + tbSetText[3]);
                sw.Close();
            }
        }
        /// <summary>
        /// Reads the same five keys SaveSettings writes, with defaults "0" for PrinterID and
        /// "False" for Cutter; without the file only the address default below applies.
        /// </summary>
        public void ReadSettings()
        {
            // Each buffer holds the 1024 characters that GetPrivateProfileString is told it may write.
            StringBuilder address = new StringBuilder(1024);
            StringBuilder printerID = new StringBuilder(1024);
            StringBuilder blackMark = new StringBuilder(1024);
            StringBuilder startPrint = new StringBuilder(1024);
            StringBuilder cutter = new StringBuilder(1024);
            string filepath = Application.StartupPath + @"\UserSetting.ini";
            if (File.Exists(filepath))//当文件存在时
            {
                GetPrivateProfileString("Software Setting", "IpAddress", "", address, 1024, filepath);
                #region 打印机设置
                GetPrivateProfileString("Software Setting",
                    "BlackMarkPosition", "", blackMark, 1024, filepath);
                GetPrivateProfileString("Software Setting",
                    "StartPrintPosition", "", startPrint, 1024, filepath);
                GetPrivateProfileString("Software Setting",
                    "PrinterID", "0", printerID, 1024, filepath);
                GetPrivateProfileString("Software Setting",
                    "Cutter", "False", cutter, 1024, filepath);

                Pin76Control.tbBlackmark.Text = blackMark.ToString();
                Pin76Control.tbBegin.Text = startPrint.ToString();
                // PrinterID must be an integer from -1 up to the last index of the 76 model list,
                // and Cutter must be a boolean string such as "True"; anything else makes the
                // parse or the index assignment throw.
                Pin76Control.cbPrinterMod.SelectedIndex = int.Parse(printerID.ToString());
                Pin76Control.cbCutter.Checked = Convert.ToBoolean(cutter.ToString());
                #endregion
            }

            if (address == null)
                address = new StringBuilder("192.168.123.100");
            // An empty read, which is also the result when the file is missing, falls back to the
            // built-in default address.
            if (address.ToString() == "")
                address = new StringBuilder("192.168.123.100");
            IpAddressHost = address.ToString();
            // Up to four dotted parts fill the boxes in order; extra parts are ignored and missing
            // ones leave later boxes as they were. Each box assignment fires
            // tbIPaddresss_TextChanged.
            string[] Ipaddress = address.ToString().Split('.');
            int index = 0;
            foreach (string ip in Ipaddress)
            {
                index++;
                switch (index)
                {
                    case 1:
                        tbIPaddresss1.Text = ip;
                        break;
                    case 2:
                        tbIPaddresss2.Text = ip;
                        break;
                    case 3:
                        tbIPaddresss3.Text = ip;
                        break;
                    case 4:
                        tbIPaddresss4.Text = ip;
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion
        #region USBPort
        /// <summary>
        /// NewLpt serves the parallel-port calls (LinkLPT, SendData2LPT, CloseLptPort) and NewUsb
        /// serves the USB calls.
        /// </summary>
        UsbOperation NewLpt = new UsbOperation();
        UsbOperation NewUsb = new UsbOperation();
        #endregion
        #region 打印控制
        /// <summary>
        /// Opens the current port type and stores the result in b_PortState, which posts a message
        /// and repaints for each assignment; EndPrinter must follow to release serial, USB,
        /// parallel and driver ports.
        /// </summary>
        public void StartPrinter()//添加端口初始化命令，打印机串口应答机制
        {
            if (m_CurrentPortType == PortType.PORTUSB)
            {
                b_PortState = NewUsb.LinkUSB(Convert.ToInt32(m_CurrentUSBPort));
            }
            else if (m_CurrentPortType == PortType.PORTUART)
            {
                try
                {
                    if (!serialPort_GP.IsOpen)
                        serialPort_GP.Open();
                    b_PortState = serialPort_GP.IsOpen;
                }
                catch
                {
                    b_PortState = false;
                }

            }
            else if (m_CurrentPortType == PortType.PORTSOCKET)
            {
                // The link thread may not have made the print socket yet.
                if (SocketPrint == null)
                    SocketPrint = new SocketClient(IpAddressHost, NetPort);
                // An existing link is reused, so repeated calls do not reconnect an open socket.
                if (!b_PortState)
                    b_PortState = SocketPrint.Connect();
            }
            else if (m_CurrentPortType == PortType.PORTLPT)
            {
                b_PortState = NewLpt.LinkLPT(m_CurrentLptPort);
            }
            else if (m_CurrentPortType == PortType.PORTDRIVER)
            {
                // The driver path opens the printer by name, keeps its handle for SendData2Printer
                // and then starts a document; b_PortState is assigned twice, so the success
                // message can be replaced by a failure from the document start.
                b_PortState = PosPrint.OpenPrinter(m_CurrentDriverName);
                if (b_PortState)
                {
                    Gp_IntPtr = PosPrint.POS_IntPtr;
                    b_PortState = LoadPOSDll.POS_StartDoc();
                }
            }
        }
        /// <summary>
        /// Releases what StartPrinter opened; the socket stays connected between jobs, and the
        /// driver path ends the document before closing the printer.
        /// </summary>
        public void EndPrinter()
        {
            if (m_CurrentPortType == PortType.PORTUSB)
            {
                NewUsb.CloseUSBPort();
            }
            else if (m_CurrentPortType == PortType.PORTUART)
            {
                if (serialPort_GP.IsOpen)
                    serialPort_GP.Close();
            }
            else if (m_CurrentPortType == PortType.PORTSOCKET)
            {
            }
            else if (m_CurrentPortType == PortType.PORTLPT)
            {
                NewLpt.CloseLptPort();
            }
            else if (m_CurrentPortType == PortType.PORTDRIVER)
            {
                LoadPOSDll.POS_EndDoc();
                PosPrint.ClosePrinterPort();
            }
        }
        /// <summary>
        /// Opens the port, builds a 9-byte command whose byte 5 comes from printpoint (1 or 2),
        /// byte 6 from front (0 or 1) and bytes 7 and 8 from the position as low then high byte,
        /// sends it and closes. A mod other than 58, 76 or 80 sends position 0.
        /// </summary>
        public void MarkControl(int mod, bool printpoint, bool front, int resultLength)
        {
            StartPrinter();
            byte[] StopMarkCmd = new byte[] { 0x1d, 0x54 };
            byte[] MarkCmd = new byte[] { 0x1d, 0x28, 0x46, 0x04, 0x00, 0x01, 0x00, 0x00, 0x00 };
            if (printpoint)
                MarkCmd[5] = 0x01;
            else
                MarkCmd[5] = 0x02;

            if (front)
                MarkCmd[6] = 0x00;
            else
                MarkCmd[6] = 0x01;

            if (mod == 76)
            {
                // Positions are converted to printer dots: 76 mode assumes 0.176 mm per dot, so 10
                // mm gives 10/0.176 ≈ 56.8, rounded to 57; both bytes come from the rounded count.
                int dots = (int)Math.Round(resultLength / 0.176);
                // Example: 50 mm gives 284 dots, sent as 284 % 256 = 28 and 284 / 256 = 1.
                MarkCmd[7] = (byte)(dots % 256);//BlackMarkPosition
                MarkCmd[8] = (byte)(dots / 256);
                SendData2Printer(StopMarkCmd);
            }
            else if (mod == 80 || mod == 58)
            {
                // 80 and 58 modes assume 0.125 mm per dot: 10 mm gives 80 dots, sent as 80 and 0;
                // 40 mm gives 320, sent as 64 and 1, the high byte coming from 1.25 truncated.
                MarkCmd[7] = (byte)(Math.Round(resultLength / 0.125 % 256));//BlackMarkPosition
                MarkCmd[8] = (byte)(resultLength / 0.125 / 256);
            }
            SendData2Printer(MarkCmd);
            EndPrinter();
        }
        /// <summary>
        /// Opens the port, prints two fixed lines of text in the system ANSI encoding followed by
        /// fixed command bytes, then closes.
        /// </summary>
        public void PrintGoNext()
        {
            StartPrinter();
            string a = "开始打印";
            string b = "然后走纸到下一个起始打印位置";

            SendData2Printer(a);
            SendData2Printer(new byte[] { 0x0a });
            SendData2Printer(b);
            SendData2Printer(new byte[] { 0x1b, 0x64, 5, 0x0a });
            SendData2Printer(new byte[] { 0x1d, 0x54, 0x1d, 0x0c });

            SendData2Printer(new byte[] { 0x0d });
            EndPrinter();
        }
        /// <summary>
        /// Same pattern as PrintGoNext with different text and a different closing byte sequence.
        /// </summary>
        public void PrintGoNextCut()
        {
            StartPrinter();
            string a = "此行为起始打印位置";
            string b = "请注意发票下端是否对齐打印机切/撕纸口";

            SendData2Printer(a);
            SendData2Printer(new byte[] { 0x0a });
            SendData2Printer(b);
            SendData2Printer(new byte[] { 0x1b, 0x64, 5, 0x0a });
            SendData2Printer(new byte[] { 0x1d, 0x54, 0x1d, 0x56, 48 });
            SendData2Printer(new byte[] { 0x0d });
            EndPrinter();
        }
        /// <summary>
        /// Sends a header, then for each file a size prefix and a 1-bit image packed column by
        /// column. It does not open or close the port itself, so the caller must wrap it in
        /// StartPrinter and EndPrinter.
        /// </summary>
        public void sendNVStream(string[] filename)
        {
            // The header's last byte is the file count truncated to a byte, so 256 files would
            // send 0.
            byte[] NVCmd = new byte[] { 0x1b, 0x40, 0x1c, 0x71, (byte)filename.Length };
            SendData2Printer(NVCmd);

            // Mask for a pixel's row within its byte: the top row of each group of 8 takes 0x80
            // and the bottom row 0x01.
            byte[] bit = new byte[]{
                0x80,0x40,
                0x20,0x10,
                0x08,0x04,
                0x02,0x01};

            uint mWidth = 0;
            uint mHeight = 0;
            byte[] byteSend;
            foreach (string s in filename)
            {
                // Each file must exist and load as an image; a missing or unreadable file throws.
                StreamReader sr = new StreamReader(s);
                byte[] fileBytes = StreamToBytes(sr.BaseStream);//图片流转换成字节流
                sr.Close();
                byte ModeJudg = fileBytes[28];
                Image imgTmp = Image.FromFile(s);
                #region image 转值
                mWidth = (uint)imgTmp.Width;
                mHeight = (uint)imgTmp.Height;
                // Both sides are padded up to a multiple of 8: a 100 by 50 image becomes 104 by
                // 56, and the padding stays zero, that is unprinted.
                if (imgTmp.Height % 8 != 0)
                    mHeight = mHeight + 8 - mHeight % 8;
                if (imgTmp.Width % 8 != 0)
                    mWidth = mWidth + 8 - mWidth % 8;
                Bitmap map = new Bitmap(imgTmp);
                byteSend = new byte[mWidth * mHeight / 8];

                double r = 0, g = 0, b = 0;

                // The divisor is the real pixel count, the pixels that the sums cover.
                double zoneCount = imgTmp.Width * imgTmp.Height;
                // Sums RGB over the real pixels so the threshold is the luminance of the average
                // colour; a pixel darker than that average is printed.
                for (int i = 0; i < imgTmp.Width; i++)
                {
                    for (int j = 0; j < imgTmp.Height; j++)
                    {
                        Color pixel = map.GetPixel(i, j);
                        r += pixel.R;
                        g += pixel.G;
                        b += pixel.B;
                    }
                }
                int r2 = (int)(r / zoneCount);
                int g2 = (int)(g / zoneCount);
                int b2 = (int)(b / zoneCount);
                #endregion
                #region Image to Byte[]
                for (int i = 0; i < imgTmp.Width; i++)
                {
                    for (int j = 0; j < imgTmp.Height; j++)

                    {

                        Color pixel = map.GetPixel(i, j);

                        // Each column i takes mHeight/8 bytes: with mHeight 56, pixel (2, 10) goes
                        // to byte 2*56/8 + 10/8 = 15 with mask bit[2] = 0x20.
                        if (pixel.R * 0.299 + pixel.G * 0.587 + pixel.B * 0.114 < r2 * 0.299 + g2 * 0.587 + b2 * 0.114)

                            byteSend[i * mHeight / 8 + j / 8] |= bit[j % 8];
                    }
                }
                imgTmp.Dispose();
                map.Dispose();
                #endregion
                #region Send to printer

                // Size prefix as two little-endian 16-bit counts of 8-pixel units: 104 by 56 gives
                // 13, 0, 7, 0.
                NVCmd = new byte[]{
                        (byte)( mWidth/8 % 256), (byte)(mWidth/8 / 256),
                        (byte)(mHeight/8 % 256), (byte)(mHeight/8 / 256)};
                SendData2Printer(NVCmd);
                SendData2Printer(byteSend);
                #endregion
            }
            SendData2Printer(new byte[] { 0x0a });
        }
        /// <summary>
        /// Sends an init pair, then a series-specific command with printIndex and photoMod placed
        /// in its last two bytes; PRINTER76 and any other mode send the default command unchanged.
        /// The caller must have opened the port.
        /// </summary>
        public void PrintNV(byte photoMod, byte printIndex)
        {
            byte[] InitCmd = new byte[] { 0x1B, 0x40 };
            SendData2Printer(InitCmd);

            byte[] cmd = new byte[] { 0x1b, 0x61, 1, 0x1d, 0x54, 0x1c, 0x70, 1, 48 };

            switch (PrinterMod_Current)
            {
                case PrinterMod.PRINTER80:
                case PrinterMod.PRINTER80ESC:
                    cmd = new byte[] { 0x1b, 0x61, 1, 0x1d, 0x54, 0x1c, 0x70, 1, 48 };
                    cmd[7] = printIndex;
                    cmd[8] = photoMod;
                    break;
                case PrinterMod.PRINTER80STAR:
                    cmd = new byte[] { 0x1b, 0x1d, 0x61, 1, 0x1b, 0x1c, 0x70, 1, 48 };
                    cmd[7] = printIndex;
                    cmd[8] = photoMod;
                    break;
                case PrinterMod.PRINTER58:
                    cmd = new byte[] { 0x1b, 0x61, 1, 0x1c, 0x70, 1, 48 };
                    cmd[5] = printIndex;
                    cmd[6] = photoMod;
                    break;

                case PrinterMod.PRINTER76:
                    break;
                default:
                    break;
            }
            SendData2Printer(cmd);
            SendData2Printer(new byte[] { 0x0a });
        }

        /// <summary>
        /// Opens, prints a sample page (large heading, left, centre and right lines, five rows of
        /// printwidth 'H' characters, a closing heading), sends the final byte groups and closes;
        /// printwidth 0 gives empty rows and a negative value throws when the buffer is allocated.
        /// </summary>
        public void PrintTest(int printwidth)
        {
            StartPrinter();
            SendData2Printer(new byte[] { 0x1b, 0x40, 0x1b, 0x55, 0x00, 27, 51, 14 });

            byte[] line_buf = new byte[printwidth];

            memset(line_buf, (byte)'H', printwidth);
            SendData2Printer(new byte[] { 0x1b, 0x21, 0x30 });
            SendData2Printer(new byte[] { 0x1b, 0x61, 1 });
            SendData2Printer("THE BEGINNING\r\n");
            SendData2Printer(new byte[] { 0x0a });
            SendData2Printer(new byte[] { 0x1b, 0x21, 0 });

            SendData2Printer(new byte[] { 0x1b, 0x61, 0 });
            SendData2Printer("PRINT Left TEST\r\n");
            SendData2Printer(new byte[] { 0x1b, 0x61, 1 });
            SendData2Printer("PRINT Centre TEST\r\n");
            SendData2Printer(new byte[] { 0x1b, 0x61, 2 });
            SendData2Printer("PRINT Right TEST\r\n");
            SendData2Printer(new byte[] { 0x1b, 0x61, 1 });
            for (int i = 0; i < 5; i++)
            {
                SendData2Printer(line_buf);
                SendData2Printer(new byte[] { 0x0a });
            }
            SendData2Printer(new byte[] { 0x0a });
            SendData2Printer(new byte[] { 0x0a });
            SendData2Printer(new byte[] { 0x1b, 0x21, 0x30 });
            SendData2Printer(new byte[] { 0x1b, 0x61, 1 });
            SendData2Printer("THE END\r\n");
            SendData2Printer(new byte[] { 0x1b, 0x21, 0 });
            SendData2Printer(new byte[] { 0x1b, 0x40, 0x1b, 0x64, 0x06 });
            SendData2Printer(new byte[] { 0x1b, 0x40, 0x1b, 0x63, 0x06 });
            EndPrinter();
        }
        /// <summary>
        /// 钱箱接口方法
        /// <param name="boxIndex">钱箱编号</param>
        /// <param name="onTime">开的时间</param>
        /// <param name="offTime">关的时间</param>
        /// </summary>
        public void OpenCash(int boxIndex, int onTime, int offTime)
        {
            if (boxIndex == 2)
            {
                SendData2Printer(new byte[] { 0x1B, 0x70, 48, (byte)onTime, (byte)offTime });
                SendData2Printer(new byte[] { 0x1B, 0x70, 49, (byte)onTime, (byte)offTime });
            }
            else
                SendData2Printer(new byte[] { 0x1B, 0x70, (byte)(48 + boxIndex), (byte)(onTime), (byte)(offTime) });
            SendData2Printer(new byte[] { 0x0d });
        }

        /// <summary>
        /// 切纸
        /// <param name="CutMod">不同切纸模式码</param>
        /// </summary>
        public void CutPaper(int CutMod)
        {
            // Mode 0 picks 48, mode 1 picks 49 and any other mode picks 66 with a trailing 0; the
            // caller must have opened the port.
            byte[] CutPaperCmd = new byte[] { 0x1D, 0x56, 48 };
            if (CutMod == 0)
                CutPaperCmd = new byte[] { 0x1D, 0x56, 48 };
            else if (CutMod == 1)
                CutPaperCmd = new byte[] { 0x1D, 0x56, 49 };
            else
                CutPaperCmd = new byte[] { 0x1d, 0x56, 66, 0x00 };
            SendData2Printer(CutPaperCmd);
        }
        /// <summary>
        /// Prints a character table for the current series: the 76 branch sends 0x80..0xFF, the 58
        /// and 80 branch sends 0x20..0xFF, and PRINTER_RECEIPT_LABEL sends nothing. The caller must
        /// have opened the port.
        /// </summary>
        public void PrintDefaultPage(bool Fontb)
        {
            if (PrinterMod_Current == PrinterMod.PRINTER76)
            {
                // 128 bytes, 0x80 through 0xFF, that is the upper half of the code page.
                byte[] CodeTable = new byte[128];
                for (int i = 0; i < 128; i++)
                    CodeTable[i] = (byte)(0x80 + i);

                SendData2Printer(new byte[] { 0x1c, 0x2e, 0x1b, 0x21, 00 });//切换到标准页
                SendData2Printer(CodeTable);
                if (Fontb == true)
                {
                    SendData2Printer(new byte[] { 0x1b, 0x21, 0x30 });//切换到B字体
                    SendData2Printer(CodeTable);
                }
                SendData2Printer(new byte[] { 0x0a, 0x1b, 0x40, 0x1c, 0x26 });//Print
                // The closing bytes are built by ReceiptPrintCmd.CutPaper from 66 and 72.
                SendData2Printer(ReceiptPrintCmd.CutPaper(66, 72));

            }
            else if (PrinterMod_Current == PrinterMod.PRINTER58
                || (PrinterMod_Current & PrinterMod.PRINTER80) == PrinterMod.PRINTER80)
            {
                byte[] InitPageCmd = new byte[] { 0x1c, 0x2e };
                byte[] PrintAndFeedCmd = new byte[] { 0x1c, 0x26, 0x0a };
                byte[] Cancel_Small_Font = new byte[] { 0x1b, 0x4d, 0x01 };
                byte[] Set_Small_Font = new byte[] { 0x1b, 0x4d, 0x00 };

                SendData2Printer(InitPageCmd);
                // The table holds 0x20 to 0xFF; the first 32 bytes, where the control codes would
                // be, stay 0 so the page does not stop or change mode partway through.
                byte[] CodeTable = new byte[256];
                for (int i = 0x20; i < 256; i++)
                    CodeTable[i] = (byte)i;

                // With Fontb the full table is printed twice, once in each font; without it,
                // only the small-font table is printed.
                if (Fontb == true)
                {
                    SendData2Printer(Cancel_Small_Font);
                    SendData2Printer(CodeTable);

                }

                SendData2Printer(Set_Small_Font);
                SendData2Printer(CodeTable);

                SendData2Printer(PrintAndFeedCmd);
                SendData2Printer(ReceiptPrintCmd.CutPaper(66, 72));

            }

        }
        /// <summary>
        /// 打印机内置默认页设置
        /// <param name="mod">设置页面的功能，1为ESC设置页码，2为STAR设置二维码</param>
        /// </summary>
        /// 
        public void SetDefaultPage(byte mod)
        {
            // mod goes into byte 4 of the six-byte command; externalSendData opens the port, sends
            // and closes.
            byte[] DefaultPageCmd = new byte[] { 0x1f, 0x1b, 0x1f, 0xff, 0, 0xa };
            DefaultPageCmd[4] = mod;
            externalSendData(DefaultPageCmd);
        }
        /// <summary>
        /// 向打印机发送指令
        /// <param name="senddata">byte数组</param>
        /// </summary>
        public void externalSendData(byte[] senddata)
        {
            StartPrinter();
            SendData2Printer(senddata);
            EndPrinter();
        }
        /// <summary>
        /// 向打印机发送指令
        /// <param name="senddata">byte数组数组</param>
        /// </summary>
        public void externalSendData(List<byte[]> senddata)
        {
            StartPrinter();
            SendData2Printer(senddata);
            EndPrinter();
        }
        #endregion
        #region 状态回读
        /// <summary>
        /// CheckStateMod is set before sending so the reply decoder knows the format; serial and
        /// USB return 0 whatever the send did, the socket returns SocketClient.Send's result, which
        /// CheckState treats as success only when it is 1, and other types return 0.
        /// </summary>
        private int sendCheckStateCmd()
        {
            switch (m_CurrentPortType)
            {
                case PortType.PORTUART:
                case PortType.PORTUSB:
                    CheckStateMod = 1;
                    byte[] CheckStateCmdSp = new byte[] { 0x10, 0x04, 0x01 };
                    SendData2Printer(CheckStateCmdSp);
                    return 0;
                case PortType.PORTSOCKET:
                    CheckStateMod = 2;
                    byte[] CheckStateCmd = new byte[] { 0x1B, 0x76 };
                    int state = SocketCmd.Send(CheckStateCmd);
                    return state;
                default:
                    return 0;


            }
        }

        /// <summary>
        /// The socket path builds a new command socket on each call, subscribes InfoChange and
        /// starts the 1000 ms timer before sending, so a reply that never comes trips
        /// timerGetState_Tick. The serial path opens the port through StartPrinter and leaves it
        /// open for the reply handler or the timeout, both of which call EndPrinter. USB, parallel
        /// and driver ports only get a message box.
        /// </summary>
        public void CheckState()
        {
            if (m_CurrentPortType == PortType.PORTSOCKET)
            {
                SocketCmd = new SocketClient(IpAddressHost, Cmd_NetPort);
                // This Connect result goes into b_PortState, so it also repaints the indicator and
                // posts the connect message.
                b_PortState = SocketCmd.Connect();
                NetRecInfo = "";
                SocketCmd.recInfo += new SocketClient.GetReceive(InfoChange);
                picShowState.Refresh();
                if (b_PortState)
                {
                    b_GetDatastate = true;
                    timerGetState.Interval = 1000;
                    timerGetState.Enabled = true;
                    int i = sendCheckStateCmd();
                    if (i == 1)
                        lbMsgAppend(NetRecInfo);
                    else
                        lbMsgAppend(str_SendTimeout);

                    picShowState.Refresh();
                }
                else
                {
                    timerGetState.Enabled = false;
                    if (SocketCmd != null)
                        SocketCmd.Disconnect();
                }
            }
            else if (m_CurrentPortType == PortType.PORTUART)
            {
                StartPrinter();
                picShowState.Refresh();
                if (b_PortState)
                {
                    b_GetDatastate = true;
                    timerGetState.Interval = 1000;
                    timerGetState.Enabled = true;
                    sendCheckStateCmd();
                }
                else
                {
                    timerGetState.Enabled = false;
                    EndPrinter();
                }

            }
            else
            {
                MessageBox.Show("Please use serialport or TCP/IP port");
            }
        }
        /// <summary>
        /// Called with each socket reply. An empty payload is handled as no reply: timer stopped,
        /// command socket dropped, indicator turned black. Otherwise a still-awaited reply stops
        /// the timer and drops the socket, and the bytes are decoded according to CheckStateMod;
        /// mode 2 needs at least three bytes.
        /// </summary>
        private void InfoChange(byte[] info)
        {
            if (info.Length == 0)
            {
                timerGetState.Enabled = false;
                b_GetDatastate = false;
                if (SocketCmd != null)
                    SocketCmd.Disconnect();
                b_NoReturnData = true;
            }
            else
            {
                if (b_GetDatastate)
                {
                    timerGetState.Enabled = false;
                    b_GetDatastate = false;
                    if (SocketCmd != null)
                        SocketCmd.Disconnect();
                }
                string msg = "";
                if (CheckStateMod == 1)
                {
                    // Two bits of the first byte: 0x0C sets both, giving the all-drawers-closed
                    // and offline messages; 0x00 gives a drawer-open message and online.
                    if ((info[0] & 0x04) == 4)
                        msg += "钱箱都关闭\r\n";
                    else
                        msg += "有钱箱打开\r\n";
                    if ((info[0] & 0x08) == 8)
                        msg += "脱机状态\r\n";
                    else
                        msg += "联机状态\r\n";
                }
                else if (CheckStateMod == 2)
                {
                    // Mode 2 reads three bytes: the first must be 0x54 or 0x14 (any other value
                    // posts the unknown-code text), the second is tested for bits 0x20 and 0x40,
                    // and the third is compared with 0x0f; the first test assigns msg, the later
                    // ones append to it.
                    if (info[0] == 0x54)
                        msg = "正在通过按进纸纸键走纸\r\n";
                    else if (info[0] == 0x14)
                        msg = "未通过按进纸纸键走纸\r\n";
                    else
                        msg = "未知代码！！";
                    if ((info[1] & 0x20) == 0x20)
                        msg += "有不可恢复错误发生\r\n";
                    else
                        msg += "没有不可恢复错误发生\r\n";
                    if ((info[1] & 0x40) == 0x40)
                        msg += "有可自动恢复错误发生\r\n";
                    else
                        msg += "没有可自动恢复错误发生\r\n";
                    if (info[2] == 0x0f)
                        msg += "打印机缺纸\r\n";
                    else
                        msg += "打印机有纸\r\n";
                }
                // The link state goes first: it posts its own message, which would replace the
                // decoded status.
                b_PortState = true;
                lbMsgAppend(msg);
                picRefreshAppend();
                timerGetState.Enabled = false;
            }
        }
        #endregion
        /// <summary>
        /// Routes one buffer to the current port type; the socket path needs SocketPrint to exist,
        /// the driver path returns true without looking at the write's outcome, and port type 0
        /// returns false.
        /// </summary>
        public bool SendData2Printer(byte[] str)
        {
            bool ret = false;
            if (m_CurrentPortType == PortType.PORTUSB)
                ret = NewUsb.SendData2USB(str, str.Length);
            else if (m_CurrentPortType == PortType.PORTUART)
                ret = UartSendData(str, str.Length);
            else if (m_CurrentPortType == PortType.PORTSOCKET)
                ret = SocketPrint.SendOnly(str);
            else if (m_CurrentPortType == PortType.PORTLPT)
                ret = NewLpt.SendData2LPT(m_CurrentLptPort, str);
            else if (m_CurrentPortType == PortType.PORTDRIVER)
            {
                LoadPOSDll.POS_WriteFile(Gp_IntPtr, str, (uint)str.Length);
                ret = true;
            }
            return ret;
        }
        /// <summary>
        /// An empty list returns true; otherwise the first failing buffer ends the loop with false.
        /// </summary>
        public bool SendData2Printer(List<byte[]> l_bytes)
        {
            foreach (byte[] str in l_bytes)
            {
                if (!SendData2Printer(str))
                    return false;
            }
            return true;
        }
        public bool SendData2Printer(string str)
        {
            // Encoding.Default is the system ANSI code page, so non-ASCII text prints correctly
            // only when that code page matches the printer's.
            byte[] Data = Encoding.Default.GetBytes(str);
            return SendData2Printer(Data);

        }
        public bool SendUTF8toPrinter(string str)
        {
            // The Send*toPrinter helpers differ only in the encoding used to turn the string into
            // bytes.
            byte[] Data = Encoding.UTF8.GetBytes(str);
            return SendData2Printer(Data);
        }
        public bool SendGb2312toPrinter(string str)
        {
            byte[] Data = Encoding.GetEncoding("gb2312").GetBytes(str);
            return SendData2Printer(Data);
        }
        public bool SendGb18030toPrinter(string str)
        {
            byte[] Data = Encoding.GetEncoding("gb18030").GetBytes(str);
            return SendData2Printer(Data);
        }
        public bool SendBig5toPrinter(string str)
        {
            byte[] Data = Encoding.GetEncoding("big5").GetBytes(str);
            return SendData2Printer(Data);
        }
        public bool SendKsc5601toPrinter(string str)
        {
            byte[] Data = Encoding.GetEncoding("ksc5601").GetBytes(str);
            return SendData2Printer(Data);
        }
        public bool SendArabicToPrinter(string str)
        {
            byte[] Data = Encoding.GetEncoding(22).GetBytes(str);
            return SendData2Printer(Data);
        }
        /// <summary>
        /// Probes the chosen port: shows the connecting state, opens the port and, for serial, USB,
        /// parallel and driver, closes it again at once, keeping only the result in b_PortState.
        /// The socket path is the exception: its connection stays open for later sends.
        /// </summary>
        public void PrintPortLink()
        {
            b_ConnectingState = true;
            picRefreshAppend();

            b_NoReturnData = false;
            switch (m_CurrentPortType)
            {
                case PortType.PORTSOCKET:
                    if (SocketPrint != null)
                        SocketPrint.Disconnect();
                    // An empty address is rebuilt from the four IP boxes.
                    if (IpAddressHost == "")
                        IpAddressHost = tbIPaddresss1.Text + "." + tbIPaddresss2.Text + "."
                            + tbIPaddresss3.Text + "." + tbIPaddresss4.Text;

                    SocketPrint = new SocketClient(IpAddressHost, NetPort);
                    try
                    {
                        b_PortState = SocketPrint.Connect();
                    }
                    catch (Exception e)
                    {
                        lbMsgAppend(e.ToString());
                    }

                    break;

                case PortType.PORTUART:
                    SerialPort_Set();
                    // SerialPort_Set opens the port if it can; IsOpen is the probe's result, and
                    // the port is closed again so StartPrinter can reopen it for sending.
                    if (serialPort_GP == null)
                        b_PortState = false;
                    else if (serialPort_GP.IsOpen)
                    {
                        b_PortState = true;
                        serialPort_GP.Close();
                    }
                    else
                        b_PortState = false;
                    break;

                case PortType.PORTUSB:
                    // Any earlier handle is closed before linking, and the probe handle is closed
                    // again on success.
                    NewUsb.CloseUSBPort();
                    if (NewUsb.LinkUSB(m_CurrentUSBPort) == true)
                    {
                        b_PortState = true;
                        NewUsb.CloseUSBPort();
                    }
                    else
                        b_PortState = false;
                    break;
                case PortType.PORTLPT:
                    NewLpt.CloseLptPort();
                    if (NewLpt.LinkLPT(m_CurrentLptPort) == true)
                    {
                        b_PortState = true;
                        NewLpt.CloseLptPort();
                    }
                    else
                        b_PortState = false;
                    break;
                case PortType.PORTDRIVER:
                    if (PosPrint.OpenPrinter(m_CurrentDriverName))
                    {
                        b_PortState = true;
                        Gp_IntPtr = PosPrint.POS_IntPtr;
                        PosPrint.ClosePrinterPort();
                    }
                    else
                        b_PortState = false;
                    break;
            }
            // Reset last, so the colour set by b_PortState during the probe stays on the
            // indicator.
            b_ConnectingState = false;
            picRefreshAppend();
        }
        /// <summary>
        /// Serialises PrintPortLink calls that overlap in time across the threads started by
        /// PrintPortLink_Thread.
        /// </summary>
        private readonly object linkLock = new object();
        public void PrintPortLink_Thread()
        {
            // A background thread, so an unfinished connect does not keep the process alive on
            // exit. Links run one at a time, so each keystroke's link ends before the next starts.
            Thread thread = new Thread(() => { lock (linkLock) PrintPortLink(); });
            thread.IsBackground = true;
            thread.Start();
        }
        /// <summary>
        /// Recreates the port when it is null, then always closes, reconfigures and reopens it: 8
        /// data bits, no parity, one stop bit, the chosen name and baud rate, a 100-byte read
        /// buffer, a 100 ms read timeout and a 10 s write timeout. Errors are swallowed, so callers
        /// check IsOpen.
        /// </summary>
        public void SerialPort_Set()
        {

            #region 电脑串口设置
            if (serialPort_GP == null)//切换到其他端口再回来后重建对象
            {
                serialPort_GP = new SerialPort();
                if (Is_Handshake)
                    serialPort_GP.Handshake = System.IO.Ports.Handshake.RequestToSend;
                else
                    serialPort_GP.Handshake = System.IO.Ports.Handshake.None;
                serialPort_GP.RtsEnable = true;
                serialPort_GP.DtrEnable = true;
                serialPort_GP.ReceivedBytesThreshold = 1;//串口字符接收阈值为1
                serialPort_GP.ErrorReceived += new SerialErrorReceivedEventHandler(serialPort_GP_ErrorReceived);
                serialPort_GP.DataReceived += new SerialDataReceivedEventHandler(serialPort_GP_DataReceived);
            }
            if (serialPort_GP.IsOpen)
                serialPort_GP.Close();
            try
            {
                if (Is_Handshake)
                    serialPort_GP.Handshake = System.IO.Ports.Handshake.RequestToSend;
                else
                    serialPort_GP.Handshake = System.IO.Ports.Handshake.None;
                serialPort_GP.RtsEnable = true;
                serialPort_GP.DtrEnable = true;
                serialPort_GP.PortName = m_CurrentUartPort;
                serialPort_GP.BaudRate = m_CurrentBaudRate;
                // Parsing the names yields Parity.None and StopBits.One.
                serialPort_GP.Parity = (Parity)Enum.Parse(typeof(Parity), "None");
                serialPort_GP.DataBits = 8;
                serialPort_GP.StopBits = (StopBits)Enum.Parse(typeof(StopBits), "One");
                serialPort_GP.ReadBufferSize = 100;
                serialPort_GP.WriteBufferSize = 2048;
                serialPort_GP.ReadTimeout = 100;//接收数据超时为100ms
                serialPort_GP.WriteTimeout = 10000;
                if (!serialPort_GP.IsOpen)
                    serialPort_GP.Open();
            }
            catch
            { }
            #endregion

        }
        /// <summary>
        /// EvdaRio_Load selects index 6, which is "9600" in this order, so reordering the list
        /// changes the starting rate.
        /// </summary>
        private string[] GetBaudRateList()
        {
            return (new string[] { "110", "300", "600", "1200", "2400", "4800", "9600", "14400", "19200", "38400", "56000", "57600", "115200", "128000", "256000" });
        }
        /// <summary>
        /// Serial error events are received and ignored.
        /// </summary>
        private void serialPort_GP_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {

        }
        /// <summary>
        /// Refreshes the list each time it opens, so ports added since the last look appear.
        /// </summary>
        private void cbComList_DropDown(object sender, EventArgs e)
        {
            UpdatecbComList();
        }
        /// <summary>
        /// Lists the installed printers and preselects the system default, read from a new
        /// PrintDocument; a default missing from the list gives SelectedIndex -1, that is no
        /// selection.
        /// </summary>
        private void CBB_DriverName_DropDown(object sender, EventArgs e)
        {
            CBB_DriverName.Items.Clear();
            PrintDocument pd = new PrintDocument();
            string defaultPrinter = pd.PrinterSettings.PrinterName;
            foreach (String strPrint in PrinterSettings.InstalledPrinters)
                CBB_DriverName.Items.Add(strPrint);
            CBB_DriverName.SelectedIndex = CBB_DriverName.Items.IndexOf(defaultPrinter);
        }
        private void CBB_DriverName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The displayed name is what StartPrinter and PrintPortLink pass to OpenPrinter.
            m_CurrentDriverName = CBB_DriverName.Text;
        }
        /// <summary>
        /// Rebuilds the port list for the current type. Serial and parallel lists are rebound only
        /// when they differ, since binding a new list moves the selection and fires
        /// cbComList_TextChanged, which starts a link. Errors are swallowed.
        /// </summary>
        private void UpdatecbComList()
        {

            try
            {
                string[] oldlist = (string[])cbComList.DataSource;
                if (oldlist == null)
                    oldlist = new string[] { };
                if (m_CurrentPortType == PortType.PORTUART)//Uart
                {
                    string[] list = GetComList();
                    if (list != null)
                    {
                        // Same length: compare entry by entry and rebind at the first difference;
                        // different length: rebind at once.
                        if (oldlist.Length == list.Length)
                        {
                            for (int i = 0; i < oldlist.Length; i++)
                            {
                                if (list[i] != oldlist[i])
                                {
                                    cbComList.DataSource = list;//下拉时更新端口号
                                    break;
                                }
                            }
                        }
                        else
                            cbComList.DataSource = list;
                    }
                    else
                    {
                        cbComList.DataSource = new string[] { };
                    }
                }
                else if (m_CurrentPortType == PortType.PORTLPT)//Lpt
                {
                    string[] list = GetLptList();
                    if (list != null)
                    {
                        if (oldlist.Length == list.Length)
                        {
                            for (int i = 0; i < oldlist.Length; i++)
                            {
                                if (list[i] != oldlist[i])
                                {
                                    cbComList.DataSource = list;//下拉时更新端口号
                                    break;
                                }
                            }
                        }
                        else
                            cbComList.DataSource = list;
                    }
                    else
                    {
                        cbComList.DataSource = new string[0];
                    }
                }
                else if (m_CurrentPortType == PortType.PORTUSB)//USB
                {
                    // USB names are made from indices, "USB0" to "USBn-1", and are always rebound.
                    string[] list = new string[NewUsb.USBPortCount];
                    for (int i = 0; i < NewUsb.USBPortCount; i++)
                        list[i] = "USB" + i.ToString();
                    if (list != null)
                        cbComList.DataSource = list;
                }

                // An empty list also clears the text, so no stale port name stays on show.
                if (m_CurrentPortType != PortType.PORTSOCKET)
                {
                    oldlist = (string[])cbComList.DataSource;
                    if (oldlist == null)
                        cbComList.Text = "";
                    else if (oldlist.Length == 0)
                        cbComList.Text = "";
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Wired to both TextChanged and SelectedIndexChanged. Without a selection it does nothing;
        /// otherwise it stores the choice for the current type (the USB choice as an index) and
        /// starts a background relink.
        /// </summary>
        private void cbComList_TextChanged(object sender, EventArgs e)
        {
            if (cbComList.SelectedIndex == -1)
                return;
            if (m_CurrentPortType == PortType.PORTUART)
            {
                m_CurrentUartPort = cbComList.Text.Trim();
                serialPort_GP.PortName = m_CurrentUartPort;
            }
            else if (m_CurrentPortType == PortType.PORTLPT)
                m_CurrentLptPort = cbComList.Text.Trim();
            else if (m_CurrentPortType == PortType.PORTUSB)
                m_CurrentUSBPort = cbComList.SelectedIndex;
            try
            {
                PrintPortLink_Thread();
            }
            catch
            { }
        }

        #region UartPort
        /// <summary>
        /// With RTS handshaking it waits for CTS, writes, then spins until the output buffer is
        /// empty; without it, it raises RTS around the write. Exceptions post their text and return
        /// false.
        /// </summary>
        private bool UartSendData(byte[] buf, int SendLength)
        {
            try
            {
                if (serialPort_GP.Handshake == System.IO.Ports.Handshake.RequestToSend
                    || serialPort_GP.Handshake == System.IO.Ports.Handshake.RequestToSendXOnXOff)
                {
                    // Two checks 100 ms apart: the first miss sleeps and leaves 1, the second
                    // sleeps and reaches 0, so the send gives up after about 200 ms with a red
                    // indicator and the timeout message.
                    int timeout = 2;
                    while (!(serialPort_GP.CtsHolding))
                    {
                        Thread.Sleep(100);
                        if (--timeout <= 0)
                        {
                            brushPen = Brushes.Red;
                            lbMsgAppend(str_SendTimeout);
                            picRefreshAppend();
                            return false;
                        }
                    }
                    // The busy wait that follows makes a true result mean the bytes have left
                    // SerialPort's output buffer.
                    if (serialPort_GP.CtsHolding)
                        serialPort_GP.Write(buf, 0, SendLength);
                    while (serialPort_GP.BytesToWrite != 0) ; //缓冲区有数据未发送

                }
                else
                {
                    serialPort_GP.RtsEnable = true;
                    serialPort_GP.Write(buf, 0, SendLength);

                    while (serialPort_GP.BytesToWrite != 0) ;//缓冲区有数据未发送
                    serialPort_GP.RtsEnable = false;
                }
                return true;
            }
            catch (Exception e)
            {
                lbMsgAppend(e.ToString());
                return false;
            }

        }
        /// <summary>
        /// Runs on a SerialPort thread. It drains the port, but each Read starts at index 0, so the
        /// buffer holds the last chunk read. The reply is handled only while b_GetDatastate is set:
        /// the timer stops, EndPrinter closes the port and the first byte is decoded according to
        /// CheckStateMod.
        /// </summary>
        private void serialPort_GP_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            Byte[] receivedData = new Byte[100];
            int count = 0;
            while (serialPort_GP.BytesToRead > 0)//serial有数据
            {
                count = serialPort_GP.Read(receivedData, 0, receivedData.Length);
            }
            if (b_GetDatastate)
            {
                b_GetDatastate = false;
                timerGetState.Enabled = false;
                EndPrinter();
                string msg = "";
                if (CheckStateMod == 1)
                {
                    if ((receivedData[0] & 0x04) == 4)
                        msg += "钱箱都关闭\r\n";
                    else
                        msg += "有钱箱打开\r\n";
                    if ((receivedData[0] & 0x08) == 8)
                        msg += "脱机状态\r\n";
                    else
                        msg += "联机状态\r\n";
                }
                else if (CheckStateMod == 2)
                {
                    // This decoding reads only the first byte: 0x00 and 0x04 are the two known
                    // values, anything else posts the unknown-code text.
                    if (receivedData[0] == 0x00)
                        msg = "打印机有纸\r\n";
                    else if (receivedData[0] == 0x04)
                        msg = "打印机缺纸\r\n";
                    else
                        msg = "未知代码！！";
                }
                // The link state goes first: it posts its own message, which would replace the
                // decoded status.
                b_PortState = true;
                lbMsgAppend(msg);
                picRefreshAppend();
            }
        }

        #endregion
        #region 网口处理
        /// <summary>
        /// Shared by all four boxes. A box holding a non-digit is cleared, which fires this handler
        /// once more with the cleared text. Once all four boxes are filled and the joined text
        /// parses as an address, it becomes IpAddressHost and, on the network port, starts a
        /// relink; an octet above 255 fails the parse and nothing is stored.
        /// </summary>
        private void tbIPaddresss_TextChanged(object sender, EventArgs e)
        {
            //判断IP地址合法性
            Control[] ipCt = { tbIPaddresss1, tbIPaddresss2, tbIPaddresss3, tbIPaddresss4 };
            String[] ips = { tbIPaddresss1.Text, tbIPaddresss2.Text, tbIPaddresss3.Text, tbIPaddresss4.Text };
            for (int index = 0; index < 4; index++)
            {
                for (int j = 0; j < ips[index].Length; j++)
                {
                    if (ips[index][j] > '9' || ips[index][j] < '0')
                    {
                        MessageBox.Show("请输入数字");
                        ipCt[index].Text = "";
                        break;
                    }
                }
            }

            if (tbIPaddresss1.Text != "" && tbIPaddresss2.Text != "" && tbIPaddresss3.Text != "" && tbIPaddresss4.Text != "")
            {
                String address = tbIPaddresss1.Text + "." + tbIPaddresss2.Text + "." + tbIPaddresss3.Text + "." + tbIPaddresss4.Text;

                IPAddress ip;
                if (IPAddress.TryParse(address, out ip))
                {

                    IpAddressHost = address;
                    if (m_CurrentPortType == PortType.PORTSOCKET)
                        PrintPortLink_Thread();
                }
            }
        }
        /// <summary>
        /// Only digits and backspace (8) are let through; the length check uses the text as it was
        /// before this key, and when a box already holds 3 characters focus moves to the next box
        /// with its text selected.
        /// </summary>
        private void tbIPaddresss_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != 8)
            {
                e.Handled = true;//取消不是数字，不是退格符的字符输入
            }
            if (tbIPaddresss1.Text.Length == 3 && tbIPaddresss1.Focused)
            {
                tbIPaddresss2.Focus();
                tbIPaddresss2.SelectAll();
            }
            else if (tbIPaddresss2.Text.Length == 3 && tbIPaddresss2.Focused)
            {
                tbIPaddresss3.Focus();
                tbIPaddresss3.SelectAll();
            }
            else if (tbIPaddresss3.Text.Length == 3 && tbIPaddresss3.Focused)
            {
                tbIPaddresss4.Focus();
                tbIPaddresss4.SelectAll();
            }
        }
        #endregion

        /// <summary>
        /// Keeps only the selected branch open, shows that series' panel, highlights the control
        /// named by a child node, and rebinds the model list when the series changes.
        /// </summary>
        private void tVSelectPrinter_AfterSelect(object sender, TreeViewEventArgs e)
        {
            e.Node.Expand();
            // A child node collapses its siblings; a top-level node collapses the other series.
            if (e.Node.Level != 0)
            {
                foreach (TreeNode n in e.Node.Parent.Nodes)
                {
                    if (e.Node == n)
                        continue;
                    else
                        n.Collapse();
                }
            }
            else
            {
                foreach (TreeNode n in tVSelectPrinter.Nodes)
                {
                    if (e.Node == n)
                        continue;
                    else
                        n.Collapse();
                }
            }

            // TreeViewString holds the 58, 76, 80 and receipt-label series in this order.
            if (e.Node.Text == TreeViewString[0][0] || (e.Node.Parent != null && e.Node.Parent.Text == TreeViewString[0][0]))
            {

                // The panel swap happens only on a real change of series, so selecting another
                // child of the same series keeps the panel and its scroll position.
                if (PrinterMod_Current != PrinterMod.PRINTER58)
                {

                    PrinterMod_Current = PrinterMod.PRINTER58;
                    this.Controls.Remove(Pin80Control);
                    this.Controls.Remove(Pin76Control);
                    this.Controls.Remove(Pin_R_L_Control);
                    this.Controls.Add(Pin58Control);

                    gbPrinterMod.Visible = false;
                    // The panel sits at the port label's x and y 75; the form then grows to fit
                    // it, so a panel at x 10 that is 600 wide gives a form 630 wide.
                    Pin58Control.Location = new Point(lbConnectPort.Location.X, 75);

                }
                this.Width = Pin58Control.Location.X + Pin58Control.Width + 20;
                this.Height = Pin58Control.Location.Y + Pin58Control.Height + 50;
            }
            else if (e.Node.Text == TreeViewString[1][0] || (e.Node.Parent != null && e.Node.Parent.Text == TreeViewString[1][0]))
            {
                if (PrinterMod_Current != PrinterMod.PRINTER76)
                {
                    PrinterMod_Current = PrinterMod.PRINTER76;
                    this.Controls.Remove(Pin80Control);
                    this.Controls.Remove(Pin58Control);
                    this.Controls.Remove(Pin_R_L_Control);
                    this.Controls.Add(Pin76Control);

                    gbPrinterMod.Visible = false;
                    Pin76Control.Location = new Point(lbConnectPort.Location.X, 75);
                }
                this.Width = Pin76Control.Location.X + Pin76Control.Width + 20;
                this.Height = Pin76Control.Location.Y + Pin76Control.Height + 50;
            }
            else if (e.Node.Text == TreeViewString[2][0] || (e.Node.Parent != null && e.Node.Parent.Text == TreeViewString[2][0]))
            {
                // The masked test keeps an ESC or STAR variant chosen earlier instead of resetting
                // it to plain PRINTER80.
                if ((PrinterMod_Current & PrinterMod.PRINTER80) != PrinterMod.PRINTER80)
                {
                    PrinterMod_Current = PrinterMod.PRINTER80;
                    this.Controls.Remove(Pin76Control);
                    this.Controls.Remove(Pin58Control);
                    this.Controls.Remove(Pin_R_L_Control);
                    this.Controls.Add(Pin80Control);

                    gbPrinterMod.Visible = false;
                    Pin80Control.Location = new Point(lbConnectPort.Location.X, 75);
                }
                this.Width = Pin80Control.Location.X + Pin80Control.Width + 20;
                this.Height = Pin80Control.Location.Y + Pin80Control.Height + 50;
            }
            else if (e.Node.Text == TreeViewString[3][0] || (e.Node.Parent != null && e.Node.Parent.Text == TreeViewString[3][0]))
            {
                if (PrinterMod_Current != PrinterMod.PRINTER_RECEIPT_LABEL)
                {
                    PrinterMod_Current = PrinterMod.PRINTER_RECEIPT_LABEL;
                    this.Controls.Remove(Pin80Control);
                    this.Controls.Remove(Pin76Control);
                    this.Controls.Remove(Pin58Control);
                    this.Controls.Add(Pin_R_L_Control);

                    gbPrinterMod.Visible = false;
                    Pin_R_L_Control.Location = new Point(lbConnectPort.Location.X, 75);
                }
                this.Width = Pin_R_L_Control.Location.X + Pin_R_L_Control.Width + 20;
                this.Height = Pin_R_L_Control.Location.Y + Pin_R_L_Control.Height + 50;
            }


            Pin80Control.AutoScroll = true;
            Pin76Control.AutoScroll = true;
            Pin58Control.AutoScroll = true;
            Pin_R_L_Control.AutoScroll = true;
            // A series node scrolls the 58, 76 and 80 panels to the top and enables every control
            // one and two levels below the form in black.
            if (e.Node.Level == 0)
            {

                Pin80Control.AutoScrollPosition = new Point(0, 0);
                Pin76Control.AutoScrollPosition = new Point(0, 0);
                Pin58Control.AutoScrollPosition = new Point(0, 0);
                foreach (Control c in Controls)
                {
                    foreach (Control c2 in c.Controls)
                    {
                        c2.Enabled = true;
                        c2.ForeColor = Color.Black;
                        foreach (Control c3 in c2.Controls)
                        {
                            if (e.Node.Text == c3.Text)
                            {
                                c3.Enabled = true;
                                c3.ForeColor = Color.Black;
                                break;
                            }
                        }
                    }
                }

            }
            else if (e.Node.Level == 1)
            {
                // A child node skips the port group boxes and cbPort, matched by Text, then
                // enables the control whose text equals the node text, or the container of such a
                // control, in dark red and scrolls it into view, and disables the rest.
                foreach (Control c in Controls)
                {
                    if (c.Text == gbUartSet.Text || c.Text == gbPrinterMod.Text
                        || c.Text == gbIPaddress.Text || c.Text == gb_DriverName.Text || c.Text == cbPort.Text)
                        continue;
                    foreach (Control c2 in c.Controls)
                    {
                        if (e.Node.Text == c2.Text)
                        {
                            c2.Enabled = true;
                            c2.ForeColor = Color.DarkRed;
                            (c2.Parent as UserControl).ScrollControlIntoView(c2);
                        }
                        else
                        {
                            c2.Enabled = false;
                            c2.ForeColor = Color.Black;

                            foreach (Control c3 in c2.Controls)
                            {
                                if (e.Node.Text == c3.Text)
                                {
                                    c2.Enabled = true;
                                    c2.ForeColor = Color.DarkRed;
                                    c3.Enabled = true;
                                    c3.ForeColor = Color.DarkRed;
                                    (c2.Parent as UserControl).ScrollControlIntoView(c2);
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // Binding a new list to cbPrinterMod fires its SelectedIndexChanged, which updates
            // ReceiptPrintCmd.PrinterMod_Series for the new series.
            switch (PrinterMod_Current)
            {
                #region PRINTER58
                case PrinterMod.PRINTER58:
                    if (PrinterMod_Current != PrinterMod_Last)
                    {
                        PrinterMod_Last = PrinterMod_Current;
                        cbPrinterMod.DataSource = ReceiptPrintCmd.Str58Mods;
                    }
                    break;
                #endregion
                #region PRINTER76
                case PrinterMod.PRINTER76:
                    if (PrinterMod_Current != PrinterMod_Last)
                    {
                        PrinterMod_Last = PrinterMod_Current;
                        cbPrinterMod.DataSource = ReceiptPrintCmd.Str76Mods;
                    }
                    break;
                #endregion
                #region PRINTER80
                case PrinterMod.PRINTER80:
                case PrinterMod.PRINTER80ESC:
                case PrinterMod.PRINTER80STAR:
                    // The masked value is compared so that any 80 variant counts as the same
                    // series as the PRINTER80 stored in PrinterMod_Last.
                    if ((PrinterMod_Current & PrinterMod.PRINTER80) != PrinterMod_Last)
                    {
                        PrinterMod_Last = PrinterMod_Current;
                        cbPrinterMod.DataSource = ReceiptPrintCmd.Str80Mods;
                    }
                    break;
                #endregion
                #region PRINTER_RECEIPT_LABEL
                case PrinterMod.PRINTER_RECEIPT_LABEL:
                    if (PrinterMod_Current != PrinterMod_Last)
                    {
                        PrinterMod_Last = PrinterMod_Current;
                        cbPrinterMod.DataSource = new string[] { "" };
                    }
                    break;
                #endregion
                default:
                    break;
            }
        }
        /// <summary>
        /// Swaps the two controls' positions.
        /// </summary>
        private void ChangeControlLocation(Control gb1, Control gb2)
        {
            Point p1 = gb1.Location;
            gb1.Location = gb2.Location;
            gb2.Location = p1;
        }


        /// <summary>
        /// Fills the whole picture box with an ellipse in brushPen, so the state setters need only
        /// change brushPen and refresh.
        /// </summary>
        private void picShowState_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.FillEllipse(brushPen, picShowState.ClientRectangle);
        }
        /// <summary>
        /// Clicking the indicator starts a fresh link probe on a background thread.
        /// </summary>
        private void picShowState_Click(object sender, EventArgs e)
        {
            PrintPortLink_Thread();
        }
        /// <summary>
        /// Copies each status message to the 58, 76 and 80 panels; the receipt-label panel is not
        /// updated.
        /// </summary>
        private void lbStateMsg_TextChanged(object sender, EventArgs e)
        {
            Pin58Control.lbCheckState.Text = lbStateMsg.Text;
            Pin76Control.lbCheckState.Text = lbStateMsg.Text;
            Pin80Control.lbCheckState.Text = lbStateMsg.Text;
        }
        /// <summary>
        /// Replaces, rather than appends to, the status text; calls from other threads are
        /// marshalled to the UI thread, and a failure to marshal shows the exception in a message
        /// box.
        /// </summary>
        private void lbMsgAppend(string str)
        {
            if (lbStateMsg.InvokeRequired)
            {
                try
                {
                    lbStateMsg.Invoke(new MethodInvoker(
                        () =>
                        {
                            lbStateMsg.Text = str;
                        }));
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString());
                }
            }
            else
                lbStateMsg.Text = str;
        }
        /// <summary>
        /// Repaints the indicator on the UI thread from any thread; a failure is posted as a status
        /// message.
        /// </summary>
        private void picRefreshAppend()
        {
            if (picShowState.InvokeRequired)
            {
                try
                {
                    picShowState.Invoke(new MethodInvoker(
                    () =>
                    {
                        picShowState.Refresh();
                    }));
                }
                catch (Exception e)
                {
                    lbMsgAppend(e.ToString());
                }
            }
            else
                picShowState.Refresh();
        }

        /// <summary>
        /// Fires when a status reply has not come in time: it stops waiting, closes the serial port
        /// whatever the port type, drops the command socket on the network port, turns the
        /// indicator black and calls EndPrinter.
        /// </summary>
        private void timerGetState_Tick(object sender, EventArgs e)
        {
            if (b_GetDatastate)
            {
                timerGetState.Enabled = false;
                b_GetDatastate = false;
                if (serialPort_GP.IsOpen)
                    serialPort_GP.Close();
                if (m_CurrentPortType == PortType.PORTSOCKET)
                {
                    if (SocketCmd != null)
                        SocketCmd.Disconnect();
                }
                b_NoReturnData = true;
                picShowState.Refresh();
                EndPrinter();
            }
        }
        /// <summary>
        /// Index 0 is serial, 1 parallel, 2 USB, 3 network and anything else the printer driver;
        /// this order must match cbPort's resource items. Each branch shows the matching settings
        /// box and sets m_CurrentPortType, then the port list is rebuilt for the new type.
        /// </summary>
        private void cbPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPort.SelectedIndex == 0)
            {
                gbUartSet.Visible = true;
                gbIPaddress.Visible = false;
                gb_DriverName.Visible = false;
                cbBaudRateList.Visible = true;
                lbBaudRate.Visible = true;
                gbUartSet.Text = "serial port parameters";

                #region serial port parameters
                // Layout depends on the UI culture: the zh-CN branch uses a narrower box and other
                // control positions.
                if (Thread.CurrentThread.CurrentUICulture.Name == "zh-CN")//判断是不是中文语言
                {
                    gbUartSet.Text = "serial port parameters";
                    gbUartSet.Size = new Size(277, 40);
                    cbBaudRateList.Location = new Point(142, 16);
                    cbxHandshake.Location = new Point(212, 18);
                }
                else
                {
                    gbUartSet.Text = "Serial Port Setting";
                    gbUartSet.Size = new Size(330, 40);
                    cbBaudRateList.Location = new Point(163, 16);
                    cbxHandshake.Location = new Point(TreeViewWidth_En, 18);
                }
                #endregion

                m_CurrentPortType = PortType.PORTUART;
            }
            else if (cbPort.SelectedIndex == 1)
            {
                gbUartSet.Visible = true;
                gbIPaddress.Visible = false;
                gb_DriverName.Visible = false;
                // The parallel list is bound straight away, so m_CurrentLptPort takes its first
                // entry, or empty text when there is none.
                cbComList.DataSource = GetLptList();
                m_CurrentLptPort = cbComList.Text;
                cbBaudRateList.Visible = false;
                lbBaudRate.Visible = false;
                #region Parallel port
                if (Thread.CurrentThread.CurrentUICulture.Name == "zh-CN")//判断是不是中文语言
                {
                    gbUartSet.Text = "Parallel port";
                }
                else
                {
                    gbUartSet.Text = "Parallel Port";
                }
                gbUartSet.Size = new Size(120, 40);
                #endregion
                m_CurrentPortType = PortType.PORTLPT;
            }
            else if (cbPort.SelectedIndex == 2)
            {
                gbUartSet.Visible = true;
                gbIPaddress.Visible = false;
                gb_DriverName.Visible = false;
                cbBaudRateList.Visible = false;
                lbBaudRate.Visible = false;

                #region Select USD port
                if (Thread.CurrentThread.CurrentUICulture.Name == "zh-CN")//判断是不是中文语言
                {
                    gbUartSet.Text = "Select USB port";
                }
                else
                {
                    gbUartSet.Text = "USB Port";
                }
                gbUartSet.Size = new Size(120, 40);
                #endregion
                m_CurrentPortType = PortType.PORTUSB;
                // The rescan runs before the UpdatecbComList call at the end, which sizes the USB
                // list from USBPortCount.
                NewUsb.FindUSBPrinter();
            }
            else if (cbPort.SelectedIndex == 3)
            {
                gbIPaddress.Visible = true;
                gbUartSet.Visible = false;
                gb_DriverName.Visible = false;
                gbIPaddress.Location = gbUartSet.Location;
                m_CurrentPortType = PortType.PORTSOCKET;
                // The last port's link state says nothing of the print socket.
                b_portstate = false;
                PrintPortLink_Thread();
            }
            else
            {
                gbIPaddress.Visible = false;
                gbUartSet.Visible = false;
                gb_DriverName.Visible = true;
                gb_DriverName.Location = gbUartSet.Location;
                CBB_DriverName.Items.Clear();
                PrintDocument pd = new PrintDocument();
                string defaultPrinter = pd.PrinterSettings.PrinterName;
                foreach (String strPrint in PrinterSettings.InstalledPrinters)
                    CBB_DriverName.Items.Add(strPrint);
                // Same population and default selection as CBB_DriverName_DropDown.
                CBB_DriverName.SelectedIndex = CBB_DriverName.Items.IndexOf(defaultPrinter);
                m_CurrentPortType = PortType.PORTDRIVER;
            }

            if (m_CurrentPortType != PortType.PORTSOCKET)
            {
                // Leaving the network port drops the print connection.
                if (SocketPrint != null)
                    SocketPrint.Disconnect();
            }
            UpdatecbComList();
        }
        private void cbBaudRateList_TextChanged(object sender, EventArgs e)
        {
            // The combo holds only the numeric strings from GetBaudRateList, so the parse
            // succeeds.
            m_CurrentBaudRate = int.Parse(cbBaudRateList.Text);
            // The rate also goes straight to serialPort_GP; SerialPort_Set applies
            // m_CurrentBaudRate again whenever it sets up the port.
            serialPort_GP.BaudRate = m_CurrentBaudRate;
        }
        private void cbxHandshake_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is stored for SerialPort_Set and also applied to the current port at once.
            Is_Handshake = cbxHandshake.Checked;
            if (Is_Handshake)
                serialPort_GP.Handshake = System.IO.Ports.Handshake.RequestToSend;
            else
                serialPort_GP.Handshake = System.IO.Ports.Handshake.None;
        }

        /// <summary>
        /// Maps the selected index through the current series' table into
        /// ReceiptPrintCmd.PrinterMod_Series; the receipt-label series has no table and changes
        /// nothing.
        /// </summary>
        private void cbPrinterMod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPrinterMod.SelectedIndex < 0)
                return;
            if (PrinterMod_Current == PrinterMod.PRINTER58)
                ReceiptPrintCmd.PrinterMod_Series = (uint)ReceiptPrintCmd.print58[cbPrinterMod.SelectedIndex];
            else if (PrinterMod_Current == PrinterMod.PRINTER76)
                ReceiptPrintCmd.PrinterMod_Series = (uint)ReceiptPrintCmd.print76[cbPrinterMod.SelectedIndex];
            else if ((PrinterMod_Current & PrinterMod.PRINTER80) == PrinterMod.PRINTER80)
                ReceiptPrintCmd.PrinterMod_Series = (uint)ReceiptPrintCmd.print80[cbPrinterMod.SelectedIndex];

        }
        /// <summary>
        /// Closes the USB and parallel ports and both sockets on every call, whether disposing is
        /// true or not, before the designer components are disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {

            NewUsb.CloseUSBPort();
            NewLpt.CloseLptPort();
            if (SocketCmd != null)
                SocketCmd.Dispose();
            if (SocketPrint != null)
                SocketPrint.Dispose();

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Holds the serial port and timer, which are disposed through it when the form is
        /// disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary>
        /// Builds the controls, applies their resource-driven layout and text, and attaches every
        /// event handler used above, including the serial port's data and error handlers and the
        /// timer's tick; the timer starts disabled until CheckState enables it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EvdaRio));
            this.cbPort = new System.Windows.Forms.ComboBox();
            this.lbConnectPort = new System.Windows.Forms.Label();
            this.lbStateMsg = new System.Windows.Forms.Label();
            this.picShowState = new System.Windows.Forms.PictureBox();
            this.serialPort_GP = new System.IO.Ports.SerialPort(this.components);
            this.gbIPaddress = new System.Windows.Forms.GroupBox();
            this.tbIPaddresss4 = new System.Windows.Forms.TextBox();
            this.tbIPaddresss3 = new System.Windows.Forms.TextBox();
            this.tbIPaddresss2 = new System.Windows.Forms.TextBox();
            this.tbIPaddresss1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.gbUartSet = new System.Windows.Forms.GroupBox();
            this.cbComList = new System.Windows.Forms.ComboBox();
            this.cbxHandshake = new System.Windows.Forms.CheckBox();
            this.cbBaudRateList = new System.Windows.Forms.ComboBox();
            this.lbBaudRate = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tVSelectPrinter = new System.Windows.Forms.TreeView();
            this.timerGetState = new System.Windows.Forms.Timer(this.components);
            this.cbPrinterMod = new System.Windows.Forms.ComboBox();
            this.gbPrinterMod = new System.Windows.Forms.GroupBox();
            this.gb_DriverName = new System.Windows.Forms.GroupBox();
            this.CBB_DriverName = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.picShowState)).BeginInit();
            this.gbIPaddress.SuspendLayout();
            this.gbUartSet.SuspendLayout();
            this.gbPrinterMod.SuspendLayout();
            this.gb_DriverName.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbPort
            // 
            this.cbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPort.FormattingEnabled = true;
            this.cbPort.Items.AddRange(new object[] {
            resources.GetString("cbPort.Items"),
            resources.GetString("cbPort.Items1"),
            resources.GetString("cbPort.Items2"),
            resources.GetString("cbPort.Items3"),
            resources.GetString("cbPort.Items4")});
            resources.ApplyResources(this.cbPort, "cbPort");
            this.cbPort.Name = "cbPort";
            this.cbPort.SelectedIndexChanged += new System.EventHandler(this.cbPort_SelectedIndexChanged);
            // 
            // lbConnectPort
            // 
            resources.ApplyResources(this.lbConnectPort, "lbConnectPort");
            this.lbConnectPort.Name = "lbConnectPort";
            // 
            // lbStateMsg
            // 
            resources.ApplyResources(this.lbStateMsg, "lbStateMsg");
            this.lbStateMsg.Name = "lbStateMsg";
            this.lbStateMsg.TextChanged += new System.EventHandler(this.lbStateMsg_TextChanged);
            // 
            // picShowState
            // 
            resources.ApplyResources(this.picShowState, "picShowState");
            this.picShowState.Name = "picShowState";
            this.picShowState.TabStop = false;
            this.picShowState.Click += new System.EventHandler(this.picShowState_Click);
            this.picShowState.Paint += new System.Windows.Forms.PaintEventHandler(this.picShowState_Paint);
            // 
            // serialPort_GP
            // 
            this.serialPort_GP.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.serialPort_GP_ErrorReceived);
            this.serialPort_GP.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort_GP_DataReceived);
            // 
            // gbIPaddress
            // 
            this.gbIPaddress.Controls.Add(this.tbIPaddresss4);
            this.gbIPaddress.Controls.Add(this.tbIPaddresss3);
            this.gbIPaddress.Controls.Add(this.tbIPaddresss2);
            this.gbIPaddress.Controls.Add(this.tbIPaddresss1);
            this.gbIPaddress.Controls.Add(this.label8);
            this.gbIPaddress.Controls.Add(this.label9);
            this.gbIPaddress.Controls.Add(this.label10);
            resources.ApplyResources(this.gbIPaddress, "gbIPaddress");
            this.gbIPaddress.Name = "gbIPaddress";
            this.gbIPaddress.TabStop = false;
            // 
            // tbIPaddresss4
            // 
            resources.ApplyResources(this.tbIPaddresss4, "tbIPaddresss4");
            this.tbIPaddresss4.Name = "tbIPaddresss4";
            this.tbIPaddresss4.TextChanged += new System.EventHandler(this.tbIPaddresss_TextChanged);
            this.tbIPaddresss4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbIPaddresss_KeyPress);
            // 
            // tbIPaddresss3
            // 
            resources.ApplyResources(this.tbIPaddresss3, "tbIPaddresss3");
            this.tbIPaddresss3.Name = "tbIPaddresss3";
            this.tbIPaddresss3.TextChanged += new System.EventHandler(this.tbIPaddresss_TextChanged);
            this.tbIPaddresss3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbIPaddresss_KeyPress);
            // 
            // tbIPaddresss2
            // 
            resources.ApplyResources(this.tbIPaddresss2, "tbIPaddresss2");
            this.tbIPaddresss2.Name = "tbIPaddresss2";
            this.tbIPaddresss2.TextChanged += new System.EventHandler(this.tbIPaddresss_TextChanged);
            this.tbIPaddresss2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbIPaddresss_KeyPress);
            // 
            // tbIPaddresss1
            // 
            resources.ApplyResources(this.tbIPaddresss1, "tbIPaddresss1");
            this.tbIPaddresss1.Name = "tbIPaddresss1";
            this.tbIPaddresss1.TextChanged += new System.EventHandler(this.tbIPaddresss_TextChanged);
            this.tbIPaddresss1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbIPaddresss_KeyPress);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // gbUartSet
            // 
            this.gbUartSet.Controls.Add(this.cbComList);
            this.gbUartSet.Controls.Add(this.cbxHandshake);
            this.gbUartSet.Controls.Add(this.cbBaudRateList);
            this.gbUartSet.Controls.Add(this.lbBaudRate);
            this.gbUartSet.Controls.Add(this.label11);
            resources.ApplyResources(this.gbUartSet, "gbUartSet");
            this.gbUartSet.Name = "gbUartSet";
            this.gbUartSet.TabStop = false;
            // 
            // cbComList
            // 
            this.cbComList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbComList.FormattingEnabled = true;
            resources.ApplyResources(this.cbComList, "cbComList");
            this.cbComList.Name = "cbComList";
            this.cbComList.DropDown += new System.EventHandler(this.cbComList_DropDown);
            this.cbComList.TextChanged += new System.EventHandler(this.cbComList_TextChanged);
            // Mono raises no TextChanged when a drop-down list's selection changes; its
            // SelectedIndexChanged stands for it there.
            this.cbComList.SelectedIndexChanged += new System.EventHandler(this.cbComList_TextChanged);
            // 
            // cbxHandshake
            // 
            resources.ApplyResources(this.cbxHandshake, "cbxHandshake");
            this.cbxHandshake.Checked = true;
            this.cbxHandshake.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxHandshake.Name = "cbxHandshake";
            this.cbxHandshake.UseVisualStyleBackColor = true;
            this.cbxHandshake.CheckedChanged += new System.EventHandler(this.cbxHandshake_CheckedChanged);
            // 
            // cbBaudRateList
            // 
            this.cbBaudRateList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBaudRateList.FormattingEnabled = true;
            resources.ApplyResources(this.cbBaudRateList, "cbBaudRateList");
            this.cbBaudRateList.Name = "cbBaudRateList";
            this.cbBaudRateList.TextChanged += new System.EventHandler(this.cbBaudRateList_TextChanged);
            // 
            // lbBaudRate
            // 
            resources.ApplyResources(this.lbBaudRate, "lbBaudRate");
            this.lbBaudRate.Name = "lbBaudRate";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // tVSelectPrinter
            // 
            this.tVSelectPrinter.BackColor = System.Drawing.Color.White;
            this.tVSelectPrinter.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tVSelectPrinter.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.tVSelectPrinter, "tVSelectPrinter");
            this.tVSelectPrinter.Name = "tVSelectPrinter";
            this.tVSelectPrinter.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tVSelectPrinter_AfterSelect);
            // 
            // timerGetState
            // 
            this.timerGetState.Tick += new System.EventHandler(this.timerGetState_Tick);
            // 
            // cbPrinterMod
            // 
            this.cbPrinterMod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbPrinterMod, "cbPrinterMod");
            this.cbPrinterMod.FormattingEnabled = true;
            this.cbPrinterMod.Name = "cbPrinterMod";
            this.cbPrinterMod.SelectedIndexChanged += new System.EventHandler(this.cbPrinterMod_SelectedIndexChanged);
            // 
            // gbPrinterMod
            // 
            this.gbPrinterMod.Controls.Add(this.cbPrinterMod);
            resources.ApplyResources(this.gbPrinterMod, "gbPrinterMod");
            this.gbPrinterMod.Name = "gbPrinterMod";
            this.gbPrinterMod.TabStop = false;
            // 
            // gb_DriverName
            // 
            this.gb_DriverName.Controls.Add(this.CBB_DriverName);
            resources.ApplyResources(this.gb_DriverName, "gb_DriverName");
            this.gb_DriverName.Name = "gb_DriverName";
            this.gb_DriverName.TabStop = false;
            // 
            // CBB_DriverName
            // 
            this.CBB_DriverName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.CBB_DriverName, "CBB_DriverName");
            this.CBB_DriverName.FormattingEnabled = true;
            this.CBB_DriverName.Name = "CBB_DriverName";
            this.CBB_DriverName.DropDown += new System.EventHandler(this.CBB_DriverName_DropDown);
            this.CBB_DriverName.SelectedIndexChanged += new System.EventHandler(this.CBB_DriverName_SelectedIndexChanged);
            // 
            // EvdaRio
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gb_DriverName);
            this.Controls.Add(this.gbPrinterMod);
            this.Controls.Add(this.tVSelectPrinter);
            this.Controls.Add(this.cbPort);
            this.Controls.Add(this.gbUartSet);
            this.Controls.Add(this.gbIPaddress);
            this.Controls.Add(this.lbStateMsg);
            this.Controls.Add(this.picShowState);
            this.Controls.Add(this.lbConnectPort);
            this.MaximizeBox = false;
            this.Name = "EvdaRio";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EvdaRio_FormClosed);
            this.Load += new System.EventHandler(this.EvdaRio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picShowState)).EndInit();
            this.gbIPaddress.ResumeLayout(false);
            this.gbIPaddress.PerformLayout();
            this.gbUartSet.ResumeLayout(false);
            this.gbUartSet.PerformLayout();
            this.gbPrinterMod.ResumeLayout(false);
            this.gb_DriverName.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion
    }

}
