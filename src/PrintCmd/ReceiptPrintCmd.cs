/*
 * Builds ESC/POS-style command bytes for receipt printers and returns them as lists of byte
 * arrays, to be sent in list order. PrintPageTest assembles a complete self-test page from the
 * other builders. It calls ConnectPrinterInfo, which first runs JudgePrinterMode to fill the
 * shared static strings from the language and from PrinterMod_Series. It then adds a code-page,
 * default-page or font sample, TimeInfo, the optional ThermalTest and PowerTest patterns, a cut
 * and a drawer pulse. PrinterMod_Series has to hold a Printer_Mod code before that call, because
 * the spec text and some font bytes depend on it. The other public builders (cut, drawer, NV logo
 * upload and print, pin check) return stand-alone command lists.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Drawing;	
using System.Windows.Forms;
using Microsoft.VisualBasic;
using UsefulFunction;	

namespace PrintCmd
{
    /// <summary>
    /// Every member is static, so the class is used without an instance. The output of
    /// ConnectPrinterInfo depends on the static str* fields that the most recent JudgePrinterMode
    /// call left behind.
    /// </summary>
    public class ReceiptPrintCmd:BasePrintCmd
    {
        #region 收据打印模拟指令
        /*** 宏定义 ***/
        /**58mm小票机**/
        public struct Printer_Mod
        {
            /// <summary>
            /// Model codes for the 58 mm group. They are only compared for equality against
            /// PrinterMod_Series, in JudgePrinterMode and FontTest. JudgePrinterMode lists PRINT58,
            /// PRINT76 and PRINT80 codes as cases of one switch, so a value here must not equal any
            /// value in the other two enums, or that switch stops compiling.
            /// </summary>
            public enum PRINT58
            {
                GP_5830 = 92286976,
                GP_5850II = 92295170,
                GP_5860III = 92299267,
                GP_5860_SK = 92299502,
                GP_58N = 93257729,
                GP_58NB = 93302785,
                GP_5890 = 92311552,
                GP_5890X = 92311568,
                GP_5890XIII = 92311571,
                GP_58100 = 92340225,
                GP_58120I_II = 92348418,
                GP_58110 = 92344321,
                GP_58130 = 92352512,
                GP_58130M = 92352563,
                GP_58130IVC_SK = 92352750,
                GP_5870II = 92303362,
                GP_5870III = 92303363,
                GP_58L = 92274764,
                PRP_058KRI = 93323009,
                /// <summary>
                /// GP_58Receipt has no case in JudgePrinterMode and no place in print58, so a
                /// PrinterMod_Series set to this code prints spec labels with empty values.
                /// </summary>
                GP_58Receipt = 93323263,

                /// <summary>
                /// The 2120TF codes and GP_PT280 sit in PRINT58 but are not listed in print58.
                /// JudgePrinterMode handles the three 2120TF codes in one shared case and GP_PT280
                /// in its own case.
                /// </summary>
                GP_2120TF = 2170881,
                GP_2120TFQR = 2170882,
                GP_2120TF_YZHQ = 2170895,
                GP_PT280 = 163841,
            }
            /**76mm小票机**/
            public enum PRINT76
            {
                /// <summary>
                /// GP_76Receipt has no case in either JudgePrinterMode switch and is not in
                /// print76; the other seven PRINT76 codes appear in both.
                /// </summary>
                GP_76Receipt = 124780543,
                GP_7635III = 123745539,
                GP_7645 = 123749633,
                GP_7645II = 123749634,
                GP_7645III = 123749635,
                GP_7635K = 123745567,
                GP_76NI = 123736334,
                GP_PRO5 = 123777029,
            }
            /**80mm小票机**/
            public enum PRINT80
            {
                /// <summary>
                /// Of the PRINT80 codes, only GP_8160 is in print80. GP_A83I, GP_A83I_S_U,
                /// GP_8300TC and GP_PT380 have cases in JudgePrinterMode, and GP_80Receipt falls to
                /// its default.
                /// </summary>
                GP_80Receipt = 135266303,
                GP_A83I = 688913,
                GP_A83I_S_U = 688914,
                GP_8300TC = 8585468,
                GP_PT380 = 229377,
                GP_8160 = 33120,
            }
        };
        /// <summary>
        /// These are small sequential indexes (0 to 11), not Printer_Mod model codes, so they
        /// cannot stand in for PrinterMod_Series values. NULL sits at 8, between model entries.
        /// </summary>
        public enum MainSelType
        { //mainwnd dlg
            GP_2120TF=0,
            GP_2120TFQR=1,
            GP_2120TF_YZHQ=2,
            GP_PT280=3,
            GP_PT380=4,
            GP_A83I =5,
            GP_A83I_S_U = 6,
            GP_8300TC=7,
            NULL = 8,
            GP_58Receipt=9,
            GP_76Receipt=10,
            GP_80Receipt=11
        };

        /**58mm 机器型号列表**/
        public static  Printer_Mod.PRINT58[] print58 =
        {
		    Printer_Mod.PRINT58.GP_5830,
		    Printer_Mod.PRINT58.GP_5850II,
		    Printer_Mod.PRINT58.GP_5860III,
		    Printer_Mod.PRINT58.GP_5860_SK,
		    Printer_Mod.PRINT58.GP_58N,
		    Printer_Mod.PRINT58.GP_58NB,
		    Printer_Mod.PRINT58.GP_5890,
		    Printer_Mod.PRINT58.GP_5890X,
		    Printer_Mod.PRINT58.GP_5890XIII,
		    Printer_Mod.PRINT58.GP_58100,
		    Printer_Mod.PRINT58.GP_58120I_II,
		    Printer_Mod.PRINT58.GP_58110,
		    Printer_Mod.PRINT58.GP_58130,
		    Printer_Mod.PRINT58.GP_58130M,
		    Printer_Mod.PRINT58.GP_58130IVC_SK,
		    Printer_Mod.PRINT58.GP_5870II,
		    Printer_Mod.PRINT58.GP_5870III,
		    Printer_Mod.PRINT58.GP_58L,
		    Printer_Mod.PRINT58.PRP_058KRI
	    };

        /**76mm 机器型号列表**/
        public static Printer_Mod.PRINT76[] print76 =
        {
		    Printer_Mod.PRINT76.GP_7635III,
		    Printer_Mod.PRINT76.GP_7645,
		    Printer_Mod.PRINT76.GP_7645II,
		    Printer_Mod.PRINT76.GP_7645III,
		    Printer_Mod.PRINT76.GP_7635K,
		    Printer_Mod.PRINT76.GP_76NI,
		    Printer_Mod.PRINT76.GP_PRO5
	    };

        /**80mm 机器型号列表**/
        public static Printer_Mod.PRINT80[] print80 =
        {
		     Printer_Mod.PRINT80.GP_8160
	    };

        /// <summary>
        /// Display names for the 58 mm list. The array holds 19 strings, just as print58 holds 19
        /// codes, so position i here lines up with print58[i]; adding a model means adding to both
        /// arrays at the same index.
        /// </summary>
        public static string[] Str58Mods =
        {
             "5830",
		     "5850II",
		     "5860III",
		     "5860税控",
		     "58N",
		     "58NB",
		     "5890",
		     "5890X",
		     "5890XIII",
		     "58100",
		     "58100串网",
		     "58110",
		     "58130",
		     "58130M",
		     "58130IVC税控",
		     "5870II",
		     "5870III",
		     "58L",
		     "PRP-058K日文"
        };

        /// <summary>
        /// Seven display names, the same count as print76, matched by position.
        /// </summary>
        public static string[] Str76Mods =
        {
		     "7635III",
		     "7645",
		     "7645II",
		     "7645III",
		     "7635K",
		     "76NI",
		     "PRO5"
        };

        /// <summary>
        /// One display name, matching the single entry in print80.
        /// </summary>
        public static string[] Str80Mods =
        {
		     "8160"
        };

        /// <summary>
        /// 打印机模式//PrinterMod_Current/PrinterMod_Series

        public enum Printer_Series
        {
            /// <summary>
            /// Series values are only tested with ==, so a value that matches no branch, such as
            /// PRINTER_Receipt_Label, takes each method's fallback. That means 48-byte rows in
            /// ThermalTest, 480 bytes in PowerTest, 32-byte lines in FontTest, the 26-entry
            /// code-page list, empty width/density in the Chinese spec, and an empty list from
            /// PrintDefaultPage.
            /// </summary>
            PRINTER58 = 1408,
            PRINTER76 = 1888,
            PRINTER80 = 2048,
            PRINTER_Receipt_Label = 8480
        }
        /// <summary>
        public static uint PrinterMod_Series = 0;
        public enum PortType
        {
            PORTUART = 101,
            PORTSOCKET = 102,
            PORTUSB = 103,
            PORTLPT= 105
        }
        #region CONNECT_PARMENT 枚举
        /// <summary>
        /// 顾客联
        /// </summary>
        public enum CUSTOMER { NULL = 0, NORMAL, LIKE,PAIDANG}
        /// <summary>
        /// 存根联
        /// </summary>
        public enum Capacity_A83I { NULL = 0, MAX, NORMAL }

        /// <summary>
        /// 自检页测试语言
        /// <summary>
        public enum LanguageTest
        {
            /// <summary>
            /// GB2312TEST, GB18030TEST and BIG5TEST take the Chinese path: the FS &amp; font
            /// command, Chinese spec labels, and Big5 re-encoding for BIG5TEST. JANSTEST,
            /// KOREANTEST and INTERTEST use English labels, and only INTERTEST replaces FontTest
            /// with the code-page or default-page sample in PrintPageTest.
            /// </summary>
            GB2312TEST = 0x101,
            GB18030TEST = 0x102,
            BIG5TEST = 0x103,
            JANSTEST = 0x104,
            KOREANTEST = 0x105,
            INTERTEST = 0x106
        }
        #endregion

        /// <summary>
        /// Shared scratch text for the spec block: JudgePrinterMode writes these fields and
        /// ConnectPrinterInfo reads them straight afterwards, so the two calls belong together. Two
        /// overlapping calls would overwrite each other's text. After JudgePrinterMode returns,
        /// each field holds a full printed line with its label in front, except strInternalFont,
        /// which is printed as stored.
        /// </summary>
        static String strPrintTestHead1;
        static String strPrintTestHead2;
        static String strPrintWidth;
        static String strPrintSpeed;
        static String strPrintDensity;
        static String strInternalFont;
        static String strPrintLifeTime;
        static String strPowerSupply;
        static String strSerialInfo;
        static String strParInfo;
        static String strUSBInfo;
        static String strWirelessInfo;
        static String strNetInfo;

       
        /// <summary>
        /// 打印机 指令
        /// <summary>
        /// <---热敏测试--->
        /// </summary>
        /// <param name="SeriesMod"></param>
        /// <returns></returns>
        public static List<Byte[]> ThermalTest(Printer_Series SeriesMod)
        {
            // Returns a centred "Thermal Test" title and three raster blocks. The first is 20 rows
            // of alternating 0x55/0xAA bytes, the second 80 rows with one bit set per byte, and
            // the third another 20 rows of 0x55/0xAA, followed by left alignment and a line feed.
            List<Byte[]> Cmd_List = new List< byte[]>();
            // 48 bytes per raster row gives 48 × 8 = 384 dots, the 58 mm density that
            // JudgePrinterMode prints. PRINTER80 widens this to 72 bytes, 576 dots, and every
            // other series, PRINTER76 included, keeps 48.
            int iBytesPerLine = 48;
            if (SeriesMod == Printer_Series.PRINTER80)
            {
                iBytesPerLine = 72;
            }
            //给个条纹
            Byte[] cmdOne = { 0x1d, 0x76, 0x30, 0, (byte)(iBytesPerLine % 256), (byte)(iBytesPerLine / 256), 20, 0 };
            // One row buffer is reused for every raster row, which is why each row is copied into
            // a fresh array before it is added. Adding OneLine itself would leave every entry
            // showing whatever pattern was written last.
            byte[] OneLine = new byte[iBytesPerLine];
            int index, i, j;
            // ESC a with 1 centres the title line.
            byte[] Cmd = { 0x1B, 0x61, 0x1 };
            string str = "Thermal Test";
            Byte[] c_CmdBlackLine;
            Byte[] c_CmdBlessLine;
            Byte[] c_CmdBlackBlockLine;
            // Title order is alignment, then the ASCII text through Encoding.Default, then a line
            // feed, so the raster block starts on a fresh line.
            Cmd_List.Add(Cmd);
            Cmd_List.Add(System.Text.Encoding.Default.GetBytes(str));
            Cmd_List.Add(new byte[] { 0x0a });
            // cmdOne is the raster header 1D 76 30 00, followed by the row width in bytes (low,
            // high) and the row count (low, high); with the default width that is 48, 0, 20, 0.
            // This entry is the live cmdOne array, not a copy, so it ends with whatever row count
            // is written into cmdOne last. The later writes of 80 and then 20 leave it at 20,
            // which matches the 20 rows that follow.
            Cmd_List.Add(cmdOne);
            // Odd j gives 0xAA (10101010) and even j gives 0x55 (01010101), so neighbouring rows
            // are offset by one dot and form a checkerboard. Exactly 20 rows are added, matching
            // the header's row count.
            for (j = 0; j < 20; j++)
            {
                Byte c = 0;
                if (j % 2 == 1) { c = 0xAA; }
                else { c = 0x55; }
                for (i = 0; i < iBytesPerLine; ++i)
                {
                    OneLine[i] = c;
                }
                c_CmdBlessLine = new Byte[OneLine.Length];
                Array.Copy(OneLine, c_CmdBlessLine, OneLine.Length);
                Cmd_List.Add(c_CmdBlessLine);
            }
            // The middle block's header has to declare 80 rows, because the nested loop below
            // emits 8 bit positions × 10 rows. It is copied so that setting byte 6 back to 20
            // afterwards does not change it.
            cmdOne[6] = 80;//line =80
            c_CmdBlackLine = new Byte[cmdOne.Length];
            Array.Copy(cmdOne, c_CmdBlackLine, cmdOne.Length);
            Cmd_List.Add(c_CmdBlackLine);
            // j runs from 0 to 7 and sets only bit j in every byte, so for 10 rows at a time each
            // byte prints a single dot. As j rises, that dot moves by one position inside each
            // 8-dot group, so over the 80 rows every dot position of the line is printed on its
            // own.
            for (j = 0; j < 8; j++)
            {
                Byte c = 0;
                c = (Byte)(1 << j);
                for (index = 0; index < 10; index++)
                {
                    for (i = 0; i < iBytesPerLine; ++i) { OneLine[i] = c; }
                    c_CmdBlackBlockLine = new Byte[OneLine.Length];
                    Array.Copy(OneLine, c_CmdBlackBlockLine, OneLine.Length);
                    Cmd_List.Add(c_CmdBlackBlockLine);
                }
            }
            // The row count goes back to 20 for the closing checkerboard. This write also changes
            // the first header in the list, which still refers to cmdOne itself.
            cmdOne[6] = 20;//line =20
            c_CmdBlackBlockLine = new Byte[cmdOne.Length];
            Array.Copy(cmdOne, c_CmdBlackBlockLine, cmdOne.Length);
            Cmd_List.Add(c_CmdBlackBlockLine);
            // Same 0x55/0xAA alternation as the first block, keyed on index instead of j, giving
            // the 20 rows that the header above announces.
            for (index = 0; index < 20; index++)
            {
                Byte c = 0;
                if (index % 2 == 1) { c = 0xAA; }
                else { c = 0x55; }
                for (i = 0; i < iBytesPerLine; ++i)
                {
                    OneLine[i] = c;
                }
                c_CmdBlessLine = new Byte[OneLine.Length];
                Array.Copy(OneLine, c_CmdBlessLine, OneLine.Length);
                Cmd_List.Add(c_CmdBlessLine);
            }
            // The closing left alignment is a new array, so the centred title keeps its 1.
            c_CmdBlackLine = new Byte[] { 0x1B, 0x61, 0 };
            Cmd_List.Add(c_CmdBlackLine);
            Cmd_List.Add(new byte[] { 0x0a });
            return Cmd_List;
        }
        /// <summary>
        /// <---电源测试--->
        /// </summary>
        /// <param name="SeriesMod"></param>
        /// <returns></returns>
        public static List<Byte[]> PowerTest(Printer_Series SeriesMod)
        {

            // Returns the centred title "Power Test" and six identical solid bands. Each band is a
            // raster header for 10 rows, 480 (or 720) bytes of 0xFF and a line feed; one extra
            // line feed follows the last band.
            List<Byte[]> Cmd_List = new List< byte[]>();
            // Line_Bytes covers a whole band that is ten rows deep, and the header's width byte is
            // Line_Bytes / 10. So 480 gives 48 bytes per row (384 dots), PRINTER80's 720 gives 72
            // bytes (576 dots), and 48 × 10 = 480 matches the data length exactly.
            int Line_Bytes = 480;
            if (SeriesMod == Printer_Series.PRINTER80)
            {
                Line_Bytes = 720;
            }
            // For the default width the header comes out as 1D 76 30 00 30 00 0A 00, that is 48
            // bytes (0x30) wide and 10 rows (0x0A) high; the high width byte is 0 for both widths.
            Byte[] cmdOne = { 0x1d, 0x76, 0x30, 0, (byte)(Line_Bytes / 10 % 256), (byte)(Line_Bytes / 10 / 256), 10, 0 };
            byte[] OneLine = new byte[Line_Bytes];
            byte[] LinFeed = { 0x0a };
            // memset from the helper library fills every byte with 0xFF, so every dot of every row
            // in the band is set.
            DataProcess.memset(OneLine, 0xFF, Line_Bytes);
            int i;
            string str = "Power Test";

            byte[] Cmd = { 0x1B, 0x61,0x1 };
            Cmd_List.Add(Cmd);
            Cmd_List.Add(System.Text.Encoding.Default.GetBytes(str));
            Cmd_List.Add(LinFeed);
            // The same cmdOne, OneLine and LinFeed arrays are added six times by reference, so the
            // list holds 18 references to just three arrays. Changing one of those arrays after
            // return changes every band.
            for (i = 0; i < 6; ++i)
            {
                Cmd_List.Add(cmdOne);
                Cmd_List.Add(OneLine);
                Cmd_List.Add(LinFeed);
            }
            Cmd_List.Add(LinFeed);
            return Cmd_List;
        }
        /// <summary>
        /// 走纸切刀
        /// </summary>
        /// <param name="CutMod">切刀方式 0："全切"（送纸至切刀部分，进行切纸）； 1："半切"（送纸到打印纸的中间）； 2："走纸"（按指定长度走纸）</param>
        /// <param name="FeedUnit">走纸长度</param>
        /// <returns>打印机 指令</returns>
        public static byte[] CutPaper(byte CutMod, byte FeedUnit)
        {
            // cmd is replaced in every branch, so its initial value never reaches the caller.
            // CutMod 0 gives GS V 0x30 and 1 gives GS V 0x31; any other value, not only 2, gives
            // the four-byte GS V 0x42 form with FeedUnit appended. FeedUnit is ignored for 0 and
            // 1, and PrintPageTest calls CutPaper(0, 0).
            byte[] cmd = { 0x1d, 0x56, 0x30};
            if (CutMod == 0) cmd = new byte[] { 0x1d, 0x56, 0x30 };
            else if (CutMod == 1) cmd = new byte[] { 0x1d, 0x56, 0x31 };
            else cmd = new byte[] { 0x1d, 0x56, 0x42, FeedUnit };
            return cmd;
        }
        /// <summary>
        /// 咱无本地,以备73 84 指令
        /// </summary>
        /// <param name="boxIndex">钱箱0或钱箱1</param>
        /// <param name="onTime">on持续时间</param>
        /// <param name="offTime">off持续时间</param>
        /// <returns></returns>
        public static List<Byte[]> OpenCash(int boxIndex, Byte onTime, Byte offTime)
        {
            // Each entry is ESC p with the pin byte 0x30 + boxIndex, followed by onTime and
            // offTime. boxIndex 2 is special-cased to two commands, drawer 0 (0x30) and then
            // drawer 1 (0x31), with the same times. Any other value goes through the else branch,
            // so 0 gives 0x30, 1 gives 0x31 and 3 gives 0x33.
            List<Byte[]> Cmd_List = new List< Byte[]>();
            Byte[] cmd;
            if (boxIndex == 2)
            {
                cmd = new byte[] { 0x1b, 0x70, 0x30, onTime, offTime };
                Cmd_List.Add(cmd);
                cmd = new byte[] { 0x1b, 0x70, 0x31, onTime, offTime }; 
                Cmd_List.Add(cmd);
            }
            else {
                cmd = new byte[] { 0x1b, 0x70, (byte)(0x30 + boxIndex), onTime, offTime }; 
                Cmd_List.Add(cmd);
            }

            return Cmd_List;
        }
        /// <summary>
        /// 咱无本地,以备73 84 指令
        /// </summary>
        /// <param name="mod">打印模式</param>
        /// <returns>打印机 指令</returns>
        public static byte[] SetDefaultPage(byte mod)
        {
            // Six fixed bytes in which only index 4 (0x00 in the template) is replaced by mod. A
            // new array is created on every call, so callers can keep or change the result.
            byte[] cmd = { 0x1f,  0x1b,0x1f,0xff,0x00, 0x0a };
            cmd[4] = mod;
            return cmd;
        }
        /// <summary>
        /// 打印时间
        /// <summary>
        public static List<Byte[]> TimeInfo()
        {
            // The output is FS . with centring, the current local date and time as text, and a
            // line feed. A second prefix then repeats FS . and centring and adds ESC ! 0x28,
            // followed by the words "** completed **" and two line feeds.
            List<Byte[]> Cmd_List = new List< Byte[]>();
            Byte[] NotRePeat = { 0x1c, 0x2e, 0x1b, 0x61, 0x01 };
            Byte[] cmd = { 0x1c, 0x2e, 0x1b, 0x61, 0x01, 0x1b, 0x21, 0x28 };
            // DateTime.Now is read once, so the date and time parts all come from the same instant
            // even if a second boundary passes while the strings are built.
            DateTime dtime = System.DateTime.Now;
            // The parts are joined with ToString and no padding, so single-digit parts stay one
            // digit: 9 hours, 5 minutes and 7 seconds print as 9:5:7. The date uses year-month-day
            // order with hyphens, and two spaces separate date from time.
            string strDate = dtime.Year.ToString() + "-" + dtime.Month.ToString() + "-" + dtime.Day.ToString();
            string strTime = dtime.Hour.ToString() + ":" + dtime.Minute.ToString() + ":" + dtime.Second.ToString();
            string strDateTime = strDate + "  " + strTime;
            Byte[] Wordfeed = { 0x0a };
            Cmd_List.Add(NotRePeat);
            // The date text contains only digits, hyphens, colons and spaces, so Encoding.Default
            // yields one byte per character for it.
            Cmd_List.Add(System.Text.Encoding.Default.GetBytes(strDateTime));
            Cmd_List.Add(Wordfeed);
            Cmd_List.Add(cmd);
            strDateTime = "** completed **";
            Cmd_List.Add(System.Text.Encoding.Default.GetBytes(strDateTime));
            Cmd_List.Add(Wordfeed);
            Cmd_List.Add(Wordfeed);
            return Cmd_List;
        }
        /// <summary>
        /// 直接无本地78 84指令，可用以配置页 打印logo
        /// 
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static List<Byte[]> sendNVStream(string[] filename)
        {
            // The header is ESC @ followed by FS q n, where n is the file count cast to a byte, so
            // 256 files would give 0. After it, each file adds one size header and one bitmap
            // block, in array order.
            List<Byte[]> cmd_list = new List< Byte[]>();
            byte[] cmd = { 0x1b, 0x40, 0x1c, 0x71, (byte)filename.Length };
            cmd_list.Add(cmd);
            // bitMask[y % 8] maps the top pixel of each 8-row group to the high bit 0x80 and the
            // eighth pixel to 0x01.
            byte[] bitMask = { 128, 64, 32, 16, 8, 4, 2, 1 };
            // w and h hold the padded size of the current file and are overwritten for each file.
            uint w = 0;
            uint h = 0;
          
            foreach (String file in filename)
            {
                // The whole file is read through the reader's base stream, and the reader is
                // closed before Image.FromFile opens the same path again.
                StreamReader sr = new StreamReader(file);
                byte[] result = UsefulFunction.DataProcess.StreamToBytes(sr.BaseStream);
                sr.Close();
                byte KC1 = result[28];
                Image image =Image.FromFile(file);
                w = (uint)image.Width;
                h = (uint)image.Height;
                // Height and width are rounded up to the next multiple of 8, because the size
                // header counts whole bytes of 8 dots. A 100 × 50 image becomes w = 104 and h =
                // 56, so content needs 104 × 56 / 8 = 728 bytes. The padding rows and columns are
                // never written, so they stay 0 and print white.
                if ((image.Height % 8) != 0)
                {
                    h = h + 8 - (h % 8);
                }
                if ((image.Width % 8) != 0)
                {
                    w = w + 8 - (w % 8);
                }
                Bitmap bmp = new Bitmap(image);

                // The black/white threshold is the image's own average colour, so the cut-off
                // follows how light or dark the image is overall rather than a fixed grey level.
                double redSum = 0;
                double greenSum = 0;
                double blueSum = 0;
                // The averages below divide by the real pixel count, the pixels that are summed.
                double pixelCount = image.Width * image.Height;
                // content starts zero-filled and bits are only ever set, so white pixels and
                // padding need no writes.
                byte[] content = new byte[w * h / 8];
                // The first pass sums each channel over the real pixels only, not the padded area,
                // using one GetPixel call per pixel.
                for (int x = 0; x < image.Width; x++)
                {
                    for (int y = 0; y < image.Height; y++)
                    {
                        Color color = bmp.GetPixel(x, y);
                        redSum += color.R;
                        greenSum += color.G;
                        blueSum += color.B;
                    }
                }
                // Each channel average is truncated to an integer. For example, channel means of
                // 200.6, 180.2 and 90.9 become 200, 180 and 90.
                int redpoint = (int)(redSum / pixelCount);
                int greenpoint = (int)(greenSum / pixelCount);
                int bluepoint = (int)(blueSum / pixelCount);
                // The second pass marks a pixel black when its weighted luminance (0.299 R + 0.587
                // G + 0.114 B, the BT.601 weights) is strictly below the luminance of the average
                // colour. A pixel exactly at that level stays white, so an image of one uniform
                // colour prints blank.
                for (int x = 0; x < image.Width; x++)
                {
                    for (int y = 0; y < image.Height; y++)
                    {
                        Color color = bmp.GetPixel(x, y);
                        // The data is column-major: each column of the padded image takes h / 8
                        // bytes, and byte (x * h / 8) + (y / 8) holds an 8-row group of column x.
                        // With h = 56, pixel (2, 13) lands in byte 2 × 7 + 1 = 15 with mask
                        // bitMask[5] = 0x04.
                        if (0.299 * color.R + 0.587 * color.G + 0.114 * color.B < 0.299 * redpoint + 0.587 * greenpoint + 0.114 * bluepoint)
                            content[(x * h / 8) + (y / 8)] |= bitMask[y % 8];
                    }
                }
               // Four size bytes, w / 8 and h / 8, each written low byte first; for the 104 × 56
               // example they are 13, 0, 7, 0. The size is added before the content so that each
               // bitmap is preceded by its dimensions.
               cmd = new byte[4] { (byte)((w / 8) % 256), (byte)((w / 8) / 256), (byte)((h / 8) % 256), (byte)((h / 8) / 256) };
                cmd_list.Add(cmd);
                cmd_list.Add(content);
                // Both the Image and the Bitmap built from it are disposed for each file; an Image
                // loaded with FromFile keeps its file open until it is disposed.
                image.Dispose();
                bmp.Dispose();
            }
            // The list holds the FS q header, then for each file a 4-byte size and its bitmap, so
            // it has 1 + 2 × file-count entries.
            return cmd_list;
        }

        /// <summary>
        /// LOGO模式78 84(现暂无)
        /// </summary>
        /// <returns></returns>
        public static List<Byte[]> PrintNV(Byte photoMod , Byte printIndex)
        {
            // ESC @ resets the printer, ESC a 1 centres, and FS p prints a stored image.
            // printIndex goes into byte 5 and photoMod into byte 6, the reverse of the parameter
            // order.
            List<Byte[]> Cmd_List = new List< Byte[]>();
            Byte[] cmd = { 0x1b, 0x40 };
            Cmd_List.Add(cmd);
            Byte[] cmd2 = { 0x1b, 0x61, 0x1, 0x1c, 0x70, 0x00, 0x00 };
            cmd2[5] = printIndex;
            cmd2[6] = photoMod;
            Cmd_List.Add(cmd2);
            return Cmd_List;
        }
        /// <summary>
        /// 打印自检页
        /// </summary>
        /// <param name="m_AddThermalTest">打印热敏测试页</param>
        /// <param name="m_AddPowerTest">打印电源测试页</param>
        /// <param name="m_LanguageTest">语言类型 GB2312/GB18030/BIG5/日文/韩文/国际</param>
        /// <param name="PrinterMod_Current">打印机型号</param>
        /// <param name="Is_allPageCode">是否国际代码页</param>
        /// <returns>打印机 指令</returns>
        public static List<Byte[]> PrintPageTest(bool m_AddThermalTest, bool m_AddPowerTest, LanguageTest m_LanguageTest, Printer_Series PrinterMod_Current,bool Is_allPageCode)
        {
            // The page is built in this order: StabInit, one of two font commands, the spec block
            // from ConnectPrinterInfo, StabInit again, the language sample, the time footer, the
            // optional thermal and power patterns, four line feeds, a full cut, and a pulse to
            // both drawers.
            List<Byte[]> Cmd_List = new List<byte[]>();
            // StabInit, Fontb and FontA are single arrays that can be added to the list more than
            // once, so the list may hold the same reference several times.
            Byte[] StabInit = { 0x1d, 0x40 };
            Byte[] Fontb = { 0x1c, 0x26 };
            Byte[] FontA = { 0x1c, 0x2e };
            //init stab printer
            Cmd_List.Add(StabInit);
            // The three Chinese tests start with Fontb (1C 26); Japanese, Korean and international
            // start with FontA (1C 2E).
            if (m_LanguageTest == LanguageTest.GB2312TEST ||
                m_LanguageTest == LanguageTest.GB18030TEST ||
                m_LanguageTest == LanguageTest.BIG5TEST)
            {
                Cmd_List.Add(Fontb);
            }
            else
            {
                Cmd_List.Add(FontA);
            }
            // ConnectPrinterInfo runs JudgePrinterMode first, so the static spec strings are
            // rebuilt here from m_LanguageTest, PrinterMod_Current and the static
            // PrinterMod_Series.
            List<Byte[]> printers = ConnectPrinterInfo(m_LanguageTest, PrinterMod_Current);
            foreach (Byte[] bytes in printers)
            {
                Cmd_List.Add(bytes);
            }
            // StabInit is sent again after the spec block, between the spec block and the sample
            // section.
            Cmd_List.Add(StabInit);

            Byte[] words;
            int[] Pages;
            // Code pages for the all-pages test: 13 for PRINTER76, 71 for PRINTER80, and 26 for
            // every other series, PRINTER58 included. 0xFF appears in all three lists; in the
            // PRINTER80 list it comes before 0x32 to 0x59 rather than last.
            if (PrinterMod_Current == Printer_Series.PRINTER76)
            {
                Pages = new int[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x10, 0x11, 0x12, 0x13, 0x15, 0x16, 0xFF };
            }
            else if (PrinterMod_Current == Printer_Series.PRINTER80)
            {
                Pages = new int[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0A, 0x10, 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18, 0x19, 0x1B, 0x1C, 0x1D, 0x1E, 0x1F, 0x20, 0x21, 0x22, 0x23, 0xFF, 0x32, 0x33, 0x34, 0x35, 0x36, 0x37, 0x38, 0x39, 0x3A, 0x3B, 0x3C, 0x3D, 0x3E, 0x3F, 0x40, 0x41, 0x42, 0x43, 0x44, 0x45, 0x46, 0x47, 0x48, 0x49, 0x4A, 0x4B, 0x4C, 0x4D, 0x4E, 0x4F, 0x50, 0x51, 0x52, 0x53, 0x54, 0x55, 0x56, 0x57, 0x58, 0x59 };
            }
            else
            {
                Pages = new int[] { 0x00, 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0A, 0x10, 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18, 0x19, 0x1B, 0x1C, 0x1D, 0x1E, 0xFF };
            }
            // INTERTEST with Is_allPageCode walks every page in Pages. INTERTEST without it prints
            // PrintDefaultPage with Fontb set to true. Every other language prints FontTest.
            if (m_LanguageTest == LanguageTest.INTERTEST)
            {
                if (Is_allPageCode)
                {
                    Cmd_List.Add(FontA);
                    // For each page, ESC t selects it and a label shows the page number in decimal
                    // (0x10 prints as "code page 16"). Then come the 64 bytes 0x80 to 0xBF and two
                    // line feeds, so only the first half of the high range is shown.
                    for (int i = 0; i < Pages.Length; ++i)
                    {
                        Cmd_List.Add(new Byte[] { 0x1b, 0x74, (byte)Pages[i] });
                        Cmd_List.Add(System.Text.Encoding.Default.GetBytes("code page " + Pages[i].ToString() + "\n"));
                        words = new Byte[0x40];
                        for (int j = 0; j < 0x40; j++) { words[j] = (byte)(0x80 + j); }
                        Cmd_List.Add(words);
                        Cmd_List.Add(new byte[] { 0x0a, 0x0a });
                    }
                    // Fontb is sent after the last page, so the sequence ends with the same font
                    // command the Chinese tests started with.
                    Cmd_List.Add(Fontb);
                }
                else
                {
                    // The Fontb argument is always true here, so the 76/80 sample prints the 128
                    // high codes twice and the 58 sample prints its table under both ESC M
                    // settings.
                    List<Byte[]> printer_defs = PrintDefaultPage(PrinterMod_Current, true);
                    foreach (Byte[] bytes in printer_defs)
                    {
                        Cmd_List.Add(bytes);
                    }
                }
            }
            else
            {
                // Besides the series argument, FontTest reads the static PrinterMod_Series to
                // decide whether to use the PRP_058KRI byte ranges.
                List<Byte[]> fonts = FontTest(m_LanguageTest, PrinterMod_Current);
                foreach(Byte[] bytes in fonts)
                {
                    Cmd_List.Add(bytes);
                }
            }
            // TimeInfo adds the local time and the completed line before the optional patterns, so
            // the patterns print below it.
            List<Byte[]> items = TimeInfo();
            foreach(Byte[] item in items)
            {
                Cmd_List.Add(item);
            }
            // ThermalTest and PowerTest get the same series value, so a PRINTER80 page uses
            // 72-byte rows in both.
            if (m_AddThermalTest)
            {
                items = ThermalTest(PrinterMod_Current);
                foreach (Byte[] item in items)
                {
                    Cmd_List.Add(item);
                }
            }
            if (m_AddPowerTest)
            {
                items = PowerTest(PrinterMod_Current);
                foreach (Byte[] item in items)
                {
                    Cmd_List.Add(item);
                }
            }
            // Four line feeds come before CutPaper(0, 0), the GS V 0x30 form. OpenCash(2, 0xFF,
            // 0xFF) then adds one pulse each for drawer 0 and drawer 1, with 0xFF as both the on
            // and off time.
            Cmd_List.Add(new Byte[] { 0x0a, 0x0a, 0x0a, 0x0a });
            Cmd_List.Add(CutPaper(0, 0));
            items =OpenCash(2, 0xFF, 0xFF);
            foreach (Byte[] item in items)
            {
                Cmd_List.Add(item);
            }
            return Cmd_List;
        }

        /// <summary>
        /// 终测结束之前的机器型号字符串,设置四项参数的技术指标
        /// <summary>
        /// <param name="m_LanguageIndex">指定语言类型</param>
        /// <param name="SeriesMod"></param>
        private static void JudgePrinterMode(LanguageTest m_LanguageTest,Printer_Series SeriesMod)
        {
            // Fills the static spec fields in two stages. A switch on m_LanguageTest picks Chinese
            // or English labels and the width/density values, and inside it a switch on
            // PrinterMod_Series picks speed, life, power and interface values. Each label is then
            // prefixed to its value, and for BIG5TEST every line is finally converted to
            // traditional characters.
            string str_Head1 = "联机测试";
            string str_Head2 = "技术指标:";
            string str_PageWidth = "* 打印宽度: ";
            string str_PrintSpeed = "* 打印速度: ";
            string str_Density = "* 打印密度: ";
            string str_LifeTime = "* 使用寿命: ";
            string str_PowerCharac = "* 电源要求: ";
            string str_SerialIntf = "* 串行接口: ";
            string str_ParallelIntf = "* 并行接口: ";
            string str_USBIntf = "* USB 接口: ";
            string str_WirelessIntf = "* 无线接口: ";
            string str_LanIntf = "* 网络接口: ";
            // The three Chinese tests share one block. BIG5TEST has no labels of its own; its text
            // is converted at the end instead.
            switch (m_LanguageTest)
            {
                case LanguageTest.GB2312TEST:
                case LanguageTest.GB18030TEST:
                case LanguageTest.BIG5TEST:
                    {
                        // On the Chinese path width and density depend on the SeriesMod argument:
                        // 58 gives 48 mm with 384 dots, 80 gives 80 mm with 576 dots, and any
                        // series other than 58, 76 or 80 leaves both blank.
                        if (SeriesMod == Printer_Series.PRINTER58)
                        {
                            strPrintWidth = "48毫米/行";
                            strPrintDensity = "384点/行";
                        }
                        else if (SeriesMod == Printer_Series.PRINTER76)
                        {
                            // For PRINTER76 the density value is blank and its label is swapped
                            // for a different one. ConnectPrinterInfo prints strInternalFont
                            // instead of strPrintDensity for this series, so that line never
                            // reaches the page. The other labels here are reassigned without their
                            // trailing space.
                            strPrintWidth = "76毫米";
                            strPrintDensity = "";
                            str_Head1 = "联机测试";
                            str_Head2 = "技术指标:";
                            str_PageWidth = "* 打印宽度:";
                            str_PrintSpeed = "* 打印速度:";
                            str_Density = "* 硬字库:";
                            str_LifeTime = "* 使用寿命:";
                            str_PowerCharac = "* 电源要求:";
                            str_SerialIntf = "* 串行接口:";
                            str_ParallelIntf = "* 并行接口:";
                            str_USBIntf = "* USB 接口:";
                            str_WirelessIntf = "* 无线接口:";
                            str_LanIntf = "* 网络接口:";
                        }
                        else if (SeriesMod == Printer_Series.PRINTER80)
                        {
                            strPrintWidth = "80毫米";
                            strPrintDensity = "576点/行";
                        }
                        else
                        {
                            strPrintWidth = "";
                            strPrintDensity = "";
                        }
                        // This inner switch reads PrinterMod_Series, not SeriesMod, so the width
                        // line follows the series argument while every other line follows the
                        // model code. Codes with no case here, such as GP_5860_SK, GP_58110, the
                        // three *Receipt codes and the initial 0, fall to default and print their
                        // labels with empty values. Each case casts an enum constant to int, which
                        // converts to the uint switch type because every code is positive.
                        switch(PrinterMod_Series)
                        {
                            //58打印机
                            case (int)Printer_Mod.PRINT58.GP_5830:
                                //"GP-5830"
                                {
                                    // Each model case sets all eight model-specific fields, so
                                    // none of them keeps text from an earlier call.
                                    strPrintSpeed = "30毫米/秒";
                                    strPrintLifeTime = "50公里";
                                    strPowerSupply = "DC 5V/3A";
                                    strSerialInfo = "2400/4800/9600/38400/57600/115200bps,N,8,1;DB10/Male";
                                    strParInfo = "DB20/Male";
                                    strUSBInfo = "无";
                                    strWirelessInfo = "无";
                                    strNetInfo = "无";
                                }break;
                            case (int)Printer_Mod.PRINT58.GP_5850II:
                                //"GP-5850II"
                                {
                                    strPrintSpeed = "50毫米/秒";
                                    strPrintLifeTime = "50公里";
                                    strPowerSupply = "DC 8.5V/3A";
                                    strSerialInfo = "2400/4800/9600/38400/57600/115200bps,N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "无";
                                    strWirelessInfo = "无";
                                    strNetInfo = "无";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_5860III:
                                //"GP-5860III"
                                {
                                    strPrintSpeed = "60毫米/秒";
                                    strPrintLifeTime = "50公里";
                                    strPowerSupply = "DC 8.5V/3A";
                                    strSerialInfo = "2400/4800/9600/38400/57600/115200bps,N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "无";
                                    strWirelessInfo = "无";
                                    strNetInfo = "无";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_58N://
                                //"GP-58N"
                                {
                                    strPrintSpeed = "70毫米/秒";
                                    strPrintLifeTime = "50公里";
                                    strPowerSupply = "DC 8.5V/2A";
                                    strSerialInfo = "无";
                                    strParInfo = "无";
                                    strUSBInfo = "USB1.2协议";
                                    strWirelessInfo = "无";
                                    strNetInfo = "无";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_58NB://
                                //"GP-58NB"
                                {
                                    strPrintSpeed = "90毫米/秒";
                                    strPrintLifeTime = "50公里";
                                    strPowerSupply = "DC 8.5V/3A";
                                    strSerialInfo = "无";
                                    strParInfo = "无";
                                    strUSBInfo = "USB1.2协议";
                                    strWirelessInfo = "无";
                                    strNetInfo = "无";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_5890:
                                //"GP-5890"
                                {
                                    strPrintSpeed = "90毫米/秒";
                                    strPrintLifeTime = "50公里";
                                    strPowerSupply = "DC 12V/3A";
                                    strSerialInfo = "2400/4800/9600/38400/57600/115200bps,N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "USB1.1协议";
                                    strWirelessInfo = "2.4G频段无线通信";
                                    strNetInfo = "无";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_5890X:
                                //"GP-5890X"
                                {
                                    strPrintSpeed = "90毫米/秒";
                                    strPrintLifeTime = "50公里";
                                    strPowerSupply = "DC 12V/3A";
                                    strSerialInfo = "2400/4800/9600/38400/57600/115200bps,N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "USB1.1协议";
                                    strWirelessInfo = "2.4G频段无线通信";
                                    strNetInfo = "无";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_5890XIII:
                                //"GP-5890XIII"
                                {
                                    strPrintSpeed = "90毫米/秒";
                                    strPrintLifeTime = "50公里";
                                    strPowerSupply = "DC 12V/3A";
                                    strSerialInfo = "2400/4800/9600/38400/57600/115200bps,N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "USB1.1协议";
                                    strWirelessInfo = "2.4G频段无线通信";
                                    strNetInfo = "RJ45;10 Base-T,TCP/IP协议";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_58100://
                                //"GP-58100"
                                {
                                    strPrintSpeed = "100毫米/秒";
                                    strPrintLifeTime = "100公里";
                                    strPowerSupply = "DC 12V/3A";
                                    strSerialInfo = "2400/4800/9600/38400/57600/115200bps,N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "USB1.1协议";
                                    strWirelessInfo = "2.4G频段无线通信";
                                    strNetInfo = "RJ45;10 Base-T,TCP/IP协议";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_58120I_II://
                                //"GP-58120I/II"
                                {
                                    strPrintSpeed = "100毫米/秒";
                                    strPrintLifeTime = "100公里";
                                    strPowerSupply = "DC 12V/2A";
                                    strSerialInfo = "2400/4800/9600/38400/57600/115200bps,N,8,1;DB25/Male";
                                    strParInfo = "无";
                                    strUSBInfo = "无";
                                    strWirelessInfo = "无";
                                    strNetInfo = "RJ45;10 Base-T,TCP/IP协议";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_58130://
                                //"GP-58130"
                                {
                                    strPrintSpeed = "130毫米/秒";
                                    strPrintLifeTime = "150公里";
                                    strPowerSupply = "DC 12V/3A";
                                    strSerialInfo = "2400/4800/9600/38400/57600/115200bps,N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "USB1.1协议";
                                    strWirelessInfo = "2.4G频段无线通信";
                                    strNetInfo = "RJ45;10 Base-T,TCP/IP协议";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_58130M://
                                //"GP-58130M"
                                {
                                    strPrintSpeed = "130毫米/秒";
                                    strPrintLifeTime = "150公里";
                                    strPowerSupply = "DC 12V/3A";
                                    strSerialInfo = "2400/4800/9600/38400/57600/115200bps,N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "USB1.1协议";
                                    strWirelessInfo = "2.4G频段无线通信";
                                    strNetInfo = "RJ45;10 Base-T,TCP/IP协议";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_58130IVC_SK:
                                //"GP-58130IVC_SK"
                                {
                                    strPrintSpeed = "130毫米/秒";
                                    strPrintLifeTime = "150公里";
                                    strPowerSupply = "DC 12V/3A";
                                    strSerialInfo = "9600/19200/38400/115200bps,N,8,1;DB25/Male";
                                    strParInfo = "无";
                                    strUSBInfo = "USB1.2协议";
                                    strWirelessInfo = "无";
                                    strNetInfo = "无";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_5870II://
                                //"G2P-5870II"
                                {
                                    strPrintSpeed = "70毫米/秒";
                                    strPrintLifeTime = "50公里";
                                    strPowerSupply = "DC 8.5V/3A";
                                    strSerialInfo = "2400/4800/9600/38400/57600/115200bps,N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "无";
                                    strWirelessInfo = "无";
                                    strNetInfo = "无";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_5870III://
                                //"GP-5870III"
                                {
                                    strPrintSpeed = "70毫米/秒";
                                    strPrintLifeTime = "50公里";
                                    strPowerSupply = "DC 8.5V/3A";
                                    strSerialInfo = "2400/4800/9600/38400/57600/115200bps,N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "无";
                                    strWirelessInfo = "无";
                                    strNetInfo = "无";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_58L:
                                //"GP-58L
                                {
                                    strPrintSpeed = "70毫米/秒";
                                    strPrintLifeTime = "50公里";
                                    strPowerSupply = "DC 8.5V/3A";
                                    strSerialInfo = "无";
                                    strParInfo = "无";
                                    strUSBInfo = "USB1.2协议";
                                    strWirelessInfo = "无";
                                    strNetInfo = "无";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.PRP_058KRI://
                                //"PRP-058K"
                                {
                                    strPrintSpeed = "90毫米/秒";
                                    strPrintLifeTime = "100公里";
                                    strPowerSupply = "DC 12V/3A";
                                    strSerialInfo = "2400/4800/9600/38400/57600/115200bps,N,8,1;DB25/Male";
                                    strParInfo = "无";
                                    strUSBInfo = "USB1.1协议";
                                    strWirelessInfo = "无";
                                    strNetInfo = "无";
                                }
                                break;
                            // The three 2120TF codes share one case and print identical
                            // specifications.
                            case (int)Printer_Mod.PRINT58.GP_2120TF:
                            case (int)Printer_Mod.PRINT58.GP_2120TFQR:
                            case (int)Printer_Mod.PRINT58.GP_2120TF_YZHQ:
                                //"GP-2120TF"
                                {
                                    strPrintSpeed = "90毫米/秒";
                                    strPrintLifeTime = "50公里";
                                    strPowerSupply = "DC 12V/4A";
                                    strSerialInfo = "有";
                                    strParInfo = "无";
                                    strUSBInfo = "USB2.0协议";
                                    strWirelessInfo = "有";
                                    strNetInfo = "无";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_PT280:
                                //"GP-PT280"
                                {
                                    strPrintSpeed = "60毫米/秒";
                                    strPrintLifeTime = "50公里";
                                    strPowerSupply = "DC 9V/1A";
                                    strSerialInfo = "虚拟串口";
                                    strParInfo = "无";
                                    strUSBInfo = "USB2.0协议";
                                    strWirelessInfo = "有";
                                    strNetInfo = "无";
                                }
                                break;
                                //76打印机
                            case (int)Printer_Mod.PRINT76.GP_7635III:
                                //"GP-7635III"
                                {
                                    // Only the PRINT76 cases assign strInternalFont. It is printed
                                    // without a label, and the newline plus run of spaces inside
                                    // it pushes each further font onto its own indented line.
                                    strPrintSpeed = "4.5行/秒";
                                    strInternalFont = "FontA(9x9)\n           FontB(7x9)\n           Chinese(16x16)";
                                    strPrintLifeTime = "10 million lines";
                                    strPowerSupply = "DC 24V/2A";
                                    strSerialInfo = "4800/9600/19200/38400bps,           N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "USB1.1协议";
                                    strWirelessInfo = "无";
                                    strNetInfo = "RJ45;Ethernet;\n           10 Base-T,TCP/IP协议";
                                }
                                break;
                            case (int)Printer_Mod.PRINT76.GP_7645:
                                //"GP-7645"
                                {
                                    strPrintSpeed = "4.5行/秒";
                                    strInternalFont = "FontA(9x9)\n           FontB(7x9)\n           Chinese(16x16)";
                                    strPrintLifeTime = "10 million lines";
                                    strPowerSupply = "DC 24V/2A";
                                    strSerialInfo = "4800/9600/19200/38400bps,           N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "USB1.1协议";
                                    strWirelessInfo = "无";
                                    strNetInfo = "RJ45;Ethernet;\n           10 Base-T,TCP/IP协议";
                                }
                                break;
                            case (int)Printer_Mod.PRINT76.GP_7645II:
                                //"GP-7645II"
                                {
                                    strPrintSpeed = "4.5行/秒";
                                    strInternalFont = "FontA(9x9)\n           FontB(7x9)\n           Chinese(16x16)";
                                    strPrintLifeTime = "10 million lines";
                                    strPowerSupply = "DC 24V/2A";
                                    strSerialInfo = "4800/9600/19200/38400bps,           N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "USB1.1协议";
                                    strWirelessInfo = "无";
                                    strNetInfo = "RJ45;Ethernet;\n           10 Base-T,TCP/IP协议";
                                }
                                break;
                            case (int)Printer_Mod.PRINT76.GP_7645III:
                                //"GP-7645III"
                                {
                                    strPrintSpeed = "4.5行/秒";
                                    strInternalFont = "FontA(9x9)\n           FontB(7x9)\n           Chinese(16x16)";
                                    strPrintLifeTime = "10 million lines";
                                    strPowerSupply = "DC 24V/2A";
                                    strSerialInfo = "4800/9600/19200/38400bps,           N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "USB1.1协议";
                                    strWirelessInfo = "无";
                                    strNetInfo = "RJ45;Ethernet;\n           10 Base-T,TCP/IP协议";
                                }
                                break;
                            case (int)Printer_Mod.PRINT76.GP_7635K://7635K"
                                //"GP-7635K"
                                {
                                    strPrintSpeed = "3.5行/秒";
                                    strInternalFont = "FontA(9x9)\n           FontB(7x9)\n           Chinese(16x16)";
                                    strPrintLifeTime = "5 million lines";
                                    strPowerSupply = "DC 24V/2A";
                                    strSerialInfo = "4800/9600/19200/38400bps,           N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "USB1.1协议";
                                    strWirelessInfo = "无";
                                    strNetInfo = "无";
                                }
                                break;
                            case (int)Printer_Mod.PRINT76.GP_76NI:
                                //"GP-76NI"
                                {
                                    strPrintSpeed = "5行/秒";
                                    strInternalFont = "FontA(9x9)\n           FontB(7x9)\n           Chinese(16x16)";
                                    strPrintLifeTime = "5 million lines";
                                    strPowerSupply = "DC 24V/2A";
                                    // In the GP_76NI case the serial, parallel and network values
                                    // wrap onto extra lines with explicit newlines plus spaces, in
                                    // the same way as the font text.
                                    strSerialInfo = "4800/9600/19200/\n           38400bps,N,8,1;\n           DB25/Male";
                                    strParInfo = "CENTRONICS;\n           IEEE 1284";
                                    strUSBInfo = "USB1.1协议";
                                    strWirelessInfo = "无";
                                    strNetInfo = "RJ45;Ethernet;\n           10 Base-T,TCP/IP\n           协议";
                                }
                                break;
                            case (int)Printer_Mod.PRINT76.GP_PRO5://PRO5
                                //"GP-PRO5"
                                {
                                    strPrintSpeed = "4.5行/秒";
                                    strInternalFont = "FontA(9x9)\n           FontB(7x9)\n           Chinese(16x16)";
                                    strPrintLifeTime = "10 million lines";
                                    strPowerSupply = "DC 24V/2A";
                                    strSerialInfo = "4800/9600/19200/38400bps,           N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "USB1.1协议";
                                    strWirelessInfo = "无";
                                    strNetInfo = "RJ45;Ethernet;\n           10 Base-T,TCP/IP协议";
                                }
                                break;
                                //80打印机
                            case (int)Printer_Mod.PRINT80.GP_8160:
                                //"GP-8160"
                                {
                                    strPrintSpeed = "160毫米/秒";
                                    strPrintLifeTime = "100公里";
                                    strPowerSupply = "DC 24V/2A";
                                    strSerialInfo = "有";
                                    strParInfo = "无";
                                    strUSBInfo = "USB2.0协议";
                                    strWirelessInfo = "有";
                                    strNetInfo = "无";
                                }
                                break;
                            case (int)Printer_Mod.PRINT80.GP_A83I://
                                //"GP-A83I
                                {
                                    strPrintSpeed = "130毫米/秒";
                                    strPrintLifeTime = "50公里";
                                    strPowerSupply = "DC 24V/2A";
                                    strSerialInfo = "无";
                                    strParInfo = "无";
                                    strUSBInfo = "USB2.0协议";
                                    strWirelessInfo = "有";
                                    strNetInfo = "无";
                                }
                                break;
                            case (int)Printer_Mod.PRINT80.GP_A83I_S_U://
                                //"GP-A83I(S/U)"
                                {
                                    strPrintSpeed = "130毫米/秒";
                                    strPrintLifeTime = "50公里";
                                    strPowerSupply = "DC 24V/2A";
                                    strSerialInfo = "有";
                                    strParInfo = "无";
                                    strUSBInfo = "USB2.0协议";
                                    strWirelessInfo = "有";
                                    strNetInfo = "无";
                                }
                                break;
                            case (int)Printer_Mod.PRINT80.GP_8300TC:
                                //"GP-8300TC"
                                {
                                    strPrintSpeed = "300毫米/秒";
                                    strPrintLifeTime = "100公里";
                                    strPowerSupply = "DC 24V/2A";
                                    strSerialInfo = "有";
                                    strParInfo = "无";
                                    strUSBInfo = "USB2.0协议";
                                    strWirelessInfo = "有";
                                    strNetInfo = "无";
                                }
                                break;
                            case (int)Printer_Mod.PRINT80.GP_PT380:
                                //"GP-PT380"
                                {
                                    strPrintSpeed = "60毫米/秒";
                                    strPrintLifeTime = "50公里";
                                    strPowerSupply = "DC 9V/1A";
                                    strSerialInfo = "虚拟串口";
                                    strParInfo = "无";
                                    strUSBInfo = "USB2.0协议";
                                    strWirelessInfo = "有";
                                    strNetInfo = "无";
                                }
                                break;
                            // The default case clears the eight model fields so that text from an
                            // earlier call does not carry over; strInternalFont is left unchanged
                            // here.
                            default:
                                {
                                    strPrintSpeed = "";
                                    strPrintLifeTime = "";
                                    strPowerSupply = "";
                                    strSerialInfo = "";
                                    strParInfo = "";
                                    strUSBInfo = "";
                                    strWirelessInfo = "";
                                    strNetInfo = "";
                                    break;
                                }
                        }
                    }
                    break;
                default:
                    {
                        // Every language other than the three Chinese ones arrives here, INTERTEST
                        // included, which gets the plain "TEST" heading.
                        if (m_LanguageTest == LanguageTest.JANSTEST)
                            str_Head1 = "Japanese TEST";
                        else if (m_LanguageTest == LanguageTest.KOREANTEST)
                            str_Head1 = "Korean TEST";
                        else
                            str_Head1 = "TEST";

                        str_Head2 = "Simple Specification:";
                        str_PageWidth = "* Printing paper: ";
                        str_PrintSpeed = "* Printing speed: ";
                        str_Density = "* Print density: ";
                        str_LifeTime = "* Reliability: ";
                        str_PowerCharac = "* Power supply: ";
                        str_SerialIntf = "* Serial interface: ";
                        str_ParallelIntf = "* Parallel interface: ";
                        str_USBIntf = "* USB interface: ";
                        str_WirelessIntf = "* Wireless interface: ";
                        str_LanIntf = "* Lan interface: ";
                        // The English path always states 48mm/Line and 384Dot/Line, whatever
                        // SeriesMod is.
                        strPrintWidth = "48mm/Line";
                        strPrintDensity = "384Dot/Line";
                        switch (PrinterMod_Series)
                        {
                            // This switch covers the same set of model codes as the Chinese one
                            // but is a separate copy, so changing a value in one leaves the other
                            // as it is. Some entries differ between them: for the 2120TF codes the
                            // Chinese case gives a short yes for serial, while this one lists baud
                            // rates.
                            case (int)Printer_Mod.PRINT58.GP_5830:
                                //"GP-5830"
                                {
                                    strPrintSpeed = "30mm/sec";
                                    strPrintLifeTime = "50KM";
                                    strPowerSupply = "DC 5V/3A";
                                    strSerialInfo = "2400/4800/9600/38400/57600/115200bps,N,8,1;DB10/Male";
                                    strParInfo = "DB20/Male";
                                    strUSBInfo = "None";
                                    strWirelessInfo = "None";
                                    strNetInfo = "None";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_5850II:
                                //"GP-5850II"
                                {
                                    strPrintSpeed = "50mm/sec";
                                    strPrintLifeTime = "50KM";
                                    strPowerSupply = "DC 8.5V/3A";
                                    strSerialInfo = "2400/4800/9600/38400/57600/115200bps,N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "None";
                                    strWirelessInfo = "None";
                                    strNetInfo = "None";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_5860III:
                                //"GP-5860III"
                                {
                                    strPrintSpeed = "60mm/sec";
                                    strPrintLifeTime = "50KM";
                                    strPowerSupply = "DC 8.5V/3A";
                                    strSerialInfo = "2400/4800/9600/38400/57600/115200bps,N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "None";
                                    strWirelessInfo = "None";
                                    strNetInfo = "None";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_58N:
                                //"GP-58N"
                                {
                                    strPrintSpeed = "70mm/sec";
                                    strPrintLifeTime = "50KM";
                                    strPowerSupply = "DC 8.5V/3A";
                                    strSerialInfo = "None";
                                    strParInfo = "None";
                                    strUSBInfo = "USB1.2 Protocol";
                                    strWirelessInfo = "None";
                                    strNetInfo = "None";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_58NB:
                                //"GP-58NB"
                                {
                                    strPrintSpeed = "90mm/s";
                                    strPrintLifeTime = "50KM";
                                    strPowerSupply = "DC 8.5V/3A";
                                    strSerialInfo = "None";
                                    strParInfo = "None";
                                    strUSBInfo = "USB1.2 Protocol";
                                    strWirelessInfo = "None";
                                    strNetInfo = "None";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_5890:
                                //"GP-5890"
                                {
                                    strPrintSpeed = "90mm/sec";
                                    strPrintLifeTime = "50KM";
                                    strPowerSupply = "DC 12V/3A";
                                    strSerialInfo = "2400/4800/9600/38400/57600/115200bps,N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "USB1.1 Protocol";
                                    strWirelessInfo = "2.4G band wireless communication";
                                    strNetInfo = "None";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_5890X:
                                //"GP-5890X"
                                {
                                    strPrintSpeed = "90mm/sec";
                                    strPrintLifeTime = "50KM";
                                    strPowerSupply = "DC 12V/3A";
                                    strSerialInfo = "2400/4800/9600/38400/57600/115200bps,N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "USB1.1 Protocol";
                                    strWirelessInfo = "2.4G band wireless communication";
                                    strNetInfo = "None";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_5890XIII:
                                //"GP-5890XIII"
                                {
                                    strPrintSpeed = "90mm/sec";
                                    strPrintLifeTime = "50KM";
                                    strPowerSupply = "DC 12V/3A";
                                    strSerialInfo = "2400/4800/9600/38400/57600/115200bps,N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "USB1.1 Protocol";
                                    strWirelessInfo = "2.4G band wireless communication";
                                    strNetInfo = "RJ45;10 Base-T,TCP/IP protocol";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_58100:
                                //"GP-58100"
                                {
                                    strPrintSpeed = "100mm/sec";
                                    strPrintLifeTime = "100KM";
                                    strPowerSupply = "DC 12V/3A";
                                    strSerialInfo = "2400/4800/9600/38400/57600/115200bps,N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "USB1.1 Protocol";
                                    strWirelessInfo = "2.4G band wireless communication";
                                    strNetInfo = "RJ45;10 Base-T,TCP/IP Protocol";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_58120I_II:
                                //"GP-58120I/II"
                                {
                                    strPrintSpeed = "100mm/sec";
                                    strPrintLifeTime = "100KM";
                                    strPowerSupply = "DC 12V/2A";
                                    strSerialInfo = "2400/4800/9600/38400/57600/115200bps,N,8,1;DB25/Male";
                                    strParInfo = "None";
                                    strUSBInfo = "None";
                                    strWirelessInfo = "None";
                                    strNetInfo = "RJ45;10 Base-T,TCP/IP protocol";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_58130:
                                //"GP-58130"
                                {
                                    strPrintSpeed = "130mm/sec";
                                    strPrintLifeTime = "150KM";
                                    strPowerSupply = "DC 12V/3A";
                                    strSerialInfo = "2400/4800/9600/38400/57600/115200bps,N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "USB1.1 Protocol";
                                    strWirelessInfo = "2.4G band wireless communication";
                                    strNetInfo = "RJ45;10 Base-T,TCP/IP Protocol";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_58130M:
                                //"GP-58130M"
                                {
                                    strPrintSpeed = "130mm/sec";
                                    strPrintLifeTime = "150KM";
                                    strPowerSupply = "DC 12V/3A";
                                    strSerialInfo = "2400/4800/9600/38400/57600/115200bps,N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "USB1.2 Protocol";
                                    strWirelessInfo = "2.4G band wireless communication";
                                    strNetInfo = "RJ45;10 Base-T,TCP/IP Protocol";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_58130IVC_SK:
                                //"GP-58130IVC_SK"
                                {
                                    strPrintSpeed = "130mm/sec";
                                    strPrintLifeTime = "150KM";
                                    strPowerSupply = "DC 12V/3A";
                                    strSerialInfo = "9600/19200/38400/115200bps,N,8,1;DB25/Male";
                                    strParInfo = "None";
                                    strUSBInfo = "USB1.2 Protocol";
                                    strWirelessInfo = "None";
                                    strNetInfo = "None";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_5870II:
                                //"GP-5870II"
                                {
                                    strPrintSpeed = "70mm/sec";
                                    strPrintLifeTime = "50KM";
                                    strPowerSupply = "DC 8.5V/3A";
                                    strSerialInfo = "2400/4800/9600/38400/57600/115200bps,N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "None";
                                    strWirelessInfo = "None";
                                    strNetInfo = "None";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_5870III:
                                //"GP-5870III"
                                {
                                    strPrintSpeed = "70mm/sec";
                                    strPrintLifeTime = "50KM";
                                    strPowerSupply = "DC 8.5V/3A";
                                    strSerialInfo = "2400/4800/9600/38400/57600/115200bps,N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "None";
                                    strWirelessInfo = "None";
                                    strNetInfo = "None";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_58L:
                                //"GP-58L"
                                {
                                    strPrintSpeed = "70mm/s";
                                    strPrintLifeTime = "50KM";
                                    strPowerSupply = "DC 8.5V/3A";
                                    strSerialInfo = "None";
                                    strParInfo = "None";
                                    strUSBInfo = "USB1.2 Protocol";
                                    strWirelessInfo = "None";
                                    strNetInfo = "None";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.PRP_058KRI:
                                //"PRP-058K"
                                {
                                    strPrintSpeed = "90mm/sec";
                                    strPrintLifeTime = "100KM";
                                    strPowerSupply = "DC 12V/3A";
                                    strSerialInfo = "2400/4800/9600/38400/57600/115200bps,N,8,1;DB25/Male";
                                    strParInfo = "None";
                                    strUSBInfo = "USB1.1 Protocol";
                                    strWirelessInfo = "None";
                                    strNetInfo = "None";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_2120TF:
                            case (int)Printer_Mod.PRINT58.GP_2120TFQR:
                            case (int)Printer_Mod.PRINT58.GP_2120TF_YZHQ:
                                //"GP-2120TF"
                                {
                                    strPrintSpeed = "90mm/sec";
                                    strPrintLifeTime = "50KM";
                                    strPowerSupply = "DC 12V/4A";
                                    strSerialInfo = "9600/19200/38400/115200bps,N,8,1;DB25/Male";
                                    strParInfo = "None";
                                    strUSBInfo = "USB2.0 Protocol";
                                    strWirelessInfo = "Yes";
                                    strNetInfo = "None";
                                }
                                break;
                            case (int)Printer_Mod.PRINT58.GP_PT280:
                                //"GP-PT280"
                                {
                                    strPrintSpeed = "60mm/sec";
                                    strPrintLifeTime = "50KM";
                                    strPowerSupply = "DC 9V/1A";
                                    strSerialInfo = "Virtual serial port";
                                    strParInfo = "None";
                                    strUSBInfo = "USB2.0 Protocol";
                                    strWirelessInfo = "Yes";
                                    strNetInfo = "None";
                                }
                                break;
                            case (int)Printer_Mod.PRINT76.GP_7635III://7635III
                                //"GP-7635III"
                                {
                                    strPrintSpeed = "4.5 lines/sec";
                                    strInternalFont = "FontA(9x9)\n           FontB(7x9)\n           Chinese(16x16)";
                                    strPrintLifeTime = "10 million lines";
                                    strPowerSupply = "DC 24V/2A";
                                    strSerialInfo = "4800/9600/19200/38400bps,           N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "USB1.1 Protocol";
                                    strWirelessInfo = "None";
                                    strNetInfo = "RJ45;Ethernet;\n           10 Base-T,TCP/IP Protocol";
                                }
                                break;
                            // The English switch merges GP_7645 and GP_PRO5 into one case; the
                            // separate Chinese cases for these two hold matching values.
                            case (int)Printer_Mod.PRINT76.GP_7645:
                            case (int)Printer_Mod.PRINT76.GP_PRO5:
                                //"GP-7645"
                                {
                                    strPrintSpeed = "4.5 lines/sec";
                                    strInternalFont = "FontA(9x9)\n           FontB(7x9)\n           Chinese(16x16)";
                                    strPrintLifeTime = "10 million lines";
                                    strPowerSupply = "DC 24V/2A";
                                    strSerialInfo = "4800/9600/19200/38400bps,           N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "USB1.1 Protocol";
                                    strWirelessInfo = "None";
                                    strNetInfo = "RJ45;Ethernet;\n           10 Base-T,TCP/IP Protocol";
                                }
                                break;
                            case (int)Printer_Mod.PRINT76.GP_7645II://7645II
                                //"GP-7645II"
                                {
                                    strPrintSpeed = "4.5 lines/sec";
                                    strInternalFont = "FontA(9x9)\n           FontB(7x9)\n           Chinese(16x16)";
                                    strPrintLifeTime = "10 million lines";
                                    strPowerSupply = "DC 24V/2A";
                                    strSerialInfo = "4800/9600/19200/38400bps,           N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "USB1.1 Protocol";
                                    strWirelessInfo = "None";
                                    strNetInfo = "RJ45;Ethernet;\n           10 Base-T,TCP/IP Protocol";
                                }
                                break;
                            case (int)Printer_Mod.PRINT76.GP_7645III://7645III
                                //"GP-7645III"
                                {
                                    strPrintSpeed = "4.5 lines/sec";
                                    strInternalFont = "FontA(9x9)\n           FontB(7x9)\n           Chinese(16x16)";
                                    strPrintLifeTime = "10 million lines";
                                    strPowerSupply = "DC 24V/2A";
                                    strSerialInfo = "4800/9600/19200/38400bps,           N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "USB1.1 Protocol";
                                    strWirelessInfo = "None";
                                    strNetInfo = "RJ45;Ethernet;\n           10 Base-T,TCP/IP Protocol";
                                }
                                break;
                            case (int)Printer_Mod.PRINT76.GP_7635K://7635K
                                //"GP-7635K"
                                {
                                    strPrintSpeed = "3.5 lines/sec";
                                    strInternalFont = "FontA(9x9)\n           FontB(7x9)\n           Chinese(16x16)";
                                    strPrintLifeTime = "5 million lines";
                                    strPowerSupply = "DC 24V/2A";
                                    strSerialInfo = "4800/9600/19200/38400bps,           N,8,1;DB25/Male";
                                    strParInfo = "CENTRONICS;IEEE 1284";
                                    strUSBInfo = "USB1.1 Protocol";
                                    strWirelessInfo = "None";
                                    strNetInfo = "None";
                                }
                                break;
                            case (int)Printer_Mod.PRINT76.GP_76NI://
                                //"GP-76NI"
                                {
                                    strPrintSpeed = "5 lines/sec";
                                    strInternalFont = "FontA(9x9)\n           FontB(7x9)\n           Chinese(16x16)";
                                    strPrintLifeTime = "5 million lines";
                                    strPowerSupply = "DC 24V/2A";
                                    strSerialInfo = "4800/9600/19200/\n           38400bps,N,8,1;\n           DB25/Male";
                                    strParInfo = "CENTRONICS;\n           IEEE 1284";
                                    strUSBInfo = "USB1.1 Protocol";
                                    strWirelessInfo = "None";
                                    strNetInfo = "RJ45;Ethernet;\n           10 Base-T,TCP/IP\n           Protocol";
                                }
                                break;
                            case (int)Printer_Mod.PRINT80.GP_8160://8160
                                //"GP-8160"
                                {
                                    strPrintSpeed = "160mm/sec";
                                    strPrintLifeTime = "100KM";
                                    strPowerSupply = "DC 24V/2A";
                                    strSerialInfo = "Yes";
                                    strParInfo = "None";
                                    strUSBInfo = "USB2.0 Protocol";
                                    strWirelessInfo = "Yes";
                                    strNetInfo = "None";
                                }
                                break;
                            case (int)Printer_Mod.PRINT80.GP_A83I://A83I
                                //"GP-A83I"
                                {
                                    strPrintSpeed = "130mm/sec";
                                    strPrintLifeTime = "50KM";
                                    strPowerSupply = "DC 24V/2A";
                                    strSerialInfo = "None";
                                    strParInfo = "None";
                                    strUSBInfo = "USB2.0 Protocol";
                                    strWirelessInfo = "Yes";
                                    strNetInfo = "None";
                                }
                                break;
                            case (int)Printer_Mod.PRINT80.GP_A83I_S_U://A83I
                                //"GP-A83I(S/U)"
                                {
                                    strPrintSpeed = "130mm/sec";
                                    strPrintLifeTime = "50KM";
                                    strPowerSupply = "DC 24V/2A";
                                    strSerialInfo = "None";
                                    strParInfo = "None";
                                    strUSBInfo = "USB2.0 Protocol";
                                    strWirelessInfo = "Yes";
                                    strNetInfo = "None";
                                }
                                break;
                            case (int)Printer_Mod.PRINT80.GP_8300TC://8300TC
                                //"GP-8300TC"
                                {
                                    strPrintSpeed = "300mm/sec";
                                    strPrintLifeTime = "100KM";
                                    strPowerSupply = "DC 24V/2A";
                                    strSerialInfo = "None";
                                    strParInfo = "None";
                                    strUSBInfo = "USB2.0 Protocol";
                                    strWirelessInfo = "Yes";
                                    strNetInfo = "None";
                                }
                                break;
                            case (int)Printer_Mod.PRINT80.GP_PT380:
                                //"GP-PT380"
                                {
                                    strPrintSpeed = "60mm/sec";
                                    strPrintLifeTime = "50KM";
                                    strPowerSupply = "DC 9V/1A";
                                    strSerialInfo = "Virtual serial port";
                                    strParInfo = "None";
                                    strUSBInfo = "USB2.0 Protocol";
                                    strWirelessInfo = "Yes";
                                    strNetInfo = "None";
                                }
                                break;
                            default:
                                {
                                    strPrintSpeed = "";
                                    strPrintLifeTime = "";
                                    strPowerSupply = "";
                                    strSerialInfo = "";
                                    strParInfo = "";
                                    strUSBInfo = "";
                                    strWirelessInfo = "";
                                    strNetInfo = "";
                                }
                                break;
                        }
                    }
                    break;
            }
            // Each label is joined to its value here. Every path above has already assigned all
            // ten value fields (width, speed, density, life, power and the five interfaces), so
            // repeated calls never stack labels.
            strPrintTestHead1 = str_Head1;
            strPrintTestHead2 = str_Head2;
            strPrintWidth = str_PageWidth + strPrintWidth;
            strPrintSpeed = str_PrintSpeed + strPrintSpeed;
            strPrintDensity = str_Density + strPrintDensity;
            strPrintLifeTime = str_LifeTime + strPrintLifeTime;
            strPowerSupply = str_PowerCharac + strPowerSupply;
            strSerialInfo = str_SerialIntf + strSerialInfo;
            strParInfo = str_ParallelIntf + strParInfo;
            strUSBInfo = str_USBIntf + strUSBInfo;
            strWirelessInfo = str_WirelessIntf + strWirelessInfo;
            strNetInfo = str_LanIntf + strNetInfo;
            // VbStrConv.TraditionalChinese converts simplified characters to traditional ones;
            // ConnectPrinterInfo then encodes these lines with Big5 rather than the system code
            // page.
            if (m_LanguageTest == LanguageTest.BIG5TEST)
            {
                strPrintTestHead1 = Strings.StrConv(strPrintTestHead1, VbStrConv.TraditionalChinese, 0);
                strPrintTestHead2 = Strings.StrConv(strPrintTestHead2, VbStrConv.TraditionalChinese, 0);
                strPrintWidth = Strings.StrConv(strPrintWidth, VbStrConv.TraditionalChinese, 0);
                strPrintSpeed = Strings.StrConv(strPrintSpeed, VbStrConv.TraditionalChinese, 0);
                strPrintDensity = Strings.StrConv(strPrintDensity, VbStrConv.TraditionalChinese, 0);
                strPrintLifeTime = Strings.StrConv(strPrintLifeTime, VbStrConv.TraditionalChinese, 0);
                strPowerSupply = Strings.StrConv(strPowerSupply, VbStrConv.TraditionalChinese, 0);
                strSerialInfo = Strings.StrConv(strSerialInfo, VbStrConv.TraditionalChinese, 0);
                strParInfo = Strings.StrConv(strParInfo, VbStrConv.TraditionalChinese, 0);
                strUSBInfo = Strings.StrConv(strUSBInfo, VbStrConv.TraditionalChinese, 0);
                strWirelessInfo = Strings.StrConv(strWirelessInfo, VbStrConv.TraditionalChinese, 0);
                strNetInfo = Strings.StrConv(strNetInfo, VbStrConv.TraditionalChinese, 0);
            }

        }
        /// <summary>
        /// <---终测技术指纹--->
        /// </summary>
        /// <param name="SeriesMod"></param>
        /// <returns></returns>
        public static List<Byte[]> ConnectPrinterInfo(LanguageTest m_LanguageIndex, Printer_Series m_printer_series)
        {
            // Line order: a two-line heading, then width, speed, density (or the internal font for
            // PRINTER76), life, power, serial, parallel, USB, wireless (omitted for PRINTER76) and
            // network, each followed by a line feed.
            List<Byte[]> Cmd_List = new List< Byte[]>();
            // This call must come before every read below, because it rebuilds the shared static
            // strings for this language and series.
            JudgePrinterMode(m_LanguageIndex, m_printer_series);
            // The heading setup is centring with ESC a 1, print mode ESC ! 0x30, and FS W 1, all
            // applied to strPrintTestHead1.
            byte[] cmd1 = { 0x1b, 0x61, 0x1, 0x1b,0x21, 0x30, 0x1c, 0x57,0x01 };
            Cmd_List.Add(cmd1);

            // BIG5TEST encodes with Big5 to match the traditional text from JudgePrinterMode.
            // Every other language uses the system ANSI code page, so the Chinese labels come out
            // as intended only when that code page covers them.
            if (m_LanguageIndex != LanguageTest.BIG5TEST)
                Cmd_List.Add(Encoding.Default.GetBytes(strPrintTestHead1));
            else
                Cmd_List.Add(System.Text.Encoding.GetEncoding("big5").GetBytes(strPrintTestHead1));
            // Two line feeds end the heading, then alignment, print mode and FS W are all set back
            // to 0 for the rest of the block.
            cmd1 = new byte[] { 0x0a, 0x0a, 0x1b, 0x61, 0x00, 0x1b, 0x21, 0x00, 0x1c, 0x57, 0x00 };
            Cmd_List.Add(cmd1);

            if (m_LanguageIndex != LanguageTest.BIG5TEST)
                Cmd_List.Add(Encoding.Default.GetBytes(strPrintTestHead2));
            else
                Cmd_List.Add(System.Text.Encoding.GetEncoding("big5").GetBytes(strPrintTestHead2));
            Cmd_List.Add(new byte[] { 0x0a });

            if (m_LanguageIndex != LanguageTest.BIG5TEST)
                Cmd_List.Add(Encoding.Default.GetBytes(strPrintWidth));
            else
                Cmd_List.Add(System.Text.Encoding.GetEncoding("big5").GetBytes(strPrintWidth));
            Cmd_List.Add(new byte[] { 0x0a });

            if (m_LanguageIndex !=LanguageTest.BIG5TEST)
                Cmd_List.Add(Encoding.Default.GetBytes(strPrintSpeed));
            else
                Cmd_List.Add(System.Text.Encoding.GetEncoding("big5").GetBytes(strPrintSpeed));
            Cmd_List.Add(new byte[] { 0x0a });

            // For PRINTER76 the density line is replaced by strInternalFont, which
            // JudgePrinterMode assigns only for PRINT76 model codes.
            if (m_printer_series == Printer_Series.PRINTER76)
            {
                if (m_LanguageIndex !=LanguageTest.BIG5TEST)
                    Cmd_List.Add(Encoding.Default.GetBytes(strInternalFont));
                else
                    Cmd_List.Add(System.Text.Encoding.GetEncoding("big5").GetBytes(strInternalFont));

                Cmd_List.Add(new byte[] { 0x0a });
            }
            else
            {
                if (m_LanguageIndex !=LanguageTest.BIG5TEST)
                    Cmd_List.Add(Encoding.Default.GetBytes(strPrintDensity));
                else
                    Cmd_List.Add(System.Text.Encoding.GetEncoding("big5").GetBytes(strPrintDensity));
                Cmd_List.Add(new byte[] { 0x0a });
            }

            if (m_LanguageIndex !=LanguageTest.BIG5TEST)
                Cmd_List.Add(Encoding.Default.GetBytes(strPrintLifeTime));
            else
                Cmd_List.Add(System.Text.Encoding.GetEncoding("big5").GetBytes(strPrintLifeTime));
            Cmd_List.Add(new byte[] { 0x0a });

            if (m_LanguageIndex !=LanguageTest.BIG5TEST)
                Cmd_List.Add(Encoding.Default.GetBytes(strPowerSupply));
            else
                Cmd_List.Add(System.Text.Encoding.GetEncoding("big5").GetBytes(strPowerSupply));
            Cmd_List.Add(new byte[] { 0x0a });

            if (m_LanguageIndex !=LanguageTest.BIG5TEST)
                Cmd_List.Add(Encoding.Default.GetBytes(strSerialInfo));
            else
                Cmd_List.Add(System.Text.Encoding.GetEncoding("big5").GetBytes(strSerialInfo));
            Cmd_List.Add(new byte[] { 0x0a });

            if (m_LanguageIndex !=LanguageTest.BIG5TEST)
                Cmd_List.Add(Encoding.Default.GetBytes(strParInfo));
            else
                Cmd_List.Add(System.Text.Encoding.GetEncoding("big5").GetBytes(strParInfo));
            Cmd_List.Add(new byte[] { 0x0a });

            if (m_LanguageIndex !=LanguageTest.BIG5TEST)
                Cmd_List.Add(Encoding.Default.GetBytes(strUSBInfo));
            else
                Cmd_List.Add(System.Text.Encoding.GetEncoding("big5").GetBytes(strUSBInfo));
            Cmd_List.Add(new byte[] { 0x0a });

            // Only PRINTER76 leaves out the wireless line; every other series prints it.
            if (m_printer_series != Printer_Series.PRINTER76)
            {
                if (m_LanguageIndex !=LanguageTest.BIG5TEST)
                    Cmd_List.Add(Encoding.Default.GetBytes(strWirelessInfo));
                else
                    Cmd_List.Add(System.Text.Encoding.GetEncoding("big5").GetBytes(strWirelessInfo));
                Cmd_List.Add(new byte[] { 0x0a });
            }

            if (m_LanguageIndex !=LanguageTest.BIG5TEST)
                Cmd_List.Add(Encoding.Default.GetBytes(strNetInfo));
            else
                Cmd_List.Add(System.Text.Encoding.GetEncoding("big5").GetBytes(strNetInfo));
            Cmd_List.Add(new byte[] { 0x0a });
            return Cmd_List;
        }

        public static List<Byte[]> PrintDefaultPage(Printer_Series PrinterMod_Current, bool Fontb)
        {
            // Builds a character sample for the series. PRINTER80 and PRINTER76 produce identical
            // bytes, PRINTER58 produces a different table, and any other series gets an empty
            // list.
            List<Byte[]> items = new List<byte[]>();
            if (PrinterMod_Current == Printer_Series.PRINTER80)
            {
                // FonA holds the 128 codes 0x80 to 0xFF in order; (byte)(0x80 + j) stays in range
                // because j stops at 0x7F.
                Byte[] FonA = new Byte[0x80];
                for (int j = 0; j < 0x80; j++)
                {
                    FonA[j] = (byte)(0x80 + j);
                }
                // ESC @ resets the printer, FS . (the FontA bytes in PrintPageTest) follows, and
                // ESC ! 0 selects the plain print mode for the first pass.
                items.Add(new Byte[] { 0x1b, 0x40, 0x1c, 0x2e, 0x1b, 0x21, 0x00 });
                items.Add(FonA);
                items.Add(new Byte[] { 0x0a });
                if (Fontb)
                {
                    // With Fontb true, the same 128 codes are printed again after ESC ! 0x30. The
                    // same array is added twice, and no line feed follows the second pass.
                    items.Add(new Byte[] { 0x1b, 0x21, 0x30 });
                    items.Add(FonA);
                }
                // A closing ESC @ resets the printer, so the print mode set for the sample does
                // not carry into the time footer.
                items.Add(new Byte[] { 0x1b, 0x40 });
            }
            else if (PrinterMod_Current == Printer_Series.PRINTER76)
            {
                // Same bytes as the PRINTER80 branch above.
                Byte[] FonA = new Byte[0x80];
                for (int j = 0; j < 0x80; j++)
                {
                    FonA[j] = (byte)(0x80 + j);
                }
                items.Add(new Byte[] { 0x1b, 0x40, 0x1c, 0x2e, 0x1b, 0x21, 0x00 });
                items.Add(FonA);
                items.Add(new Byte[] { 0x0a });
                if (Fontb)
                {
                    items.Add(new Byte[] { 0x1b, 0x21, 0x30 });
                    items.Add(FonA);
                }
                items.Add(new Byte[] { 0x1b, 0x40 });
            }
            else if (PrinterMod_Current == Printer_Series.PRINTER58)
            {
                Byte[] switchLine = new byte[] { 0x0a };
                Byte[] FontLine = new byte[] { 0x1c, 0x2e };
                Byte[] FontWordWidth = new byte[] { 0x1c, 0x26, 0x0a };
                Byte[] GBFontSwitchOn = new byte[] { 0x1b, 0x4d, 0x01 };
                Byte[] GBFontSwitchOff = new byte[] { 0x1b, 0x4d, 0x00 };
                // PRINTER58 sequence: ESC @ and FS ., then, when Fontb is true, the 256-byte table
                // under ESC M 1 plus a line feed, and always the table under ESC M 0. It finishes
                // with FS & plus 0x0A and one more line feed.
                items.Add(new Byte[] { 0x1b, 0x40 });
                items.Add(FontLine);
                Byte[] FontSwitch = new Byte[0x100];
                // Entries 0x00 to 0x1F stay zero, so the table begins with 32 NUL bytes instead of
                // control codes, followed by 0x20 to 0xFF.
                for (int n = 0x20; n < 0x100; n++) FontSwitch[n] = (byte)n;
                if (Fontb)
                {
                    items.Add(GBFontSwitchOn);
                    items.Add(FontSwitch);
                    items.Add(switchLine);
                }
                items.Add(GBFontSwitchOff);
                items.Add(FontSwitch);
                // FontWordWidth is FS & followed by 0x0A, so it issues the same command as Fontb
                // in PrintPageTest and also ends the line.
                items.Add(FontWordWidth);
                items.Add(switchLine);

            }
            return items;
        }

        /// <summary>
        /// 打印页测试模式  页代码模式非GBK
        /// <summary>
        /// <param name="FontType">0x00 其他GBK语言、0x01 繁体中文GB18030、0x02  日文、0x03 安度拉语言</param>
        /// <param name="PrinterMod_Current"></param>
        /// <returns></returns>
        public static List<Byte[]> FontTest(LanguageTest m_LanguageTest,  Printer_Series PrinterMod_Current)
        {
            // Builds the language sample. It starts with FS & (plus 1C 43 30 for Korean), then one
            // line of two-byte codes, then LineNums more lines, and for GB18030TEST three extra
            // blocks of two- and four-byte codes.
            List<Byte[]> items = new List<byte[]>();
            Byte[] FontChange = { 0x1c, 0x26 };
            items.Add(FontChange);
            if (m_LanguageTest == LanguageTest.KOREANTEST)
            {
                Byte[] FontKoreanSwitch = new byte[] { 0x1C, 0x43, 0x30 };
                items.Add(FontKoreanSwitch);
            }
            int Line_Bytes;
            // Line_Bytes counts bytes per line at two per character: 32 gives 16 characters on
            // PRINTER58, 42 gives 21 on PRINTER76 and 48 gives 24 on PRINTER80, and any other
            // series uses 32.
            if (PrinterMod_Current == Printer_Series.PRINTER58)
                Line_Bytes = 32;
            else if (PrinterMod_Current == Printer_Series.PRINTER76)
                Line_Bytes = 42;
            else if (PrinterMod_Current == Printer_Series.PRINTER80)
                Line_Bytes = 48;
            else
                Line_Bytes = 32;
            Byte[] WordLine = new Byte[Line_Bytes];
            // LineNums is the row count both for the second section and for each GB18030 block: 3,
            // or 1 for Korean.
            int LineNums = 3;
            int k;
            Byte c = 0xa1;//第一个汉字
            Byte d = 0xa1;//第二个汉字
            if (m_LanguageTest == LanguageTest.KOREANTEST)
                LineNums = 1;
            // Japanese starts the first line at lead byte 0x24 with trail 0x21, or at 0x82 with
            // 0x9F when PrinterMod_Series is PRP_058KRI. This depends on the static field, so it
            // has to be set before the call.
            if (m_LanguageTest == LanguageTest.JANSTEST)
            {
                 c = 0x21; d = 0x24;
                if (PrinterMod_Series == (uint)Printer_Mod.PRINT58.PRP_058KRI)
                {
                    //prp-058k
                    c = 0x9F; d = 0x82;
                }
            }
            // d is the lead byte and stays fixed; c is the trail byte and rises by one per
            // character. With the defaults on PRINTER58 this gives A1 A1, A1 A2 … A1 B0. c is a
            // Byte and would wrap from 0xFF to 0x00, but none of the start values and line lengths
            // here reach that point.
            for (k = 0; k < Line_Bytes; k +=2)
            {
                WordLine[k] =  d;
                WordLine[k + 1] = c;
                ++c;
            }
            // WordLine is added without a copy because the next section allocates a new buffer
            // rather than refilling this one.
            items.Add(WordLine);
            items.Add(new byte[] { 0x0a });

            //display the sixth line
            d = 0xb0;//第一个汉字
            c = 0xa1;//第二个汉字
            // For Japanese the second section starts at lead 0x30 with trail 0x21, or at lead 0x83
            // with trail 0x40 for PRP_058KRI.
            if (m_LanguageTest == LanguageTest.JANSTEST)
            {
                d = 0x30; c = 0x21;
                if (PrinterMod_Series == (uint)Printer_Mod.PRINT58.PRP_058KRI)
                {
                    //prp-058k
                    c = 0x40; d = 0x83;
                }
            }
            // A new buffer, so the first line's array, already in items, is not overwritten by the
            // loop.
            WordLine = new Byte[Line_Bytes];
            // For every model except PRP_058KRI, Korean keeps the lead byte for a line and walks
            // the trail byte, while other languages walk the lead byte and keep the trail byte.
            // The walking counter is not reset between lines, so each line continues where the
            // last one stopped. GB2312 on PRINTER58 gives B0 A1 … BF A1, then C0 A2 … CF A2, then
            // D0 A3 … DF A3.
            for (int i = 0; i < LineNums; ++i)
            {
                //style blow
                if (PrinterMod_Series != (uint)Printer_Mod.PRINT58.PRP_058KRI)
                {
                    if (m_LanguageTest == LanguageTest.KOREANTEST)
                    {
                        for (k = 0; k < Line_Bytes; k += 2)
                        {
                            WordLine[k] =  d;
                            WordLine[k+1] =  c;
                            ++c;
                        }
                        ++d;
                    }
                    else
                    {
                        for (k = 0; k < Line_Bytes; k += 2)
                        {
                            WordLine[k] = d;
                            WordLine[k+1] = c;
                            ++d;
                        }
                        ++c;
                    }
                }
                else
                {
                    // PRP_058KRI, in any language, keeps one lead byte for all lines and walks the
                    // trail byte straight through. The Japanese start 83 40 on PRINTER58 runs to
                    // 83 6F over 48 characters.
                    for (k = 0; k < Line_Bytes; k +=2)
                    {
                        WordLine[k] = d;
                        WordLine[k+1] = c;
                        ++c;
                    }
                }
                // For Big5 the line is decoded through the system code page, converted to
                // traditional characters and re-encoded as Big5, so the bytes sent differ from
                // WordLine and can differ in length.
                if (m_LanguageTest == LanguageTest.BIG5TEST)
                {
                    String str = "";
                    str = System.Text.Encoding.Default.GetString(WordLine);
                    str = Strings.StrConv(str, VbStrConv.TraditionalChinese, 0);
                    items.Add(System.Text.Encoding.GetEncoding("big5").GetBytes(str));
                }
                else
                {
                    // Copied because WordLine is refilled on the next pass of the loop.
                    Byte[] tmp = new Byte[WordLine.Length];
                    Array.Copy(WordLine, tmp, WordLine.Length);
                    items.Add(tmp);
                }
                // Each line of the second section ends with its own line feed.
                items.Add(new byte[] { 0x0a });
            }
            //int(0xD8fe)  int(0xD8ff)
            if (m_LanguageTest == LanguageTest.GB18030TEST)
            {
                // The GB18030 blocks are sent back to back with no line feed between rows. First
                // come LineNums rows led by 0x81, 0x82, 0x83 with trails from 0x40, then LineNums
                // rows led by 0xAA, 0xAB, 0xAC, then four-byte codes of the form 81 c d 30.
                WordLine = new Byte[Line_Bytes * 4];
                  d = 0x40; c = 0x81;
                // The trail byte d is reset to 0x40 after each row, unlike in the section above,
                // so on PRINTER58 the rows run 81 40 … 81 4F, 82 40 … 82 4F, and so on.
                for (int i = LineNums; i > 0; --i)
                {
                    for (k = 0; k < Line_Bytes; k += 2)
                    {
                        WordLine[k] =  c;
                        WordLine[k+1] =  d;
                        ++d;
                    }
                    ++c;
                    d = 0x40;
                    Byte[] tmp = new Byte[WordLine.Length];
                    Array.Copy(WordLine, tmp, WordLine.Length);
                    items.Add(tmp);
                }
                // The second block repeats the same walk with lead bytes from 0xAA.
                d = 0x40; c = 0xaa;
                for (int i = LineNums; i > 0; --i)
                {
                    for (k = 0; k < Line_Bytes; k += 2)
                    {
                        WordLine[k] =  c;
                        WordLine[k+1] =  d;
                        ++d;
                    }
                    ++c;
                    d = 0x40;
                    Byte[] tmp = new Byte[WordLine.Length];
                    Array.Copy(WordLine, tmp, WordLine.Length);
                    items.Add(tmp);
                }
                // Four bytes per character, with k advancing by 4 up to Line_Bytes × 2, so a row
                // holds Line_Bytes / 2 characters, the same count as a two-byte row. On PRINTER58
                // the first row runs from 81 31 81 30 to 81 31 90 30; the second byte rises per
                // row and d restarts at 0x81.
                Byte last = 0x81; d = 0x81; c = 0x31; Byte f = 0x30;
                for (int i = LineNums; i > 0; i--)
                {
                    for (k = 0; k < Line_Bytes *2; k += 4)
                    {
                        WordLine[k] =  last;
                        WordLine[k + 1] =  c;
                        WordLine[k + 2] =  d;
                        WordLine[k + 3] =  f;
                        ++d;
                    }
                    ++c;
                    d = 0x81;
                    Byte[] tmp = new Byte[WordLine.Length];
                    Array.Copy(WordLine, tmp, WordLine.Length);
                    items.Add(tmp);
                }
                // A single line feed closes all the GB18030 rows.
                items.Add(new byte[] { 0x0a });
            }
            return items;
        }
        public static List<Byte[]> Check76Pin()
        {
            // Returns a fixed sequence: a text line, an ESC & header for codes 0x21 to 0x29, the
            // bytes generated below, and nine pairs that each print a digit with the user-defined
            // set off, then one user-defined code between spaces with it on.
            List<Byte[]> items = new List<byte[]>();
            //sample create
            items.Add(new Byte[] { 0xb4, 0xf2, 0xd3, 0xa1, 0xd5, 0xeb, 0xbc, 0xec, 0xb2, 0xe2, 0x0a });
            // ESC & header covering codes 0x21 through 0x29, nine codes in all; the bytes from the
            // loops below follow it in the list.
            items.Add(new Byte[] { 0x1b, 0x26, 0x02, 0x21, 0x29, 0x0a });
            // i runs from 7 down to 0, so the repeated byte is 0x80 in the first group and 0x01 in
            // the last. Each group is FF 80, then nine pairs of that byte with 00, then 0A.
            for (int i = 7; i >= 0; --i)
            {
                items.Add(new Byte[] { 0xff, 0x80 });
                Byte c = (Byte)(1 << i);
                for (int j = 0; j < 9; ++j)
                {
                    items.Add(new Byte[] { c, 0x00 });
                }
                items.Add(new Byte[] { 0x0a });
            }
            // A fixed 20-byte run: FF 80 followed by nine 00 80 pairs.
            items.Add(new Byte[] { 0xff, 0x80, 0x00, 0x80, 0x00, 0x80, 0x00, 0x80, 0x00, 0x80, 0x00, 0x80, 0x00, 0x80, 0x00, 0x80, 0x00, 0x80, 0x00, 0x80});
            // For i from 0 to 8, ESC % 0 is followed by the ASCII digit '1' to '9', then ESC % 1
            // is followed by a space, code 0x21 + i and another space. Each digit is therefore
            // printed beside the matching code from the defined range.
            for (int i = 0; i < 9; ++i)
            {
                Byte c = (Byte)(0x31 + i);
                Byte d = (Byte)(0x21 + i);
                items.Add(new Byte[] { 0x1b, 0x25, 0x00, c });
                items.Add(new Byte[] { 0x1b, 0x25, 0x01, 0x20, d, 0x20 });
            }
            items.Add(new Byte[] { 0x0a });
            return items;
        }
        #endregion
    };
};
