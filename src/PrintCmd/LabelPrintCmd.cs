/*
 * Builds byte-level command jobs for a label printer: self-test pages for 58 mm and 80 mm media,
 * paper size and gap setup, a blank-label feed, restoring default settings, and a USB switch
 * command. Each builder returns a List<byte[]> of chunks, and concatenating the chunks in list
 * order gives the full command stream. Text is split into separate chunks wherever it needs a
 * different character encoding (big5, ksc5601) or where raw bitmap bytes must follow a DOWNLOAD
 * header. No state is shared between calls. RecoverySet reuses SetUSBfuntion to append its final
 * chunk.
 */
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Text;
using System.Windows.Forms;


namespace PrintCmd
{
    public class LabelPrintCmd
    {
        /// <summary>
        /// 58mm*59mm 网络和USB自检格式指令
        /// </summary>
        public static List<byte[]> ConnectTest(bool IsQRcmd)
        {
            // Holds the chunks in the order they must be sent, each encoded on its own; this
            // method ends up with six: the default-encoded setup text, the big5 line, the ksc5601
            // line, the DOWNLOAD header, the raw bitmap and the closing text.
            List<byte[]> list = new List<byte[]>();
            string sendCmd = "";
            // Page setup for the first 58 x 59 mm label; CLS at the end clears the image buffer so
            // drawing starts on a blank page.
            sendCmd += "SIZE 58 mm,59 mm\r\n";
            sendCmd += "GAP 0 mm,0 mm\r\n";
            sendCmd += "SET TEAR ON\r\n";
            sendCmd += "SET PEEL OFF\r\n";
            sendCmd += "SET RIBBON OFF\r\n";
            sendCmd += "DENSITY 7\r\n";
            sendCmd += "REFERENCE 0,0\r\n";
            sendCmd += "DIRECTION 0,0\r\n";
            sendCmd += "COUNTRY 001\r\n";
            sendCmd += "CLS\r\n";
            // Four bars draw a frame: vertical bars 4 dots wide at x=25 and x=440, and horizontal
            // bars at y=20 and y=730 that are 415 dots long, so 25 + 415 ends where the right bar
            // begins at x=440.
            sendCmd += "BAR 25,20,4,734\r\n";
            sendCmd += "BAR 440,20,4,734\r\n";
            sendCmd += "BAR 25,20,415,4\r\n";
            sendCmd += "BAR 25,730,415,4\r\n";
            // One sample line for each font named "1" to "8", all at x=40, with the y positions
            // spaced to suit the different font heights.
            sendCmd += "TEXT 40,30,\"1\",0,1,1,\"ABCDEFGHIJKabcdefghijk123\"\r\n";
            sendCmd += "TEXT 40,46,\"2\",0,1,1,\"ABCDEFGHIJKabcdefghijk123\"\r\n";
            sendCmd += "TEXT 40,70,\"3\",0,1,1,\"ABCDEFGHIabcdefghi123\"\r\n";
            sendCmd += "TEXT 40,95,\"4\",0,1,1,\"ABCDEFabcdef123\"\r\n";
            sendCmd += "TEXT 40,125,\"5\",0,1,1,\"ABCDabcd123\"\r\n";
            sendCmd += "TEXT 40,175,\"6\",0,1,1,\"ABCDEFGHabcdefgh123\"\r\n";
            sendCmd += "TEXT 40,195,\"7\",0,1,1,\"ABCDEFGHabcdefgh123\"\r\n";
            sendCmd += "TEXT 40,225,\"8\",0,1,1,\"ABCDEFGHIJKabcdefghijk123\"\r\n";
            // The Chinese text stays in the Encoding.Default chunk, so the bytes produced for it
            // depend on the platform's default encoding.
            sendCmd += "TEXT 40,250,\"TSS24.BF2\",0,1,1,\"gb2123简体中文测试123abc!@#\"\r\n";
            // The first chunk is closed here because the next two lines need other code pages and
            // cannot be encoded together with this text.
            list.Add(Encoding.Default.GetBytes(sendCmd));
            // Encoding.GetEncoding throws if the big5 or ksc5601 code page is not available on the
            // running platform, so the whole method fails in that case.
            list.Add(Encoding.GetEncoding("big5").GetBytes("TEXT 40,275,\"TST24.BF2\",0,1,1,\"big5繁體字測試123abc!@#\"\r\n"));
            //韩文的字符集为ksc5601
            list.Add(Encoding.GetEncoding("ksc5601").GetBytes("TEXT 40,300,\"K\",0,1,1,\"한국어시험은성공을보여123abc!@#\"\r\n"));

            // The bitmap is read from an embedded resource named assembly name + ".user." + file
            // name; for an assembly named PrintCmd the lookup would be "PrintCmd.user." followed
            // by the file name.
            Assembly _assembly = Assembly.GetExecutingAssembly();
            string AssemblyName = _assembly.GetName().Name;
            string name = "Galrobex58.bmp";
            string path = AssemblyName + ".user." + name;

            // GetManifestResourceStream returns null when no resource has that exact name, so the
            // resource name must match the embedded file exactly, including case.
            Stream imgStream = _assembly.GetManifestResourceStream(path);

            byte[] bmpData = UsefulFunction.DataProcess.StreamToBytes(imgStream);
            // The DOWNLOAD header carries the file name and the byte count taken from
            // bmpData.Length, and it has no line break after the comma because the raw bitmap
            // chunk follows immediately; the count must equal the bitmap's byte length.
            list.Add(Encoding.Default.GetBytes("DOWNLOAD \"" + name + "\"," + bmpData.Length + ","));
            list.Add(bmpData);
            // The text is reset so that everything after the bitmap goes into a new, final chunk.
            sendCmd = "";
            // PUTBMP refers to the file name downloaded just before, so it only works after the
            // DOWNLOAD header and data have been sent.
            sendCmd += "PUTBMP 40,325,\"" + name + "\"\r\n";
            // REVERSE inverts a 408 x 70 area that starts 10 dots left of the bitmap, at the same
            // y.
            sendCmd += "REVERSE 30,325,408,70\r\n";
            sendCmd += "BARCODE 40,405,\"128\",40,1,0,2,2,\"CODE128 test\"\r\n";
            // PRINT 1 outputs the first label; the CLS and new SIZE that follow start a second, 58
            // x 33 mm label for barcode samples.
            sendCmd += "PRINT 1\r\n";
            sendCmd += "CLS\r\n";
            sendCmd += "SIZE 58 mm,33 mm\r\n";
            sendCmd += "BAR 25,0,4,264\r\n";
            sendCmd += "BAR 440,0,4,264\r\n";
            sendCmd += "BAR 25,260,415,4\r\n";
            sendCmd += "BARCODE 40,2,\"EAN128\",40,1,0,2,2,\"EAN128 test\"\r\n";
            sendCmd += "BARCODE 40,72,\"39\",40,1,0,2,5,\"CODE39-TEST\"\r\n";
            sendCmd += "BARCODE 40,142,\"EAN13\",40,1,0,2,2,\"1234567890128\"\r\n";
            sendCmd += "TEXT 260,170,\"TSS24.BF2\",0,1,1,\"(EAN13)\"\r\n";
            // Double-size text (scale 2,2) printed under the barcodes on the second label.
            sendCmd += "TEXT 40,210,\"TSS24.BF2\",0,2,2,\"<***联机测试***>\"\r\n";
            sendCmd += "PRINT 1\r\n";
            sendCmd += "CLS\r\n";
            // Third label, 58 x 45 mm: text and Code 128 barcodes at rotations of 0, 90, 270 and
            // 180 degrees placed around a set of nested boxes.
            sendCmd += "SIZE 58 mm,45 mm\r\n";
            sendCmd += "TEXT 105,5,\"TSS24.BF2\",0,1,1,\"条码与文字旋转0度测试\"\r\n";
            sendCmd += "TEXT 70,80,\"TSS24.BF2\",90,1,1,\"条码与文字旋转90度测试\"\r\n";
            sendCmd += "TEXT 390,310,\"TSS24.BF2\",270,1,1,\"条码与文字旋转270度测试\"\r\n";
            sendCmd += "TEXT 350,355,\"TSS24.BF2\",180,1,1,\"条码与文字旋转180度测试\"\r\n";
            sendCmd += "BARCODE 125,30,\"128\",40,0,0,2,2,\"test0\"\r\n";
            sendCmd += "BARCODE 115,80,\"128\",40,0,90,2,2,\"test90\"\r\n";
            sendCmd += "BARCODE 345,310,\"128\",40,0,270,2,2,\"test270\"\r\n";
            sendCmd += "BARCODE 320,330,\"128\",40,0,180,2,2,\"test180\"\r\n";
            // Three nested boxes with 7-dot lines, each inset by 20 dots on every side (125 to 145
            // to 165 on the left edge).
            sendCmd += "BOX 125,75,335,285,7\r\n";
            sendCmd += "BOX 145,95,315,265,7\r\n";
            sendCmd += "BOX 165,115,295,245,7\r\n";
            // IsQRcmd chooses what fills the innermost box: a QR code, or otherwise a fourth box
            // with the text "<BOX>".
            if (IsQRcmd)
                sendCmd += "QRCODE 186,136,L,4,A,0,\"Galrobex\"\r\n";
            else
            {
                sendCmd += "BOX 185,135,275,225,7\r\n";
                sendCmd += "TEXT 200,170,\"TSS24.BF2\",0,1,1,\"<BOX>\"\r\n";
            }
            sendCmd += "PRINT 1\r\n";
            sendCmd += "CLS\r\n";
            // Fourth label, 58 x 27 mm, is a single solid 415 x 210 bar.
            sendCmd += "SIZE 58 mm,27 mm\r\n";
            sendCmd += "BAR 25,0,415,210\r\n";
            sendCmd += "PRINT 1\r\n";
            // After the last PRINT, both cash drawer outputs are pulsed and the buzzer sounds.
            sendCmd += "CASHDRAWER 0,100,100\r\n";
            sendCmd += "CASHDRAWER 1,100,100\r\n";
            sendCmd += "SOUND 3,200\r\n";
            // The closing text becomes the last chunk.
            list.Add(Encoding.Default.GetBytes(sendCmd));
            return list;
        }

