/*
 * Checks LabelPrintCmd's builders by decoding each byte[] with Encoding.Default and comparing the
 * text. The connection test pages must carry a DOWNLOAD header, then the raw bitmap taken from the
 * PrintCmd assembly's embedded resources, then a PUTBMP that reuses the same file name. The page
 * setup helpers must produce exact CLS, SIZE and GAP strings. SetUSBfuntion gives raw bytes in
 * mode 1, text in mode 2 and an empty array in mode 3. The "printcmd" collection keeps these tests
 * from running alongside ReceiptPrintCmdTests, which set the static PrinterMod_Series.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using PrintCmd;
using Xunit;
using L = PrintCmd.LabelPrintCmd;

[Collection("printcmd")]
public class LabelPrintCmdTests
{
    static byte[] Embedded(string name)
    {
        // Resource names are "PrintCmd.user." plus the file name. A missing resource makes
        // GetManifestResourceStream return null, and CopyTo then throws, failing the test.
        using (Stream s = typeof(L).Assembly.GetManifestResourceStream("PrintCmd.user." + name))
        using (MemoryStream m = new MemoryStream())
        {
            s.CopyTo(m);
            return m.ToArray();
        }
    }

    /// <summary>The DOWNLOAD header names the bitmap and its length, the bitmap follows it, and
    /// PUTBMP prints the same file.</summary>
    static string AssertDownload(List<byte[]> list, string name)
    {
        byte[] bmp = Embedded(name);
        // The builder's list is expected to hold the header at index at, the bitmap at at+1 and
        // the drawing text at at+2. With no DOWNLOAD entry FindIndex gives -1, and list[-1] throws
        // ArgumentOutOfRangeException.
        int at = list.FindIndex(b => Encoding.Default.GetString(b).StartsWith("DOWNLOAD "));
        // The length is the embedded resource's byte count, so this passes only when the builder
        // sends the very same resource. The header ends in a comma with no line end.
        Assert.Equal("DOWNLOAD \"" + name + "\"," + bmp.Length + ",", Encoding.Default.GetString(list[at]));
        Assert.Equal(bmp, list[at + 1]);
        string rest = Encoding.Default.GetString(list[at + 2]);
        Assert.StartsWith("PUTBMP 40,325,\"" + name + "\"\r\n", rest);
        // The result joins list[0], which holds SIZE, with the text after the bitmap, so callers
        // can check both in one string. Entries between list[0] and the header are not included.
        // If the header were list[0], the callers' StartsWith("SIZE") would fail.
        return Encoding.Default.GetString(list[0]) + rest;
    }

    [Fact]
    public void ConnectTestDownloadsItsBitmapAndDrawsQrOrBox()
    {
        // With true the 58 mm page draws a QR code and no BOX; with false it draws a BOX and no QR
        // code.
        string qr = AssertDownload(L.ConnectTest(true), "Galrobex58.bmp");
        Assert.StartsWith("SIZE 58 mm,59 mm\r\n", qr);
        Assert.Contains("QRCODE 186,136,L,4,A,0,\"Galrobex\"\r\n", qr);
        Assert.DoesNotContain("<BOX>", qr);
        string box = AssertDownload(L.ConnectTest(false), "Galrobex58.bmp");
        Assert.Contains("BOX 185,135,275,225,7\r\n", box);
        Assert.DoesNotContain("QRCODE", box);
    }

    [Fact]
    public void Connect80TestNormalAndMaxSetDirectionAndDownload()
    {
        string normal = AssertDownload(L.Connect80Test(false, ReceiptPrintCmd.Capacity_A83I.NORMAL), "GALROBEX.BMP");
        Assert.StartsWith("SIZE 80 mm,88 mm\r\n", normal);
        Assert.Contains("DIRECTION 0,0\r\n", normal);
        // The 80 mm normal page keeps the literal "<BOX>" text in its output.
        Assert.Contains("<BOX>", normal);
        string max = AssertDownload(L.Connect80Test(true, ReceiptPrintCmd.Capacity_A83I.MAX), "GALROBEX.BMP");
        Assert.StartsWith("SIZE 80 mm,175 mm\r\n", max);
        Assert.Contains("DIRECTION 0,0\r\n", max);
        Assert.Contains("QRCODE 286,846,L,4,A,0,\"Galrobex\"\r\n", max);
        // Capacity NULL yields a list holding one empty array, not an empty list.
        Assert.Equal(new[] { new byte[0] }, L.Connect80Test(true, ReceiptPrintCmd.Capacity_A83I.NULL));
    }

    static string Text(List<byte[]> list)
    {
        return string.Concat(list.Select(b => Encoding.Default.GetString(b)));
    }

    [Fact]
    public void PageSetupCommands()
    {
        Assert.Equal("CLS\r\nSIZE 60 mm,40 mm\r\nSOUND 1,200\r\n", Text(L.SetSize(60, 40)));
        // SetGap is called on an instance, unlike the static SetSize.
        Assert.Equal("CLS\r\nGAP 2 mm,1 mm\r\nSOUND 1,200\r\n", Text(new L().SetGap(2, 1)));
        Assert.Equal("CLS\r\nSIZE 58 mm,80 mm\r\nGAP 0 mm,0\r\nDENSITY 7\r\nSPEED 4\r\nSET PEEL OFF\r\nSET TEAR ON\r\nPRINT 4\r\nSOUND 1,200\r\n", Text(L.GanMo()));
        // RecoverySet takes its sizes as strings. Only its opening lines and its final SET USB ON
        // entry are fixed by this test.
        List<byte[]> reset = L.RecoverySet("58", "40", "2");
        Assert.StartsWith("CLS\r\nSIZE 58 mm,40 mm\r\nGAP 2 mm,0 mm\r\n", Text(reset));
        Assert.Equal("SET USB ON\r\n", Encoding.Default.GetString(reset.Last()));
    }

    [Fact]
    public void UsbSwitchInBothModes()
    {
        // Mode 1 gives the five bytes 1F 1B 1F 21 followed by 55 for on or 33 for off.
        Assert.Equal(new byte[] { 0x1f, 0x1b, 0x1f, 0x21, 0x55 }, L.SetUSBfuntion(1, true));
        Assert.Equal(new byte[] { 0x1f, 0x1b, 0x1f, 0x21, 0x33 }, L.SetUSBfuntion(1, false));
        Assert.Equal("SET USB ON\r\n", Encoding.Default.GetString(L.SetUSBfuntion(2, true)));
        Assert.Equal("SET USB OFF\r\n", Encoding.Default.GetString(L.SetUSBfuntion(2, false)));
        Assert.Empty(L.SetUSBfuntion(3, true));
    }
}
