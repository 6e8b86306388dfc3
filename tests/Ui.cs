/*
 * Ui queues each test body onto one background STA thread and rethrows its failure on the caller.
 * It also pumps messages, reads private fields by reflection, presses buttons, and answers dialogs
 * by polling Application.OpenForms from a timer. The dialog helpers act only while that thread
 * pumps messages, for instance inside WaitFor, Pump or a modal loop. NetPrinter is a loopback TCP
 * listener that keeps the bytes from all connections and can reply to status requests.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

/// <summary>Runs test bodies on one UI thread, pumping messages while they wait.</summary>
static class Ui
{
    static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();
    /// <summary>
    /// Serialises Run callers so only one body is queued and awaited at a time.
    /// </summary>
    static readonly object Gate = new object();

    static Ui()
    {
        // Runs queued actions in order on this one thread; as a background thread it does not keep
        // the test process alive.
        Thread t = new Thread(() => { foreach (Action a in Work.GetConsumingEnumerable()) a(); });
        t.IsBackground = true;
        t.SetApartmentState(ApartmentState.STA);
        t.Start();
    }

    public static void Run(Action body)
    {
        lock (Gate)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            // The wrapper stores any exception and always sets done, so the caller wakes on
            // failure too.
            Work.Add(() => { try { body(); } catch (Exception e) { error = e; } finally { done.Set(); } });
            if (!done.Wait(TimeSpan.FromMinutes(1)))
                throw new TimeoutException("the UI thread is stuck, e.g. in a modal box");
            // Rethrows on the caller with the body's original stack trace.
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }
    }

    public static void WaitFor(Func<bool> done, int ms = 5000)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        // Pumps every 10 ms until the condition holds or ms (default 5000) elapse; the final pump
        // and check let a condition met at the deadline still pass.
        while (!done() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        Application.DoEvents();
        if (!done())
            throw new TimeoutException("condition not met");
    }

    public static void Pump(int ms)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        while (DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    public static T Get<T>(object o, string name)
    {
        for (Type t = o.GetType(); t != null; t = t.BaseType)
        {
            // DeclaredOnly plus the walk up BaseType finds private fields declared on base
            // classes, which a lookup on the derived type alone would miss.
            FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            if (f != null)
                return (T)f.GetValue(o);
        }
        throw new MissingFieldException(o.GetType().Name, name);
    }

    public static object Call(object o, string name, params object[] args)
    {
        return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(o, args);
    }

    public static void Click(object owner, string button)
    {
        Get<Button>(owner, button).PerformClick();
    }

    /// <summary>Answers the next open-file dialog with the given path, as a user typing it would.</summary>
    public static void AnswerFileDialog(string path)
    {
        // Mono's dialog starts in the desktop folder when its last one is gone, and opens nothing while that is missing.
        Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
        OnNextForm("DialogForm", d =>
        {
            // The path goes into the first editable combo box found depth-first, then Open is
            // pressed.
            Find<ComboBox>(d).First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
            Find<Button>(d).First(b => b.Text == "Open").PerformClick();
        });
    }

    /// <summary>Presses OK on the next message box; the result tells whether one came.</summary>
    public static Func<bool> AnswerMessageBox()
    {
        bool shown = false;
        System.Windows.Forms.Timer t = OnNextForm("MessageBoxForm", d => { shown = true; d.Close(); });
        // Calling the result stops the watch, so a box that never came cannot be answered later,
        // and reports whether one was shown.
        return () => { t.Dispose(); return shown; };
    }

    /// <summary>Runs the action on the next open form of Mono's given type, watching from the UI thread's loop.</summary>
    static System.Windows.Forms.Timer OnNextForm(string typeName, Action<Form> act)
    {
        System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
        t.Tick += (o, e) =>
        {
            // Each tick, every 100 ms, looks for an open form whose runtime type name matches.
            Form d = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == typeName);
            if (d == null)
                return;
            // Disposing before acting makes the action run only once, even if it pumps messages.
            t.Dispose();
            act(d);
        };
        t.Start();
        return t;
    }

    static System.Collections.Generic.IEnumerable<T> Find<T>(Control c) where T : Control
    {
        foreach (Control k in c.Controls)
        {
            if (k is T)
                yield return (T)k;
            foreach (T n in Find<T>(k))
                yield return n;
        }
    }

    public static string TempDir()
    {
        string dir = Path.Combine(Path.GetTempPath(), "evdario-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }
}

/// <summary>A loopback listener standing for the network printer: collects what arrives and,
/// when given a reply, answers each 1B 76 status request with it.</summary>
sealed class NetPrinter : IDisposable
{
    readonly TcpListener listener;
    readonly MemoryStream received = new MemoryStream();
    readonly byte[] reply;

    public NetPrinter(int port, byte[] reply = null)
    {
        this.reply = reply;
        listener = new TcpListener(IPAddress.Loopback, port);
        // ReuseAddress lets tests bind the same port again soon after an earlier listener stopped.
        listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
        listener.Start();
        new Thread(Accept) { IsBackground = true }.Start();
    }

    void Accept()
    {
        try
        {
            // Each connection is served on its own thread; once Dispose stops the listener,
            // AcceptTcpClient throws and the catch ends the loop.
            while (true)
            {
                TcpClient c = listener.AcceptTcpClient();
                new Thread(() => Serve(c)) { IsBackground = true }.Start();
            }
        }
        catch (Exception) { }
    }

    void Serve(TcpClient c)
    {
        byte[] buf = new byte[4096];
        try
        {
            NetworkStream s = c.GetStream();
            int n;
            while ((n = s.Read(buf, 0, buf.Length)) > 0)
            {
                // Bytes from all connections go into one stream, under the same lock that Bytes
                // and Clear take.
                lock (received)
                    received.Write(buf, 0, n);
                // Only the last two bytes of each read are checked, so a request split across
                // reads, or followed by more bytes in the same read, gets no reply.
                if (reply != null && n >= 2 && buf[n - 2] == 0x1b && buf[n - 1] == 0x76)
                    s.Write(reply, 0, reply.Length);
            }
        }
        catch (Exception) { }
    }

    public byte[] Bytes
    {
        get { lock (received) return received.ToArray(); }
    }

    public void Clear()
    {
        lock (received) received.SetLength(0);
    }

    public void Dispose()
    {
        // Stops accepting; connections already open keep being read until the peer closes them.
        listener.Stop();
    }
}
