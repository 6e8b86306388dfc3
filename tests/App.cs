/*
 * Helpers the UI tests use to drive the main form. Open points the EVDARIO_DEV device root at a
 * folder, shows the form and settles it. UseNetwork then types the loopback address and picks the
 * network port, waiting for the exact Connected text. OnNetwork wraps a test body: it sets up
 * NetPrinter listeners on 9100 and 4000 (the ports FakePrinter also serves), connects through the
 * form, runs the body, and always closes the form before the listeners are disposed. Status reads
 * lbStateMsg, so any check on the connection goes through that label.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Main = EvdaRio.EvdaRio;

/// <summary>Drives the main form as a user would: open, pick a port, pick a tree node.</summary>
static class App
{
    /// <summary>
    /// Compared for exact equality in UseNetwork, so any change to the form's success text must be
    /// mirrored here.
    /// </summary>
    public const string Connected = "The printer is connected successfully.";

    public static Main Open(string devRoot = null)
    {
        // DevRoot in the USB stub reads this variable on every access. Setting it before the form
        // is built points its usb/lpN and lpN lookups at this root rather than /dev.
        Environment.SetEnvironmentVariable("EVDARIO_DEV", devRoot ?? Ui.TempDir());
        Main f = new Main();
        f.Show();
        Settle(f);
        return f;
    }

    public static void Settle(Main f)
    {
        Ui.Pump(300);
        // The condition holds once the label shows anything other than the connecting text, so a
        // failed connection also ends the wait.
        Ui.WaitFor(() => Status(f) != "Connecting the printer.......");
        Ui.Pump(50);
    }

    public static string Status(Main f)
    {
        return Ui.Get<Label>(f, "lbStateMsg").Text;
    }

    public static void TypeAddress(Main f, string address)
    {
        // The address needs at least four dot-separated parts, or parts[i] throws
        // IndexOutOfRangeException. Any parts after the fourth are ignored.
        string[] parts = address.Split('.');
        for (int i = 0; i < 4; i++)
            Ui.Get<TextBox>(f, "tbIPaddresss" + (i + 1)).Text = parts[i];
    }

    /// <summary>Types 127.0.0.1 and chooses the network port, as the README tells a user.</summary>
    public static void UseNetwork(Main f)
    {
        TypeAddress(f, "127.0.0.1");
        // The address is typed before the port changes. The wait after it requires the exact
        // Connected text, so a failed connection leaves the condition unmet.
        f.cbPort.SelectedIndex = 3;
        Ui.WaitFor(() => Status(f) == Connected);
        Settle(f);
    }

    public static void Select(Main f, string series, string child = null)
    {
        TreeView tree = Ui.Get<TreeView>(f, "tVSelectPrinter");
        // First throws InvalidOperationException when no node has that text, so a misspelt series
        // or child name fails the test at this line.
        TreeNode node = tree.Nodes.Cast<TreeNode>().First(n => n.Text == series);
        if (child != null)
            node = node.Nodes.Cast<TreeNode>().First(n => n.Text == child);
        tree.SelectedNode = node;
        Ui.Pump(50);
    }

    public static void Close(Main f)
    {
        f.Close();
        Ui.Pump(100);
    }

    /// <summary>Opens the form on the loopback network printer and runs the body on it.</summary>
    public static void OnNetwork(Action<Main, NetPrinter> body, byte[] statusReply = null)
    {
        Ui.Run(() =>
        {
            // The default status reply is 14 00 00, the same three bytes FakePrinter answers when
            // run without --paper-out. Both listeners outlive the form, because the using blocks
            // end only after the finally block has closed it.
            using (NetPrinter printer = new NetPrinter(9100))
            using (NetPrinter status = new NetPrinter(4000, statusReply ?? new byte[] { 0x14, 0, 0 }))
            {
                Main f = Open();
                try
                {
                    UseNetwork(f);
                    body(f, printer);
                }
                finally
                {
                    // Closing in finally keeps a failing body from leaving the form open for the
                    // next test.
                    Close(f);
                }
            }
        });
    }

    public static byte[] Await(NetPrinter printer, int count)
    {
        // Bytes is read again after the pump, so the returned array can hold more than count
        // bytes. Callers that compare exactly will therefore catch any trailing extras.
        Ui.WaitFor(() => printer.Bytes.Length >= count);
        Ui.Pump(100);
        return printer.Bytes;
    }
}
