/*
 * Checks that a click on the 80 Series end-reprint button delivers the same eight bytes whichever
 * port is chosen. The output goes either to a USB or parallel device file under a temp directory
 * passed to App.Open, or to a NetPrinter on loopback. Device files are read after Ui.Run returns,
 * when the form has closed. One test also checks the start state: five ports, index 2 selected,
 * and an "80 Series" node in the printer tree.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[Collection("ui")]
public class StartAndPortTests
{
    /// <summary>
    /// Expected output of btEndReprint, shared by the USB, network and parallel tests; the 8 passed
    /// to App.Await matches its length.
    /// </summary>
    static readonly byte[] EndReprintOn = { 0x1F, 0x1B, 0x1F, 0xF4, 0x11, 0x22, 51, 0x55 };

    [Fact]
    public void StartShowsTheSeriesTreeAndFivePorts()
    {
        Ui.Run(() =>
        {
            EvdaRio.EvdaRio f = App.Open();
            try
            {
                Assert.True(f.Visible);
                TreeView tree = Ui.Get<TreeView>(f, "tVSelectPrinter");
                Assert.Contains("80 Series", tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(5, f.cbPort.Items.Count);
                Assert.Equal(2, f.cbPort.SelectedIndex);
            }
            finally { App.Close(f); }
        });
    }

    [Fact]
    public void UsbPortWritesTheButtonBytesToTheDevice()
    {
        string dev = Ui.TempDir();
        Directory.CreateDirectory(Path.Combine(dev, "usb"));
        string lp0 = Path.Combine(dev, "usb", "lp0");
        // Starting from an empty lp0 file means anything read back afterward was written during
        // the test.
        File.WriteAllBytes(lp0, new byte[0]);
        Ui.Run(() =>
        {
            EvdaRio.EvdaRio f = App.Open(dev);
            try
            {
                Assert.Equal(App.Connected, App.Status(f));
                App.Select(f, "80 Series");
                Ui.Click(Ui.Get<object>(f, "Pin80Control"), "btEndReprint");
            }
            finally { App.Close(f); }
        });
        Assert.Equal(EndReprintOn, File.ReadAllBytes(lp0));
    }

    [Fact]
    public void NetworkPortSendsTheButtonBytes()
    {
        App.OnNetwork((f, printer) =>
        {
            App.Select(f, "80 Series");
            Ui.Click(Ui.Get<object>(f, "Pin80Control"), "btEndReprint");
            Assert.Equal(EndReprintOn, App.Await(printer, 8));
        });
    }

    [Fact]
    public void PrintRightAfterSwitchingFromUsbToNetworkReachesTheNetworkPrinter()
    {
        string dev = Ui.TempDir();
        Directory.CreateDirectory(Path.Combine(dev, "usb"));
        File.WriteAllBytes(Path.Combine(dev, "usb", "lp0"), new byte[0]);
        Ui.Run(() =>
        {
            using (NetPrinter printer = new NetPrinter(9100))
            {
                EvdaRio.EvdaRio f = App.Open(dev);
                try
                {
                    Assert.Equal(App.Connected, App.Status(f));
                    App.TypeAddress(f, "127.0.0.1");
                    App.Select(f, "80 Series");
                    // Holding the link lock keeps the network link thread from running yet.
                    lock (Ui.Get<object>(f, "linkLock"))
                    {
                        // Index 3 switches from USB to network, and the click follows inside the
                        // lock, so the eight bytes must reach the listener on port 9100 with the
                        // link thread still held back.
                        f.cbPort.SelectedIndex = 3;
                        Ui.Click(Ui.Get<object>(f, "Pin80Control"), "btEndReprint");
                        Assert.Equal(EndReprintOn, App.Await(printer, 8));
                    }
                    // Settle runs only after the lock is released, when the link thread is no
                    // longer blocked.
                    App.Settle(f);
                }
                finally { App.Close(f); }
            }
        });
    }

    [Fact]
    public void ParallelPortListsLpt1AndWritesToItsDevice()
    {
        // Registers a parallel port under HKLM that maps to LPT1; the test expects cbComList to
        // show LPT1 once port index 1 is chosen.
        using (Microsoft.Win32.RegistryKey k = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"HARDWARE\DEVICEMAP\PARALLEL PORTS"))
            k.SetValue(@"\Device\Parallel0", @"\DosDevices\LPT1");
        string dev = Ui.TempDir();
        string lp0 = Path.Combine(dev, "lp0");
        File.WriteAllBytes(lp0, new byte[0]);
        Ui.Run(() =>
        {
            EvdaRio.EvdaRio f = App.Open(dev);
            try
            {
                f.cbPort.SelectedIndex = 1;
                Ui.WaitFor(() => App.Status(f) == App.Connected);
                App.Settle(f);
                Assert.Equal("LPT1", Ui.Get<ComboBox>(f, "cbComList").Text);
                App.Select(f, "80 Series");
                Ui.Click(Ui.Get<object>(f, "Pin80Control"), "btEndReprint");
            }
            finally { App.Close(f); }
        });
        Assert.Equal(EndReprintOn, File.ReadAllBytes(lp0));
    }
}

/// <summary>
/// Classes in the "ui" collection run one at a time, since they share Ui's single UI thread and the
/// settings file.
/// </summary>
[CollectionDefinition("ui", DisableParallelization = true)]
public class UiCollection { }
