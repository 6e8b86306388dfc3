/*
 * Tests ReceiptPrintCmd's static builders, which return byte arrays or lists of them for receipt
 * printers. Flat joins a list into the byte stream the printer would receive, and Find locates
 * byte patterns in that stream. This lets tests check the presence and order of blocks without
 * pinning every byte. Some output depends on the static PrinterMod_Series, so tests set it before
 * calling the builders. The "printcmd" collection defined at the end runs these tests without
 * parallel overlap.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using PrintCmd;
using Xunit;
using R = PrintCmd.ReceiptPrintCmd;

[Collection("printcmd")]
public class ReceiptPrintCmdTests
{
    /// <summary>
    /// Entries are joined in list order, so an offset found in the result is the offset in the
    /// stream as sent.
    /// </summary>
    internal static byte[] Flat(IEnumerable<byte[]> list)
    {
        return list.SelectMany(b => b).ToArray();
    }

    /// <summary>
    /// This is a plain scan giving the first match at or after from, or -1. A pattern longer than
    /// data never enters the loop and gives -1. An empty pattern matches at from whenever from is
    /// at most data.Length, because All over no items is true.
    /// </summary>
    internal static int Find(byte[] data, byte[] pattern, int from = 0)
    {
        for (int i = from; i <= data.Length - pattern.Length; i++)
            if (pattern.Select((b, k) => data[i + k] == b).All(x => x))
                return i;
        return -1;
    }

    static byte[] Text(string s)
    {
        return Encoding.Default.GetBytes(s);
    }

    static string Decode(IEnumerable<byte[]> list)
    {
        return Encoding.Default.GetString(Flat(list));
    }

    [Fact]
    public void PrintPageTestRunsItsBlocksInOrder()
    {
        // The model is a static setting, so each test sets it rather than relying on a value left
        // by another test.
        R.PrinterMod_Series = (uint)R.Printer_Mod.PRINT80.GP_8160;
        List<byte[]> list = R.PrintPageTest(true, true, R.LanguageTest.GB2312TEST, R.Printer_Series.PRINTER80, false);
        Assert.Equal(new byte[] { 0x1d, 0x40 }, list[0]);
        Assert.Equal(new byte[] { 0x1c, 0x26 }, list[1]);
        byte[] all = Flat(list);
        // There are six markers: the centred double-size header block (the same bytes that
        // ConnectPrinterInfo starts with), FS & followed by the first double-byte code A1 A1, the
        // completed line, the two strip titles, and the closing feed, cut and drawer run.
        int[] marks =
        {
            Find(all, new byte[] { 0x1b, 0x61, 0x1, 0x1b, 0x21, 0x30, 0x1c, 0x57, 0x01 }),
            Find(all, new byte[] { 0x1c, 0x26, 0xa1, 0xa1 }),
            Find(all, Text("** completed **")),
            Find(all, Text("Thermal Test")),
            Find(all, Text("Power Test")),
            Find(all, new byte[] { 0x0a, 0x0a, 0x0a, 0x0a, 0x1d, 0x56, 0x30, 0x1b, 0x70, 0x30, 0xff, 0xff, 0x1b, 0x70, 0x31, 0xff, 0xff }),
        };
        // All markers must be found, and the next assertion requires them in ascending offset
        // order, which is the order the page prints.
        Assert.DoesNotContain(-1, marks);
        Assert.Equal(marks.OrderBy(m => m), marks);
        // The 17-byte tail is four line feeds (4), GS V 0 (3), and two ESC p pulses of 5 bytes
        // each: 4+3+5+5 = 17. It must end the stream exactly.
        Assert.Equal(all.Length - 17, marks[5]);

        // Passing false for the first two flags drops both the thermal and the power strips.
        all = Flat(R.PrintPageTest(false, false, R.LanguageTest.GB2312TEST, R.Printer_Series.PRINTER80, false));
        Assert.Equal(-1, Find(all, Text("Thermal Test")));
        Assert.Equal(-1, Find(all, Text("Power Test")));
    }

    [Fact]
    public void PrintPageTestInternationalListsCodePagesOrTheDefaultPage()
    {
        R.PrinterMod_Series = (uint)R.Printer_Mod.PRINT80.GP_8160;
        // With the last flag true, the page lists code pages. After FS . in pages[1] come 71
        // three-byte ESC t n selections, and the text reaches "code page 89".
        List<byte[]> pages = R.PrintPageTest(false, false, R.LanguageTest.INTERTEST, R.Printer_Series.PRINTER80, true);
        Assert.Equal(new byte[] { 0x1c, 0x2e }, pages[1]);
        Assert.Equal(71, pages.Count(b => b.Length == 3 && b[0] == 0x1b && b[1] == 0x74));
        Assert.Contains("code page 89\n", Decode(pages));

        List<byte[]> page = R.PrintPageTest(false, false, R.LanguageTest.INTERTEST, R.Printer_Series.PRINTER80, false);
        Assert.DoesNotContain(page, b => b.Length == 3 && b[0] == 0x1b && b[1] == 0x74);
        // With the last flag false, no ESC t is sent. Instead the whole
        // PrintDefaultPage(PRINTER80, true) stream must appear as one contiguous run.
        Assert.NotEqual(-1, Find(Flat(page), Flat(R.PrintDefaultPage(R.Printer_Series.PRINTER80, true))));
    }

    /// <summary>Checks each raster header (1D 76 30 00 xL xH yL yH) against the rows after it.</summary>
    static void AssertRaster(List<byte[]> list, int width, bool oneBlock)
    {
        int headers = 0;
        for (int i = 0; i < list.Count; i++)
        {
            byte[] h = list[i];
            // Entries that are not 8-byte GS v headers, such as alignment commands or text, are
            // passed over.
            if (h.Length != 8 || h[0] != 0x1d || h[1] != 0x76)
                continue;
            headers++;
            // The width is xL + 256 * xH bytes and the row count is yL + 256 * yH. For example,
            // 72, 0, 24, 0 means 72 bytes by 24 rows, so a single block must be 72 * 24 = 1728
            // bytes.
            int rows = h[6] + h[7] * 256;
            Assert.Equal(width, h[4] + h[5] * 256);
            if (oneBlock)
                Assert.Equal(width * rows, list[i + 1].Length);
            else
                Assert.All(list.Skip(i + 1).Take(rows), row => Assert.Equal(width, row.Length));
            // The index skips past the data that was just checked, so row entries are never
            // mistaken for headers. The loop's own i++ then moves to the entry after them.
            i += oneBlock ? 1 : rows;
        }
        // The power test sends six single-block images and the thermal test sends three row-by-row
        // images.
        Assert.Equal(oneBlock ? 6 : 3, headers);
    }

    [Fact]
    public void ThermalAndPowerStripsFollowTheSeriesWidth()
    {
        // Bytes per raster row: 48 for the 58 series and 72 for the 80 series, that is 384 and 576
        // dots at 8 dots per byte.
        foreach (var c in new[] { Tuple.Create(R.Printer_Series.PRINTER58, 48), Tuple.Create(R.Printer_Series.PRINTER80, 72) })
        {
            List<byte[]> thermal = R.ThermalTest(c.Item1);
            // The title is centred, and the strip closes with a left alignment of its own.
            Assert.Equal(new byte[] { 0x1B, 0x61, 1 }, thermal[0]);
            // The left alignment is second to last, so exactly one entry follows it.
            Assert.Equal(new byte[] { 0x1B, 0x61, 0 }, thermal[thermal.Count - 2]);
            AssertRaster(thermal, c.Item2, false);
            AssertRaster(R.PowerTest(c.Item1), c.Item2, true);
        }
    }

    [Fact]
    public void CutDrawerAndDefaultPageCommands()
    {
        // Modes 0 and 1 give GS V 30 and GS V 31 and leave out the second argument. Mode 2 gives
        // GS V 42 with that argument as a fourth byte.
        Assert.Equal(new byte[] { 0x1d, 0x56, 0x30 }, R.CutPaper(0, 9));
        Assert.Equal(new byte[] { 0x1d, 0x56, 0x31 }, R.CutPaper(1, 9));
        Assert.Equal(new byte[] { 0x1d, 0x56, 0x42, 9 }, R.CutPaper(2, 9));
        // Mode 1 pulses pin 31 only; mode 2 pulses 30 and then 31. Each pulse carries the on and
        // off times 10 and 20.
        Assert.Equal(new[] { new byte[] { 0x1b, 0x70, 0x31, 10, 20 } }, R.OpenCash(1, 10, 20));
        Assert.Equal(new[] { new byte[] { 0x1b, 0x70, 0x30, 10, 20 }, new byte[] { 0x1b, 0x70, 0x31, 10, 20 } }, R.OpenCash(2, 10, 20));
        Assert.Equal(new byte[] { 0x1f, 0x1b, 0x1f, 0xff, 2, 0x0a }, R.SetDefaultPage(2));
        // PrintNV(49, 2) emits FS p 02 31, so the second argument is the image number and the
        // first is the mode, after ESC @ and centring.
        Assert.Equal(new[] { new byte[] { 0x1b, 0x40 }, new byte[] { 0x1b, 0x61, 1, 0x1c, 0x70, 2, 49 } }, R.PrintNV(49, 2));
    }

    [Fact]
    public void TimeInfoPrintsTheCurrentTime()
    {
        // A one-second margin on each side absorbs the time taken by the call. The printed line
        // uses unpadded month, day, hour, minute and second, with two spaces between the date and
        // the time.
        DateTime before = DateTime.Now.AddSeconds(-1);
        List<byte[]> list = R.TimeInfo();
        DateTime printed = DateTime.ParseExact(Encoding.Default.GetString(list[1]), "yyyy-M-d  H:m:s", null);
        Assert.Equal(new byte[] { 0x1c, 0x2e, 0x1b, 0x61, 0x01 }, list[0]);
        Assert.InRange(printed, before, DateTime.Now.AddSeconds(1));
        Assert.Equal("** completed **", Encoding.Default.GetString(list[4]));
    }

    [Fact]
    public void SendNvStreamPacksEachColumnTopBitFirst()
    {
        // On an 8 by 16 white bitmap, two pixels are blackened so the column packing can be
        // traced.
        string file = Path.Combine(Ui.TempDir(), "nv.bmp");
        using (Bitmap b = new Bitmap(8, 16))
        {
            using (Graphics g = Graphics.FromImage(b))
                g.Clear(Color.White);
            b.SetPixel(0, 2, Color.Black);
            b.SetPixel(3, 9, Color.Black);
            b.Save(file, System.Drawing.Imaging.ImageFormat.Bmp);
        }
        List<byte[]> list = R.sendNVStream(new[] { file });
        // ESC @, then FS q with one image.
        Assert.Equal(new byte[] { 0x1b, 0x40, 0x1c, 0x71, 1 }, list[0]);
        // 1, 0, 2, 0: one byte (8 dots) wide and two 8-row bands (16 rows) tall.
        Assert.Equal(new byte[] { 1, 0, 2, 0 }, list[1]);
        byte[] dots = new byte[16];
        dots[0] = 0x20;
        // Data runs column by column, two bytes per column, with the top row in bit 7. Pixel (0,2)
        // lands in byte 0 at bit 7-2 = 5, giving 0x20. Pixel (3,9) lands in byte 3*2+1 = 7 at bit
        // 7-1 = 6, giving 0x40.
        dots[3 * 2 + 1] = 0x40;
        Assert.Equal(dots, list[2]);
    }

    [Fact]
    public void ConnectPrinterInfoDescribesEachSeries()
    {
        var cases = new[]
        {
            Tuple.Create(R.Printer_Series.PRINTER58, (uint)R.Printer_Mod.PRINT58.GP_5830),
            Tuple.Create(R.Printer_Series.PRINTER76, (uint)R.Printer_Mod.PRINT76.GP_PRO5),
            Tuple.Create(R.Printer_Series.PRINTER80, (uint)R.Printer_Mod.PRINT80.GP_8160),
        };
        foreach (var c in cases)
        {
            R.PrinterMod_Series = c.Item2;
            foreach (var lang in new[] { Tuple.Create(R.LanguageTest.GB2312TEST, "联机测试", "* 打印速度:", "* 无线接口:"),
                                         Tuple.Create(R.LanguageTest.INTERTEST, "TEST", "* Printing speed:", "* Wireless interface:") })
            {
                List<byte[]> list = R.ConnectPrinterInfo(lang.Item1, c.Item1);
                Assert.Equal(new byte[] { 0x1b, 0x61, 0x1, 0x1b, 0x21, 0x30, 0x1c, 0x57, 0x01 }, list[0]);
                // Lines are taken from the entries after the third. list[1] is the title and
                // list[2] is not checked.
                string[] lines = Decode(list.Skip(3)).Split('\n');
                Assert.Equal(lang.Item2, Encoding.Default.GetString(list[1]));
                // Single throws unless exactly one speed line exists, and that line must have a
                // value after its label.
                Assert.NotEqual("", lines.Single(l => l.StartsWith(lang.Item3)).Substring(lang.Item3.Length).Trim());
                bool is76 = c.Item1 == R.Printer_Series.PRINTER76;
                // The 76 series lists a FontA(9x9) line and no wireless line; the other series are
                // the reverse.
                Assert.Equal(is76, lines.Contains("FontA(9x9)"));
                Assert.Equal(!is76, lines.Any(l => l.StartsWith(lang.Item4)));
            }
        }
    }

    [Fact]
    public void DefaultPagePerSeries()
    {
        // The upper half of the byte range, 0x80 through 0xFF, which is 128 bytes.
        byte[] upper = Enumerable.Range(0x80, 0x80).Select(i => (byte)i).ToArray();
        byte[] reset = { 0x1b, 0x40, 0x1c, 0x2e, 0x1b, 0x21, 0x00 };
        Assert.Equal(new[] { reset, upper, new byte[] { 0x0a }, new byte[] { 0x1b, 0x40 } }, R.PrintDefaultPage(R.Printer_Series.PRINTER80, false));
        // The 76 series with true adds a double-size ESC ! 30 and prints the upper half a second
        // time before ESC @.
        Assert.Equal(new[] { reset, upper, new byte[] { 0x0a }, new byte[] { 0x1b, 0x21, 0x30 }, upper, new byte[] { 0x1b, 0x40 } },
            R.PrintDefaultPage(R.Printer_Series.PRINTER76, true));

        List<byte[]> p58 = R.PrintDefaultPage(R.Printer_Series.PRINTER58, true);
        byte[] table = p58[3];
        // The 58 table has 256 bytes: 32 zeros, then 0x20 through 0xFF (224 values).
        Assert.Equal(new byte[32], table.Take(32).ToArray());
        Assert.Equal(Enumerable.Range(0x20, 0xe0).Select(i => (byte)i), table.Skip(32));
        // The 58 series prints the table twice, first with ESC M 1 and then with ESC M 0, and
        // finishes with FS & LF and a final LF.
        Assert.Equal(new[] { new byte[] { 0x1b, 0x40 }, new byte[] { 0x1c, 0x2e }, new byte[] { 0x1b, 0x4d, 0x01 }, table, new byte[] { 0x0a },
            new byte[] { 0x1b, 0x4d, 0x00 }, table, new byte[] { 0x1c, 0x26, 0x0a }, new byte[] { 0x0a } }, p58);
        // The receipt-label series gives an empty list.
        Assert.Empty(R.PrintDefaultPage(R.Printer_Series.PRINTER_Receipt_Label, true));
    }

    [Fact]
    public void FontTestRowsFollowLanguageAndModel()
    {
        R.PrinterMod_Series = (uint)R.Printer_Mod.PRINT58.GP_5830;
        List<byte[]> gb = R.FontTest(R.LanguageTest.GB2312TEST, R.Printer_Series.PRINTER58);
        Assert.Equal(new byte[] { 0x1c, 0x26 }, gb[0]);
        Assert.Equal(new byte[] { 0xa1, 0xa1, 0xa1, 0xa2 }, gb[1].Take(4));
        // The first row is 32 bytes, that is 16 two-byte codes.
        Assert.Equal(32, gb[1].Length);
        Assert.Equal(new byte[] { 0xb0, 0xa1, 0xb1, 0xa1 }, gb[3].Take(4));
        Assert.Equal(9, gb.Count);

        List<byte[]> gb18030 = R.FontTest(R.LanguageTest.GB18030TEST, R.Printer_Series.PRINTER80);
        // GB18030 on the 80 series gives 19 entries, and the fourth from last holds four-byte
        // codes.
        Assert.Equal(9 + 9 + 1, gb18030.Count);
        Assert.Equal(new byte[] { 0x81, 0x31, 0x81, 0x30, 0x81, 0x31, 0x82, 0x30 }, gb18030[gb18030.Count - 4].Take(8));

        List<byte[]> korean = R.FontTest(R.LanguageTest.KOREANTEST, R.Printer_Series.PRINTER76);
        Assert.Equal(new byte[] { 0x1C, 0x43, 0x30 }, korean[1]);
        // The 76 series with Korean selects FS C 0 and prints rows of 42 bytes.
        Assert.Equal(42, korean[2].Length);
        Assert.Equal(new byte[] { 0xb0, 0xa1, 0xb0, 0xa2 }, korean[4].Take(4));
        Assert.Equal(6, korean.Count);

        Assert.Equal(new byte[] { 0x24, 0x21 }, R.FontTest(R.LanguageTest.JANSTEST, R.Printer_Series.PRINTER58)[1].Take(2));
        // Only the model changes between these calls, and the row bytes change with it.
        R.PrinterMod_Series = (uint)R.Printer_Mod.PRINT58.PRP_058KRI;
        List<byte[]> kanji = R.FontTest(R.LanguageTest.JANSTEST, R.Printer_Series.PRINTER58);
        Assert.Equal(new byte[] { 0x82, 0x9F, 0x82, 0xA0 }, kanji[1].Take(4));
        Assert.Equal(new byte[] { 0x83, 0x40, 0x83, 0x41 }, kanji[3].Take(4));
    }

    [Fact]
    public void Check76PinDefinesAndLabelsNinePins()
    {
        List<byte[]> list = R.Check76Pin();
        // Definitions are the 4-byte ESC % 0 n entries and labels the 6-byte ESC % 1 entries. Each
        // must be nine long, with n running 0x31 to 0x39 and the label byte running 0x21 to 0x29.
        List<byte[]> defs = list.Where(b => b.Length == 4 && b[0] == 0x1b && b[1] == 0x25 && b[2] == 0).ToList();
        List<byte[]> labels = list.Where(b => b.Length == 6 && b[0] == 0x1b && b[1] == 0x25 && b[2] == 1).ToList();
        Assert.Equal(Enumerable.Range(0x31, 9).Select(i => (byte)i), defs.Select(b => b[3]));
        Assert.Equal(Enumerable.Range(0x21, 9).Select(i => (byte)i), labels.Select(b => b[4]));
        // There are eight FF 80 entries.
        Assert.Equal(8, list.Count(b => b.Length == 2 && b[0] == 0xff && b[1] == 0x80));
    }
}

/// <summary>
/// Tests in one collection already run one at a time. This flag also keeps the collection from
/// overlapping any other collection's tests.
/// </summary>
[CollectionDefinition("printcmd", DisableParallelization = true)]
public class PrintCmdCollection { }