        /// <summary>
        /// 80mm 网络和USB自检格式
        /// </summary>
        public static List<byte[]> Connect80Test(bool IsQRcmd, ReceiptPrintCmd.Capacity_A83I CustomType)
        {
            // With CustomType NORMAL the test spans two labels, 80 x 88 mm and 80 x 85 mm; with
            // MAX it is one 80 x 175 mm label that holds both; with any other value the list gets
            // a single empty chunk.
            List<byte[]> list = new List<byte[]>();
            string sendCmd = "";
            if (CustomType == ReceiptPrintCmd.Capacity_A83I.NORMAL)
            {
                sendCmd += "SIZE 80 mm,88 mm\r\n";
                sendCmd += "GAP 0 mm,0 mm\r\n";
                sendCmd += "SET TEAR ON\r\n";
                sendCmd += "SET PEEL OFF\r\n";
                sendCmd += "SET RIBBON OFF\r\n";
                sendCmd += "DENSITY 7\r\n";
                sendCmd += "REFERENCE 0,0\r\n";
                sendCmd += "DIRECTION 0,0\r\n";
                sendCmd += "COUNTRY 001\r\n";
                sendCmd += "CLS\r\n";
                // The first NORMAL label has only the top horizontal bar; the bottom edge is drawn
                // on the second label at y=626.
                sendCmd += "BAR 25,20,4,700\r\n";
                sendCmd += "BAR 625,20,4,700\r\n";
                sendCmd += "BAR 29,20,596,4\r\n";
                sendCmd += "TEXT 40,30,\"1\",0,1,1,\"ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz012345\"\r\n";
                sendCmd += "TEXT 40,46,\"2\",0,1,1,\"ABCDEFGHIJKLMNOPabcdefghijklmno0123456789\"\r\n";
                sendCmd += "TEXT 40,70,\"3\",0,1,1,\"ABCDEFGHIJKLMabcdefghijklm0123456789\"\r\n";
                sendCmd += "TEXT 40,95,\"4\",0,1,1,\"ABCDEFGHIJabcdefghij0123\"\r\n";
                sendCmd += "TEXT 40,125,\"5\",0,1,1,\"ABCDEFabcdef01234\"\r\n";
                sendCmd += "TEXT 40,175,\"6\",0,1,1,\"ABCDEFGHIJKLMNOabcdefghijiklmn0123456789\"\r\n";
                sendCmd += "TEXT 40,195,\"7\",0,1,1,\"ABCDEFGHIJKabcdefghijik01234\"\r\n";
                sendCmd += "TEXT 40,225,\"8\",0,1,1,\"ABCDEFGHIJKLMNOPabcdefghijklmno0123456789\"\r\n";
                sendCmd += "TEXT 40,250,\"TSS24.BF2\",0,1,1,\"gb2123简体中文测试0123456789ABCabc!@#\"\r\n";
                list.Add(Encoding.Default.GetBytes(sendCmd));
                // Same encoding split as in the 58 mm test: default, big5 and ksc5601 lines each
                // go into their own chunk.
                list.Add(Encoding.GetEncoding("big5").GetBytes("TEXT 40,275,\"TST24.BF2\",0,1,1,\"big5繁體字測試0123456789ABCabc!@#\"\r\n"));
                list.Add(Encoding.GetEncoding("ksc5601").GetBytes("TEXT 40,300,\"K\",0,1,1,\"Ksc5601한국어시험은성공을보여0123456789ABCabc!@#\"\r\n"));

                Assembly _assembly = Assembly.GetExecutingAssembly();
                string AssemblyName = _assembly.GetName().Name;
                string name = "GALROBEX.BMP";
                string path = AssemblyName + ".user." + name;


                Stream imgStream = _assembly.GetManifestResourceStream(path);

                byte[] bmpData = UsefulFunction.DataProcess.StreamToBytes(imgStream);
                // Header length comes from the actual bitmap bytes, with the raw data added as the
                // next chunk.
                list.Add(Encoding.Default.GetBytes("DOWNLOAD \"" + name + "\"," + bmpData.Length + ","));
                list.Add(bmpData);
                sendCmd = "";
                sendCmd += "PUTBMP 40,325,\"" + name + "\"\r\n";
                sendCmd += "REVERSE 30,325,594,100\r\n";
                sendCmd += "BARCODE 40,430,\"128\",40,1,0,2,2,\"CODE128 test\"\r\n";
                sendCmd += "BARCODE 40,500,\"EAN128\",40,1,0,2,2,\"EAN128 test\"\r\n";
                sendCmd += "BARCODE 40,570,\"39\",40,1,0,2,5,\"CODE39-TEST\"\r\n";
                sendCmd += "BARCODE 40,640,\"EAN13\",40,1,0,2,2,\"1234567890128\"\r\n";
                sendCmd += "TEXT 260,670,\"TSS24.BF2\",0,1,1,\"(EAN13)\"\r\n";
                // PRINT 1 ends the first NORMAL label; the second label holds the rotation test
                // and the box pattern.
                sendCmd += "PRINT 1\r\n";
                sendCmd += "CLS\r\n";
                sendCmd += "SIZE 80 mm,85 mm\r\n";
                sendCmd += "BAR 25,0,4,630\r\n";
                sendCmd += "BAR 625,0,4,630\r\n";
                sendCmd += "BAR 29,626,596,4\r\n";
                sendCmd += "TEXT 205,0,\"TSS24.BF2\",0,1,1,\"条码与文字旋转0度测试\"\r\n";
                sendCmd += "TEXT 70,40,\"TSS24.BF2\",90,1,1,\"条码与文字旋转90度测试\"\r\n";
                sendCmd += "TEXT 590,310,\"TSS24.BF2\",270,1,1,\"条码与文字旋转270度测试\"\r\n";
                sendCmd += "TEXT 470,355,\"TSS24.BF2\",180,1,1,\"条码与文字旋转180度测试\"\r\n";
                sendCmd += "BARCODE 225,30,\"128\",40,0,0,2,2,\"test  0\"\r\n";
                sendCmd += "BARCODE 115,70,\"128\",40,0,90,2,2,\"test 90\"\r\n";
                sendCmd += "BARCODE 545,300,\"128\",40,0,270,2,2,\"test270\"\r\n";
                sendCmd += "BARCODE 440,330,\"128\",40,0,180,2,2,\"test180\"\r\n";
                sendCmd += "BOX 125,75,535,285,7\r\n";
                sendCmd += "BOX 145,95,515,265,7\r\n";
                sendCmd += "BOX 165,115,495,245,7\r\n";
                // Two solid 100 x 110 blocks; ERASE then clears three vertical stripes in each,
                // and REVERSE inverts three horizontal stripes, so the stripes turn white where
                // they cross solid areas and black where they cross erased ones.
                sendCmd += "BAR 175,125,100,110\r\n";
                sendCmd += "BAR 385,125,100,110\r\n";
                sendCmd += "ERASE 189,125,15,110\r\n";
                sendCmd += "ERASE 218,125,14,110\r\n";
                sendCmd += "ERASE 246,125,15,110\r\n";
                sendCmd += "REVERSE 175,142,100,14\r\n";
                sendCmd += "REVERSE 175,173,100,14\r\n";
                sendCmd += "REVERSE 175,204,100,14\r\n";
                sendCmd += "ERASE 399,125,15,110\r\n";
                sendCmd += "ERASE 428,125,14,110\r\n";
                sendCmd += "ERASE 456,125,15,110\r\n";
                sendCmd += "REVERSE 385,142,100,14\r\n";
                sendCmd += "REVERSE 385,173,100,14\r\n";
                sendCmd += "REVERSE 385,204,100,14\r\n";
                // IsQRcmd again chooses between a QR code and a plain box with "<BOX>" in the
                // centre.
                if (IsQRcmd)
                    sendCmd += "QRCODE 286,136,L,4,A,0,\"Galrobex\"\r\n";
                else
                {
                    sendCmd += "BOX 285,136,373,224,7\r\n";
                    sendCmd += "TEXT 300,170,\"TSS24.BF2\",0,1,1,\"<BOX>\"\r\n";
                }
                // Solid 594 x 210 block ending at y=575, with the closing text placed just below
                // it at y=577.
                sendCmd += "BAR 30,365,594,210\r\n";
                sendCmd += "TEXT 130,577,\"TSS24.BF2\",0,2,2,\"<***The End***>\"\r\n";
                sendCmd += "PRINT 1\r\n";
                // Unlike the 58 mm test, a CUT command follows the final PRINT.
                sendCmd += "CUT\r\n";
                sendCmd += "CASHDRAWER 0,100,100\r\n";
                sendCmd += "CASHDRAWER 1,100,100\r\n";
                sendCmd += "SOUND 3,200\r\n";
            }
            else if (CustomType == ReceiptPrintCmd.Capacity_A83I.MAX)
            {
                // MAX puts the content of both NORMAL labels on one 175 mm label; the second
                // label's items move down by 710 dots, e.g. the outer box top goes from 75 to 785.
                sendCmd += "SIZE 80 mm,175 mm\r\n";
                sendCmd += "GAP 0 mm,0 mm\r\n";
                sendCmd += "SET TEAR ON\r\n";
                sendCmd += "SET PEEL OFF\r\n";
                sendCmd += "SET RIBBON OFF\r\n";
                sendCmd += "DENSITY 7\r\n";
                sendCmd += "REFERENCE 0,0\r\n";
                sendCmd += "DIRECTION 0,0\r\n";
                sendCmd += "COUNTRY 001\r\n";
                sendCmd += "CLS\r\n";
                sendCmd += "BAR 25,20,4,1322\r\n";
                sendCmd += "BAR 625,20,4,1322\r\n";
                sendCmd += "BAR 29,20,596,4\r\n";
                // This layout draws both the top bar and a bottom bar at y=1338, closing the frame
                // on the single tall label.
                sendCmd += "BAR 29,1338,596,4\r\n";
                sendCmd += "TEXT 40,30,\"1\",0,1,1,\"ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz012345\"\r\n";
                sendCmd += "TEXT 40,46,\"2\",0,1,1,\"ABCDEFGHIJKLMNOPabcdefghijklmno0123456789\"\r\n";
                sendCmd += "TEXT 40,70,\"3\",0,1,1,\"ABCDEFGHIJKLMabcdefghijklm0123456789\"\r\n";
                sendCmd += "TEXT 40,95,\"4\",0,1,1,\"ABCDEFGHIJabcdefghij0123\"\r\n";
                sendCmd += "TEXT 40,125,\"5\",0,1,1,\"ABCDEFabcdef01234\"\r\n";
                sendCmd += "TEXT 40,175,\"6\",0,1,1,\"ABCDEFGHIJKLMNOabcdefghijiklmn0123456789\"\r\n";
                sendCmd += "TEXT 40,195,\"7\",0,1,1,\"ABCDEFGHIJKabcdefghijik01234\"\r\n";
                sendCmd += "TEXT 40,225,\"8\",0,1,1,\"ABCDEFGHIJKLMNOPabcdefghijklmno0123456789\"\r\n";
                sendCmd += "TEXT 40,250,\"TSS24.BF2\",0,1,1,\"gb2123简体中文测试0123456789ABCabc!@#\"\r\n";
                list.Add(Encoding.Default.GetBytes(sendCmd));
                list.Add(Encoding.GetEncoding("big5").GetBytes("TEXT 40,275,\"TST24.BF2\",0,1,1,\"big5繁體字測試0123456789ABCabc!@#\"\r\n"));
                list.Add(Encoding.GetEncoding("ksc5601").GetBytes("TEXT 40,300,\"K\",0,1,1,\"Ksc5601한국어시험은성공을보여0123456789ABCabc!@#\"\r\n"));

                Assembly _assembly = Assembly.GetExecutingAssembly();
                string AssemblyName = _assembly.GetName().Name;
                string name = "GALROBEX.BMP";
                string path = AssemblyName + ".user." + name;


                Stream imgStream = _assembly.GetManifestResourceStream(path);

                // The bitmap is loaded and downloaded the same way as in the NORMAL branch.
                byte[] bmpData = UsefulFunction.DataProcess.StreamToBytes(imgStream);
                list.Add(Encoding.Default.GetBytes("DOWNLOAD \"" + name + "\"," + bmpData.Length + ","));
                list.Add(bmpData);
                sendCmd = "";
                sendCmd += "PUTBMP 40,325,\"" + name + "\"\r\n";
                sendCmd += "REVERSE 30,325,594,100\r\n";
                sendCmd += "BARCODE 40,430,\"128\",40,1,0,2,2,\"CODE128 test\"\r\n";
                sendCmd += "BARCODE 40,500,\"EAN128\",40,1,0,2,2,\"EAN128 test\"\r\n";
                sendCmd += "BARCODE 40,570,\"39\",40,1,0,2,5,\"CODE39-TEST\"\r\n";
                sendCmd += "BARCODE 40,640,\"EAN13\",40,1,0,2,2,\"1234567890128\"\r\n";
                sendCmd += "TEXT 260,670,\"TSS24.BF2\",0,1,1,\"(EAN13)\"\r\n";
                sendCmd += "TEXT 205,710,\"TSS24.BF2\",0,1,1,\"条码与文字旋转0度测试\"\r\n";
                sendCmd += "TEXT 70,750,\"TSS24.BF2\",90,1,1,\"条码与文字旋转90度测试\"\r\n";
                sendCmd += "TEXT 590,1020,\"TSS24.BF2\",270,1,1,\"条码与文字旋转270度测试\"\r\n";
                sendCmd += "TEXT 450,1065,\"TSS24.BF2\",180,1,1,\"条码与文字旋转180度测试\"\r\n";
                sendCmd += "BARCODE 225,740,\"128\",40,0,0,2,2,\"test  0\"\r\n";
                sendCmd += "BARCODE 115,780,\"128\",40,0,90,2,2,\"test 90\"\r\n";
                sendCmd += "BARCODE 545,1010,\"128\",40,0,270,2,2,\"test270\"\r\n";
                sendCmd += "BARCODE 420,1040,\"128\",40,0,180,2,2,\"test180\"\r\n";
                sendCmd += "BOX 125,785,535,995,7\r\n";
                sendCmd += "BOX 145,805,515,975,7\r\n";
                sendCmd += "BOX 165,825,495,955,7\r\n";
                sendCmd += "BAR 175,835,100,110\r\n";
                sendCmd += "BAR 385,835,100,110\r\n";
                sendCmd += "ERASE 189,835,15,110\r\n";
                sendCmd += "ERASE 218,835,14,110\r\n";
                sendCmd += "ERASE 246,835,15,110\r\n";
                sendCmd += "REVERSE 175,852,100,14\r\n";
                sendCmd += "REVERSE 175,883,100,14\r\n";
                sendCmd += "REVERSE 175,914,100,14\r\n";
                sendCmd += "ERASE 399,835,15,110\r\n";
                sendCmd += "ERASE 428,835,14,110\r\n";
                sendCmd += "ERASE 456,835,15,110\r\n";
                sendCmd += "REVERSE 385,852,100,14\r\n";
                sendCmd += "REVERSE 385,883,100,14\r\n";
                sendCmd += "REVERSE 385,914,100,14\r\n";
                if (IsQRcmd)
                    sendCmd += "QRCODE 286,846,L,4,A,0,\"Galrobex\"\r\n";
                else
                {
                    sendCmd += "BOX 285,846,373,934,7\r\n";
                    sendCmd += "TEXT 300,880,\"TSS24.BF2\",0,1,1,\"<BOX>\"\r\n";
                }
                // Solid block ending at y=1285, with the closing text at y=1287 just below it.
                sendCmd += "BAR 30,1075,594,210\r\n";
                sendCmd += "TEXT 130,1287,\"TSS24.BF2\",0,2,2,\"<***The End***>\"\r\n";
                sendCmd += "PRINT 1\r\n";
                sendCmd += "CUT\r\n";
                sendCmd += "CASHDRAWER 0,100,100\r\n";
                sendCmd += "CASHDRAWER 1,100,100\r\n";
                sendCmd += "SOUND 3,200\r\n";
            }
            // Appended for every CustomType, so a value other than NORMAL or MAX still yields a
            // list with one empty chunk.
            list.Add(Encoding.Default.GetBytes(sendCmd));
            return list;
        }

