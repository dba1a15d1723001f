/*
 * Provides the machinery the tests use to drive the program on the test thread. Forms are read and
 * operated through their private fields by reflection, and every wait pumps the message loop,
 * which is also what lets the Boxes timer answer message boxes and lets posted clicks run. A meter
 * is started before the Session that talks to it: either the Python script that Meter runs on a
 * fixed port path, or a ScriptedMeter serving canned telegrams on a pseudo-terminal. Session opens
 * the login window, presses Test COM and reaches the monitor window through LogIn. Its Read and
 * Config methods pair a click with a wait for the idle status or the result box.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PelneDex.Tests
{
    /// <summary>
    /// Reaches controls through fields by name and raises their protected handlers by reflection,
    /// so tests act on forms without real input.
    /// </summary>
    static class Ui
    {
        /* pumps the test thread's messages until the condition holds */
        public static void Until(Func<bool> condition, int milliseconds = 10000)
        {
            // The condition is tested before the clock, so a condition met at the last moment
            // still passes. Otherwise messages are pumped every 10 ms, which is when timers fire
            // and posted clicks run, and once the limit is passed a TimeoutException ends the
            // wait.
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                    throw new TimeoutException("condition not met in " + milliseconds + " ms");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Lets a fixed time pass while messages are still pumped; the limit is the wait plus 1000
        /// ms, so the condition is met before the timeout.
        /// </summary>
        public static void Wait(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            Until(() => watch.ElapsedMilliseconds >= milliseconds, milliseconds + 1000);
        }

        /// <summary>
        /// Reads an instance field of any visibility by name and casts it to T; a name with no such
        /// field makes GetField return null, and the call then throws.
        /// </summary>
        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Works for any control, so labels, combo boxes and numeric boxes are all compared by
        /// their displayed text.
        /// </summary>
        public static string Text(Form form, string name)
        {
            return Get<Control>(form, name).Text;
        }

        public static void Click(Form form, string name)
        {
            Get<Button>(form, name).PerformClick();
        }

        /* focus leaves the box */
        public static void Leave(Form form, string name)
        {
            // OnLeave is protected, so it is invoked by reflection to raise the Leave event
            // without moving focus.
            typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Control>(form, name), new object[] { EventArgs.Empty });
        }

        /* types into a text box key by key, as the KeyPress checks see it */
        public static void Type(Form form, string name, string keys)
        {
            // A key that a KeyPress handler marks as handled is dropped, as it would be when
            // typed; accepted keys are appended at the end of the text whatever the caret
            // position.
            TextBox box = Get<TextBox>(form, name);
            MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (char key in keys)
            {
                KeyPressEventArgs e = new KeyPressEventArgs(key);
                onKeyPress.Invoke(box, new object[] { e });
                if (!e.Handled)
                    box.AppendText(key.ToString());
            }
        }
    }

    /* answers every message box as a user would: questions with the next queued answer (Yes by default), the rest with OK */
    sealed class Boxes : IDisposable
    {
        /// <summary>
        /// Texts of the answered boxes; the timer adds to the list and WaitFor reads it, both under
        /// a lock on the list.
        /// </summary>
        public readonly List<string> Seen = new List<string>();
        /// <summary>
        /// Answers for Yes/No boxes, taken one per question in the order they were queued.
        /// </summary>
        public readonly Queue<string> Answers = new Queue<string>();
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        /// <summary>
        /// A box stays open until its posted click runs, so without this set a later tick would
        /// answer the same box again and use up another queued answer.
        /// </summary>
        readonly HashSet<Form> answered = new HashSet<Form>();

        public Boxes()
        {
            // Ticks on the thread that created Boxes, also while a modal box waits on that thread,
            // so boxes the program opens there are found in Application.OpenForms.
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Handles only visible message-box forms, recognised by type name, that are
                    // not yet in the answered set.
                    if (box.GetType().Name != "MessageBoxForm" || !box.Visible || !answered.Add(box))
                        continue;
                    string text = Ui.Get<string>(box, "msgbox_text");
                    Button[] buttons = box.Controls.OfType<Button>().ToArray();
                    // Example: with No queued, the first Yes/No box gets No and the next one gets
                    // the default Yes; a box without a Yes button gets OK.
                    string answer = buttons.Any(b => b.Text == "Yes") ? (Answers.Count > 0 ? Answers.Dequeue() : "Yes") : "OK";
                    lock (Seen)
                        Seen.Add(text);
                    // The click is posted to the box's thread, so it runs on a later pump rather
                    // than inside this tick.
                    box.BeginInvoke((Action)(() => buttons.First(b => b.Text == answer).PerformClick()));
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Waits until a box with exactly this text has been answered, including boxes answered
        /// earlier, then removes one entry so the same text can be waited for again.
        /// </summary>
        public void WaitFor(string text, int milliseconds = 10000)
        {
            Ui.Until(() => { lock (Seen) return Seen.Contains(text); }, milliseconds);
            lock (Seen)
                Seen.Remove(text);
        }

        public void Dispose()
        {
            // Stops the answering timer; boxes opened after this stay open.
            timer.Dispose();
        }
    }

    /* the meter stand-in of stubs/, run for one test */
    sealed class Meter : IDisposable
    {
        /// <summary>
        /// The fixed path the script serves on, which the login's port list is also expected to
        /// offer.
        /// </summary>
        public const string Port = "/dev/ttyUSB42";
        readonly Process process;

        public Meter(string type = "iEM3235")
        {
            // Walks up from the folder of the test binaries until it finds the one that holds
            // stubs/meter.py.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs/meter.py")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            // The old path is removed first, so the wait below ends only after the new process has
            // created it.
            File.Delete(Port);
            process = Process.Start(new ProcessStartInfo("python3", root + "/stubs/meter.py --port " + Port + " --type " + type) { UseShellExecute = false });
            Ui.Until(() => File.Exists(Port));
        }

        /* STOP freezes it as a meter that no longer answers, CONT wakes it */
        public void Signal(string name)
        {
            // Sends the named signal with the kill command and waits for that command to finish,
            // not for the meter to react.
            Process.Start("kill", "-" + name + " " + process.Id).WaitForExit();
        }

        public void Dispose()
        {
            // A stopped process keeps a TERM pending until it is continued, so CONT comes first
            // and the wait for exit can end.
            Signal("CONT");
            Signal("TERM");
            process.WaitForExit();
        }
    }

    /* a meter of the test's own on a pseudo-terminal: E5 to SND_NKE, the next given telegram to each REQ_UD2 */
    sealed class ScriptedMeter : IDisposable
    {
        /// <summary>
        /// C library pseudo-terminal calls: the test serves the master side, and the program opens
        /// the slave path kept in Port.
        /// </summary>
        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern int open(string path, int flags);
        [DllImport("libc")] static extern int read(int fd, byte[] buffer, int count);
        [DllImport("libc")] static extern int write(int fd, byte[] buffer, int count);
        [DllImport("libc")] static extern int close(int fd);
        const int O_RDWR_NOCTTY = 0x2 | 0x100;

        public readonly string Port;
        /// <summary>
        /// Count of REQ_UD2 frames answered, raised on the reader thread.
        /// </summary>
        public int Requests;
        readonly int master, slave;

        public ScriptedMeter(params byte[][] telegrams)
        {
            // After grantpt and unlockpt, ptsname gives the slave's device path, which the program
            // opens as its serial port.
            master = posix_openpt(O_RDWR_NOCTTY);
            grantpt(master);
            unlockpt(master);
            Port = Marshal.PtrToStringAnsi(ptsname(master));
            slave = open(Port, O_RDWR_NOCTTY);   /* held open: without a slave the master reads only EIO */
            new Thread(() =>
            {
                byte[] buffer = new byte[512];
                List<byte> line = new List<byte>();
                int count, next = 0;
                // Reads until the master returns 0 or an error; bytes are gathered across reads
                // because a frame can arrive in pieces.
                while ((count = read(master, buffer, buffer.Length)) > 0)
                {
                    line.AddRange(buffer.Take(count));
                    // Bytes before a 0x10 short-frame start are dropped, so stray data cannot
                    // shift the frame bounds.
                    while (line.Count > 0 && line[0] != 0x10)
                        line.RemoveAt(0);
                    // Each pass takes one 5-byte short frame and reads its second byte as the
                    // control field. 0x40 (SND_NKE) gets E5 and restarts the telegram sequence;
                    // any other byte gets the next telegram in a cycle, so with two telegrams the
                    // requests get telegram 0, 1, 0 and so on.
                    while (line.Count >= 5)
                    {
                        byte[] reply = new byte[] { 0xE5 };
                        if (line[1] == 0x40)
                        {
                            next = 0;
                        }
                        else
                        {
                            reply = telegrams[next++ % telegrams.Length];
                            Requests++;
                        }
                        line.RemoveRange(0, 5);
                        write(master, reply, reply.Length);
                    }
                }
            }) { IsBackground = true }.Start();
        }

        /* RSP_UD telegram with the fixed header, the given records and DIF 0x1F (more follow) or 0x0F (last) */
        public static byte[] Telegram(bool last, params byte[][] records)
        {
            // A fixed 15-byte header, followed by the records and a closing DIF byte.
            List<byte> body = new List<byte> { 0x08, 0x00, 0x72, 0x78, 0x56, 0x34, 0x12, 0xA3, 0x4C, 0x01, 0x02, 0x01, 0x00, 0x00, 0x00 };
            body.AddRange(records.SelectMany(r => r));
            body.Add((byte)(last ? 0x0F : 0x1F));
            // Long frame: 0x68, the body length twice, 0x68, the body, a checksum and 0x16. With
            // no records the body is 16 bytes, so both length bytes are 0x10.
            List<byte> frame = new List<byte> { 0x68, (byte)body.Count, (byte)body.Count, 0x68 };
            frame.AddRange(body);
            // The checksum is the low byte of the sum of the body bytes: a sum of 0x1A3 gives
            // 0xA3.
            frame.Add((byte)body.Sum(b => b));
            frame.Add(0x16);
            return frame.ToArray();
        }

        public void Dispose()
        {
            // Closing the slave leaves the master reading only errors, which ends the reader
            // thread's loop.
            close(slave);
            close(master);
        }
    }

    /* the program as Program joins it: the login window, and the monitor window it opens */
    sealed class Session : IDisposable
    {
        /// <summary>
        /// Created before the login window, so boxes the login shows at once, such as an open
        /// error, are answered too.
        /// </summary>
        public readonly Boxes Boxes = new Boxes();
        public readonly MbusloginForm Login = new MbusloginForm();
        /// <summary>
        /// Set by LogIn from the login form's field, and null until then, which Dispose checks.
        /// </summary>
        public MbusMonitorForm Monitor;

        /* mode: 0 Monitor(Automatic), 1 Monitor(Manual), 2 Config, -1 as the login starts */
        public Session(string port = Meter.Port, int mode = 1)
        {
            // Shown first so the controls exist before the port and mode are set. Mode -1 keeps
            // the login's own default so its startup state can be checked, and the Test COM click
            // opens the port or shows the open error for a bad path.
            Login.Show();
            Ui.Get<ComboBox>(Login, "cbPort").Text = port;
            if (mode >= 0)
                Ui.Get<ComboBox>(Login, "cbMode").SelectedIndex = mode;
            Ui.Click(Login, "btnOpenComm");
        }

        public Session LogIn()
        {
            Ui.Click(Login, "btnOK");
            // The monitor is the window the login form keeps in its field; the wait ends only once
            // that window is shown and its own port is open.
            Monitor = Ui.Get<MbusMonitorForm>(Login, "Monitorform");
            Ui.Until(() => Monitor.Visible && Ui.Get<SerialPort>(Monitor, "Comm_mon").IsOpen);
            return this;
        }

        public bool Idle()
        {
            // Compares the status field's enum name as text, so no reference to the program's enum
            // type is needed.
            return Ui.Get<object>(Monitor, "Status").ToString() == "eIdle";
        }

        /* Req_UD2, and waits until the read cycle is over */
        public void Read()
        {
            Ui.Click(Monitor, "btnReq_ud2");
            Ui.Until(Idle);
        }

        /* a Send button of the Meter Config tab, answered Yes, until the meter's result box */
        public void Config(string button, string result = "Config Successfully!")
        {
            // Boxes answers the question asked before sending, with Yes unless an answer was
            // queued. The wait then covers the result box and the tab control being enabled again,
            // which ends the send.
            Ui.Click(Monitor, button);
            Boxes.WaitFor(result);
            Ui.Until(() => Ui.Get<TabControl>(Monitor, "tabControl").Enabled);
        }

        public string Text(string name)
        {
            return Ui.Text(Monitor, name);
        }

        public void Dispose()
        {
            // Monitor is null when LogIn was never called, and already disposed when a test has
            // ended the program.
            if (Monitor != null && !Monitor.IsDisposed)
                Monitor.Close();
            Ui.Get<SerialPort>(Login, "Comm").Close();   /* the program would end with the login window */
            if (!Login.IsDisposed)
                Login.Close();
            Boxes.Dispose();
            Application.DoEvents();   /* takes the quit message of Application.Exit, which would end the next message box */
        }
    }
}
