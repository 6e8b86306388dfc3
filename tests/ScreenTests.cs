/*
 * Drives the main form and its series panels through App, as a user would. Tests without a printer
 * select tree nodes and inspect which panel and group boxes become active. Network tests run
 * through App.OnNetwork: Press clears the captured bytes, clicks a button and compares what the
 * listener received. PressAsked expects a message box and nothing sent. Some tests build their
 * input files first: bitmaps, text files that are not images, and a bare PCX header.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PrintCmd;
using Xunit;
using Main = EvdaRio.EvdaRio;

[Collection("ui")]
public class ScreenTests
{
    static byte[] Cat(params byte[][] parts)
    {
        return parts.SelectMany(p => p).ToArray();
    }

    /// <summary>Clicks a button of a panel and returns the bytes the printer received.</summary>
    static byte[] Press(NetPrinter printer, object panel, string button, int count)
    {
        // Clearing first keeps bytes from the connection or from an earlier click out of the
        // comparison.
        printer.Clear();
        Ui.Click(panel, button);
        return App.Await(printer, count);
    }

    [Fact]
    public void EachSeriesNodeShowsItsPanelAndSetsItsMode()
    {
        Ui.Run(() =>
        {
            Main f = App.Open();
            try
            {
                // Each case gives the node text, the panel's field name, the mode the form should
                // record and the model list for cbPrinterMod. The list is null for Receipt Label,
                // whose combo box is not checked.
                var cases = new[]
                {
                    Tuple.Create("58 Series", "Pin58Control", Main.PrinterMod.PRINTER58, ReceiptPrintCmd.Str58Mods),
                    Tuple.Create("76 Series", "Pin76Control", Main.PrinterMod.PRINTER76, ReceiptPrintCmd.Str76Mods),
                    Tuple.Create("80 Series", "Pin80Control", Main.PrinterMod.PRINTER80, ReceiptPrintCmd.Str80Mods),
                    Tuple.Create("Receipt Label", "Pin_R_L_Control", Main.PrinterMod.PRINTER_RECEIPT_LABEL, (string[])null),
                };
                foreach (var c in cases)
                {
                    App.Select(f, c.Item1);
                    Control panel = Ui.Get<Control>(f, c.Item2);
                    Assert.Same(f, panel.Parent);
                    // The selected panel sits at lbConnectPort's left edge, 75 pixels down.
                    Assert.Equal(new Point(Ui.Get<Label>(f, "lbConnectPort").Left, 75), panel.Location);
                    Assert.Equal(c.Item3, f.PrinterMod_Current);
                    if (c.Item4 != null)
                        Assert.Same(c.Item4, Ui.Get<ComboBox>(f, "cbPrinterMod").DataSource);
                    // Every other panel must be detached, so only one panel is on the form at a
                    // time.
                    foreach (string other in cases.Select(o => o.Item2).Where(n => n != c.Item2))
                        Assert.Null(Ui.Get<Control>(f, other).Parent);
                }
            }
            finally { App.Close(f); }
        });
    }

    [Fact]
    public void ChildNodeEnablesItsGroupAndDisablesTheOthers()
    {
        Ui.Run(() =>
        {
            Main f = App.Open();
            try
            {
                App.Select(f, "80 Series");
                object panel = Ui.Get<object>(f, "Pin80Control");
                // Selecting a child node enables its group, colours it DarkRed and disables the
                // other groups.
                App.Select(f, "80 Series", "NV logo demo");
                Assert.True(Ui.Get<GroupBox>(panel, "gbNVloge").Enabled);
                Assert.Equal(Color.DarkRed, Ui.Get<GroupBox>(panel, "gbNVloge").ForeColor);
                Assert.False(Ui.Get<GroupBox>(panel, "gbDensitySet").Enabled);
                // A node naming a group inside a group enables the outer one.
                App.Select(f, "80 Series", "Print width setting");
                Assert.True(Ui.Get<GroupBox>(panel, "gb58LSet").Enabled);
                Assert.False(Ui.Get<GroupBox>(panel, "gbNVloge").Enabled);
            }
            finally { App.Close(f); }
        });
    }

    [Fact]
    public void CheckStateDecodesTheNetworkReplyIntoThePanel()
    {
        App.OnNetwork((f, printer) =>
        {
            App.Select(f, "80 Series");
            // The cast to PinGlobolSet gives direct access to lbCheckState.
            Label status = ((EvdaRio.PinGlobolSet)Ui.Get<object>(f, "Pin80Control")).lbCheckState;
            Ui.Click(Ui.Get<object>(f, "Pin80Control"), "btCheckState");
            // The reply passed below, 14 00 0F, is the paper-out answer that FakePrinter also
            // gives. The label must show both the paper-out text and the feed-key text.
            Ui.WaitFor(() => status.Text.Contains("打印机缺纸"));
            Assert.Contains("未通过按进纸纸键走纸", status.Text);
        }, new byte[] { 0x14, 0x00, 0x0f });
    }

    [Fact]
    public void TestDrawerAndCutButtonsSendTheirCommands()
    {
        App.OnNetwork((f, printer) =>
        {
            App.Select(f, "80 Series");
            object pin80 = Ui.Get<object>(f, "Pin80Control");
            // 150 is only a minimum. The 80 page carries a line of 48 H's and the 58 page a line
            // of 32.
            string text = System.Text.Encoding.ASCII.GetString(Press(printer, pin80, "btPrintTest", 150));
            Assert.Contains("\n" + new string('H', 48) + "\n", text);
            // The drawer button pulses both pins with FF FF timing and ends with CR. The cut
            // button sends GS V 48.
            Assert.Equal(new byte[] { 0x1B, 0x70, 48, 255, 255, 0x1B, 0x70, 49, 255, 255, 0x0d }, Press(printer, pin80, "btOpenCash", 11));
            Assert.Equal(new byte[] { 0x1D, 0x56, 48 }, Press(printer, pin80, "btCutPaper", 3));

            App.Select(f, "58 Series");
            text = System.Text.Encoding.ASCII.GetString(Press(printer, Ui.Get<object>(f, "Pin58Control"), "btPrintTest", 150));
            Assert.Contains("\n" + new string('H', 32) + "\n", text);
        });
    }

    [Fact]
    public void DefaultPageIsPrintedWithoutControlCodesAndSetByMode()
    {
        App.OnNetwork((f, printer) =>
        {
            App.Select(f, "80 Series");
            object pin80 = Ui.Get<object>(f, "Pin80Control");
            // Codes below 0x20 are zeroed, so no control code is printed from the table.
            byte[] table = new byte[256];
            for (int i = 0x20; i < 256; i++)
                table[i] = (byte)i;
            // The expected stream is FS . and ESC M 0, then the table, then FS & LF, then GS V 42
            // with feed 72.
            byte[] expected = Cat(new byte[] { 0x1c, 0x2e, 0x1b, 0x4d, 0x00 }, table, new byte[] { 0x1c, 0x26, 0x0a, 0x1d, 0x56, 0x42, 72 });
            Assert.Equal(expected, Press(printer, pin80, "btPrintDefaultPage", expected.Length));

            Ui.Get<RadioButton>(pin80, "rbSTAR").Checked = true;
            // With rbSTAR checked, the button sends the same bytes as
            // ReceiptPrintCmd.SetDefaultPage(2).
            Assert.Equal(new byte[] { 0x1f, 0x1b, 0x1f, 0xff, 2, 0xa }, Press(printer, pin80, "btSetDefaultPage", 6));
        });
    }

    /// <summary>Clicks a button that should only ask for other input, and checks that it asked and sent nothing.</summary>
    static void PressAsked(NetPrinter printer, object panel, string button)
    {
        // Clearing first makes the empty check below cover only what this click sent.
        printer.Clear();
        Func<bool> asked = Ui.AnswerMessageBox();
        Ui.Click(panel, button);
        Assert.True(asked());
        Ui.Pump(100);
        Assert.Empty(printer.Bytes);
    }

    [Fact]
    public void Pin80MarkButtonsAskForDigitsAndStayUsable()
    {
        App.OnNetwork((f, printer) =>
        {
            App.Select(f, "80 Series");
            object pin80 = Ui.Get<object>(f, "Pin80Control");
            // Each mark button must ask when its box is blank, then send at least nine bytes once
            // the box holds 100.
            foreach (string name in new[] { "CheckMarkGo", "CheckMarkBack", "CutMarkGo", "CutMarkBack", "MartMaxLength" })
            {
                Ui.Get<TextBox>(pin80, "tb" + name).Text = "";
                PressAsked(printer, pin80, "bt" + name);
                Ui.Get<TextBox>(pin80, "tb" + name).Text = "100";
                Assert.NotEmpty(Press(printer, pin80, "bt" + name, 9));
            }
        });
    }

    [Fact]
    public void BlackMarkOf76PanelSendsRoundedDots()
    {
        App.OnNetwork((f, printer) =>
        {
            App.Select(f, "76 Series");
            EvdaRio.Pin76UserSet pin76 = Ui.Get<EvdaRio.Pin76UserSet>(f, "Pin76Control");
            // 45 mm is 255.68 dots: 256, low byte 0 and high byte 1.
            pin76.tbBlackmark.Text = "45";
            Assert.Equal(new byte[] { 0x1d, 0x54, 0x1d, 0x28, 0x46, 0x04, 0x00, 0x02, 0x00, 0x00, 0x01 }, Press(printer, pin76, "btBlackmark", 11));
            pin76.tbBegin.Text = "10";
            // 10 mm scales by the same 255.68 / 45 dots per mm, giving 56.8, which rounds to 57.
            // Byte 7 is 01 for the start position, where the black mark used 02.
            Assert.Equal(new byte[] { 0x1d, 0x54, 0x1d, 0x28, 0x46, 0x04, 0x00, 0x01, 0x00, 57, 0x00 }, Press(printer, pin76, "btBegin", 11));
            pin76.tbBegin.Text = "";
            // A blank start value must ask and send nothing.
            PressAsked(printer, pin76, "btBegin");
        });
    }

    static string NotAnImage(string text = "not an image")
    {
        string file = Path.Combine(Ui.TempDir(), "notes.txt");
        File.WriteAllText(file, text);
        return file;
    }

    [Fact]
    public void NvLogoWindowDownloadsABitmapAndPrintsIt()
    {
        string bmp = Path.Combine(Ui.TempDir(), "logo.bmp");
        using (Bitmap b = new Bitmap(8, 8))
        {
            // Only column 0 is black, so the packed image is FF followed by seven zero bytes.
            for (int x = 0; x < 8; x++)
                for (int y = 0; y < 8; y++)
                    b.SetPixel(x, y, x == 0 ? Color.Black : Color.White);
            b.Save(bmp, System.Drawing.Imaging.ImageFormat.Bmp);
        }
        App.OnNetwork((f, printer) =>
        {
            App.Select(f, "80 Series");
            Ui.Click(Ui.Get<object>(f, "Pin80Control"), "btNVloge");
            // Single requires exactly one open NVlogoSet, and it must be owned by the main form.
            EvdaRio.NVlogoSet logo = Application.OpenForms.OfType<EvdaRio.NVlogoSet>().Single();
            try
            {
                Assert.Same(f, logo.Owner);
                Ui.AnswerFileDialog(bmp);
                Ui.Click(logo, "btAddFiles");
                Assert.Equal(bmp, Ui.Get<ListBox>(logo, "lbFiles").Items[0]);
                // ESC @ and FS q 1, then size 1, 0, 1, 0 (one byte wide, one 8-row band), then the
                // eight column bytes, then LF.
                byte[] expected = { 0x1b, 0x40, 0x1c, 0x71, 1, 1, 0, 1, 0, 0xff, 0, 0, 0, 0, 0, 0, 0, 0x0a };
                Assert.Equal(expected, Press(printer, logo, "btDownload", expected.Length));
                // Double width (49), image 1, in the 80 layout.
                Ui.Get<ComboBox>(logo, "cbPrintMode").SelectedIndex = 1;
                expected = new byte[] { 0x1B, 0x40, 0x1b, 0x61, 1, 0x1d, 0x54, 0x1c, 0x70, 1, 49, 0x0a };
                Assert.Equal(expected, Press(printer, logo, "btPrintNV", expected.Length));
                // A file that is not an image is refused with a message.
                Ui.AnswerFileDialog(NotAnImage());
                Ui.Click(logo, "btAddFiles");
                PressAsked(printer, logo, "btDownload");
            }
            finally { logo.Close(); }
        });
    }

    [Fact]
    public void ReceiptLabelAndWatermarkPanelsSendThroughTheForm()
    {
        App.OnNetwork((f, printer) =>
        {
            App.Select(f, "Receipt Label");
            object rl = Ui.Get<object>(f, "Pin_R_L_Control");
            Ui.Get<CheckBox>(rl, "checkBox_Cut").Checked = false;
            Ui.Get<RadioButton>(rl, "rb_KOREAN").Checked = true;
            // With cut unchecked and Korean chosen, the DIP1 button sends exactly this 12-byte
            // command ending in LF.
            Assert.Equal(new byte[] { 0x1F, 0x1B, 0x1F, 0xa3, 0x10, 0x11, 0x12, 0x13, 0x14, 0x15, 0xDE, 0x0a }, Press(printer, rl, "btFunctionSet_DIP1", 12));
            // A file too short for a bitmap header is refused with a message.
            Ui.AnswerFileDialog(NotAnImage());
            PressAsked(printer, rl, "btDownloadBMP");

            App.Select(f, "58 Series");
            object mark = Ui.Get<object>(Ui.Get<object>(f, "Pin58Control"), "WaterMark");
            Ui.Get<ComboBox>(mark, "cb_WatermarkDensity").SelectedIndex = 3;
            // Density index 3 appears as the byte before the final LF.
            Assert.Equal(new byte[] { 0x1f, 0x1b, 0x1f, 0x44, 0x04, 0x06, 0x07, 3, 0x0a }, Press(printer, mark, "btn_WatermarkDensity", 9));
            // Neither a file too short for a bitmap header nor a longer one that is no image is sent.
            foreach (string text in new[] { "not an image", new string('x', 100) })
            {
                Ui.Get<TextBox>(mark, "tbx_WaterMarkFileName").Text = NotAnImage(text);
                PressAsked(printer, mark, "btn_DownloadWaterMark");
            }
        });
    }

    [Fact]
    public void PcxLabelLengthSubtractsTheWholeYmin()
    {
        // Ymin 256 and Ymax 319: (319 - 256) / 8 = 7, so the label is 7 + 3 mm long.
        byte[] pcx = new byte[128];
        // The PCX header fields are little-endian words: Ymin at 6-7 is 256, Xmax at 8-9 is 0x17F
        // = 383, and Ymax at 10-11 is 0x13F = 319.
        pcx[0] = 0x0a;
        pcx[7] = 1;
        pcx[8] = 0x7f; pcx[9] = 1;
        pcx[10] = 0x3f; pcx[11] = 1;
        string file = Path.Combine(Ui.TempDir(), "x.pcx");
        File.WriteAllBytes(file, pcx);
        App.OnNetwork((f, printer) =>
        {
            App.Select(f, "Receipt Label");
            printer.Clear();
            Ui.AnswerFileDialog(file);
            Ui.Click(Ui.Get<object>(f, "Pin_R_L_Control"), "btDownloadPCX");
            string sent = System.Text.Encoding.ASCII.GetString(App.Await(printer, 250));
            // The DOWNLOAD line names the file and its full 128-byte length.
            Assert.StartsWith("DOWNLOAD F,\"x.pcx\",128,", sent);
            Assert.Contains("SIZE 80 mm,10 mm\n", sent);
        });
    }

    [Fact]
    public void StatusLightFillsTheWholeControlOnAPartialRepaint()
    {
        Ui.Run(() =>
        {
            Main f = App.Open();
            try
            {
                PictureBox pic = Ui.Get<PictureBox>(f, "picShowState");
                using (Bitmap b = new Bitmap(pic.Width, pic.Height))
                using (Graphics g = Graphics.FromImage(b))
                {
                    // The handler gets a 6 by 6 clip rectangle at the corner. A non-transparent
                    // pixel at the centre, outside that clip, shows that the whole control was
                    // painted.
                    Ui.Call(f, "picShowState_Paint", pic, new PaintEventArgs(g, new Rectangle(0, 0, 6, 6)));
                    Assert.NotEqual(0, b.GetPixel(pic.Width / 2, pic.Height / 2).A);
                }
            }
            finally { App.Close(f); }
        });
    }
}