        /// <summary>
        /// 纸张参数设置格式
        /// </summary>
        public static List<byte[]> SetSize(int width, int height)
        {
            List<byte[]> list = new List<byte[]>();
            string sendCmd = "";
            sendCmd += "CLS\r\n";
            // Width and height are inserted as whole millimetres; CLS comes first so the new size
            // applies to a cleared buffer.
            sendCmd += "SIZE " + width + " mm," + height + " mm" + "\r\n";
            sendCmd += "SOUND 1,200\r\n";
            list.Add(Encoding.Default.GetBytes(sendCmd));
            return list;
        }
        /// <summary>
        /// Unlike the other builders this is an instance method, so it needs a LabelPrintCmd
        /// object; gapoff is written as the second GAP value.
        /// </summary>
        public List<byte[]> SetGap(int gap, int gapoff)
        {
            List<byte[]> list = new List<byte[]>();
            string sendCmd = "";
            sendCmd += "CLS\r\n";
            sendCmd += "GAP " + gap + " mm," + gapoff + " mm\r\n";
            sendCmd += "SOUND 1,200\r\n";
            list.Add(Encoding.Default.GetBytes(sendCmd));
            return list;
        }

        public static List<byte[]> GanMo()
        {
            List<byte[]> list = new List<byte[]>();
            string sendCmd = "";

            // Prints four labels from a freshly cleared 58 x 80 mm buffer, so the printer feeds
            // four blank labels at speed 4 and then sounds the buzzer.
            sendCmd += "CLS\r\nSIZE 58 mm,80 mm\r\n";
            sendCmd += "GAP 0 mm,0\r\nDENSITY 7\r\n";
            sendCmd += "SPEED 4\r\n";
            sendCmd += "SET PEEL OFF\r\nSET TEAR ON\r\n";
            sendCmd += "PRINT 4\r\n";
            sendCmd += "SOUND 1,200\r\n";
            list.Add(Encoding.Default.GetBytes(sendCmd));

            return list;
        }

        /// <summary>
        /// 恢复出厂设置
        /// </summary>
        public static List<byte[]> RecoverySet(string m_width, string m_height, string gap)
        {
            // The string arguments are inserted verbatim into SIZE and GAP, so callers must pass
            // numeric text; the gap's second value is always 0 mm.
            List<byte[]> list = new List<byte[]>();
            string sendCmd = "";
            sendCmd += "CLS\r\n";
            sendCmd += "SIZE " + m_width + " mm," + m_height + " mm" + "\r\n";
            sendCmd += "GAP " + gap + " mm,0 mm\r\n";
            sendCmd += "SPEED 4\r\n";            //打印速度设置
            sendCmd += "REFERENCE 0,0\r\n";
            sendCmd += "DIRECTION 0,0\r\n";
            sendCmd += "SET PEEL OFF\r\n";
            sendCmd += "SET TEAR ON\r\n";
            sendCmd += "SET HEAD ON\r\n";
            sendCmd += "SET PRINTKEY OFF\r\n";
            sendCmd += "SET REPRINT ON\r\n";
            sendCmd += "SET RIBBON OFF\r\n";
            sendCmd += "SET KEY1 ON\r\n";
            sendCmd += "SET KEY2 ON\r\n";
            list.Add(Encoding.Default.GetBytes(sendCmd));
            // A second chunk turns USB on using the text form (mode 2) of SetUSBfuntion.
            list.Add(SetUSBfuntion(2, true));
            return list;
        }

        //IsOpen：true:打开；false：关闭
        public static byte[] SetUSBfuntion(uint cmdMode, bool IsOpen)
        {
            // The result stays an empty array for any cmdMode other than 1 or 2, so an unknown
            // mode sends nothing.
            byte[] cmd = new byte[0];
            //USB指令
            if (cmdMode == 1)
            {
                if (IsOpen)//0x55是打开usb接口
                {
                    // Mode 1 returns a raw five-byte sequence; the open and close variants share
                    // the first four bytes and differ only in the last one.
                    cmd = new byte[] { 0x1f, 0x1b, 0x1f, 0x21, 0x55 };
                }
                else//0x33是关闭usb接口
                {
                    cmd = new byte[] { 0x1f, 0x1b, 0x1f, 0x21, 0x33 };
                }
            }
            else if (cmdMode == 2)
            {
                if (IsOpen)
                {
                    // Mode 2 returns the text command form, encoded with Encoding.Default like the
                    // other text chunks.
                    cmd = Encoding.Default.GetBytes("SET USB ON\r\n");
                }
                else
                {
                    cmd = Encoding.Default.GetBytes("SET USB OFF\r\n");
                }
            }
            return cmd;
        }

    }
}
