/*
 * Lets tests drive a WinForms window from xUnit. A static constructor starts the mirror script on
 * a free loopback port and points http_proxy at it, then starts one background STA thread that
 * runs queued test bodies in turn. A timer on that thread answers message boxes and file dialogs
 * from the Answers queue whenever messages are pumped: by WaitFor, Pump, a modal dialog or the
 * entry point's loop. Run resets Answers, Dialogs and Messages before each body and, afterwards,
 * deletes the served mirror files and the directories made by TempFile. Test parallelization is
 * off because all tests share these statics and this one thread.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Md5Creator;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Runs each test body on one UI thread, pumps its message loop while waiting, answers the
    /// message boxes and file dialogs the program opens, and serves the mirror stand-in.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Test bodies wait here and are run one at a time, in order, by the UI thread.
        /// </summary>
        static readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();
        /// <summary>
        /// Answers are taken first in, first out, one per message box or file dialog.
        /// </summary>
        static readonly Queue<string> Answers = new Queue<string>();
        /// <summary>
        /// Texts of the answered message boxes, in the order they appeared.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();
        static readonly List<string> Temp = new List<string>();
        /// <summary>
        /// Named after the process id, so separate test processes do not share served files.
        /// </summary>
        public static readonly string Mirror = Path.Combine(Path.GetTempPath(), "mirror-" + Process.GetCurrentProcess().Id);
        public static readonly string ProgramFolder = Path.GetDirectoryName(Application.ExecutablePath);

        static Ui()
        {
            Directory.CreateDirectory(Mirror);
            // Binding port 0 lets the system pick a free port, which is read back and handed to
            // the script.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string script = Path.Combine(Root, "stubs", "mirror", "mirror.py");
            Process mirror = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" " + port + " \"" + Mirror + "\"")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // On unload or process exit, kills the script and removes the mirror folder, ignoring
            // any failure.
            EventHandler stop = (s, e) => { try { mirror.Kill(); Directory.Delete(Mirror, true); } catch { } };
            AppDomain.CurrentDomain.DomainUnload += stop;
            AppDomain.CurrentDomain.ProcessExit += stop;
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
            // Polls up to 100 times, 50 ms apart, so about 5 seconds, and carries on even if the
            // script never listens.
            for (int i = 0; i < 100 && !Listening(port); i++) Thread.Sleep(50);
            Thread thread = new Thread(() =>
            {
                // Created on this thread, so its ticks run here only while something on this
                // thread pumps messages.
                System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 50 };
                answerer.Tick += (s, e) => Answer();
                answerer.Start();
                foreach (Action a in Queue.GetConsumingEnumerable()) a();
            });
            thread.IsBackground = true;
            // STA is needed for forms, file dialogs and the clipboard.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        static bool Listening(int port)
        {
            // True if a connection to the port succeeds, false on any failure.
            try { using (new TcpClient("127.0.0.1", port)) return true; } catch { return false; }
        }

        public static string Root
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "stubs", "mirror", "mirror.py"))) dir = Path.GetDirectoryName(dir);
                return dir;
            }
        }

        /// <summary>Runs the body on the UI thread and rethrows what it threw.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            Queue.Add(() =>
            {
                // Answers queued before this point are discarded, which is why tests queue them
                // inside the body.
                lock (Answers) { Answers.Clear(); Dialogs.Clear(); Messages.Clear(); }
                // The exception is kept so it can be rethrown on the calling test thread.
                try { body(); } catch (Exception e) { error = e; }
                finally
                {
                    foreach (string f in Directory.GetFiles(Mirror)) File.Delete(f);
                    foreach (string d in Temp) Directory.Delete(d, true);
                    Temp.Clear();
                    done.Set();
                }
            });
            // If the body is still running after three minutes, the test fails.
            Assert.True(done.WaitOne(TimeSpan.FromMinutes(3)), "the test body did not end");
            // Rethrows with the body's original stack trace.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Pumps the message loop until the condition holds.</summary>
        public static void WaitFor(Func<bool> condition, string what, int ms = 30000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // The condition is checked before pumping, so an already-true condition returns at
            // once. Otherwise each pass fails once the limit is reached, pumps once, and sleeps 10
            // ms.
            while (!condition())
            {
                Assert.True(sw.ElapsedMilliseconds < ms, "timed out waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void Pump(int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            // Pumps for a fixed time whatever happens, so timers and worker callbacks can run.
            while (sw.ElapsedMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(10); }
        }

        /// <summary>Queues the answers to the next dialogs: a button text, or a path for a file dialog.</summary>
        public static void Answer(params string[] answers)
        {
            lock (Answers) foreach (string a in answers) Answers.Enqueue(a);
        }

        /// <summary>
        /// Actions for the program's own modal forms; they take priority over message-box answers.
        /// </summary>
        static readonly Queue<Action<Form>> Dialogs = new Queue<Action<Form>>();
        /// <summary>
        /// Blocks re-entry while a dialog action runs, since the action may pump messages and fire
        /// this timer again.
        /// </summary>
        static bool busy;

        /// <summary>Queues what the test does in the next dialog form the program opens.</summary>
        public static void InDialog(Action<Form> action)
        {
            lock (Answers) Dialogs.Enqueue(action);
        }

        /// <summary>
        /// Handles at most one visible form per tick, in open-form order. A program modal form
        /// takes a queued dialog action. Otherwise a form with a msgbox_text field is treated as a
        /// message box. Otherwise a form named DialogForm is treated as a file dialog. A program
        /// modal form with no queued action falls through to the later checks.
        /// </summary>
        static void Answer()
        {
            if (busy) return;
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible) continue;
                if (f.Modal && f.GetType().Assembly == typeof(Form1).Assembly && Dialogs.Count > 0)
                {
                    busy = true;
                    try { Dialogs.Dequeue()(f); } finally { busy = false; }
                    return;
                }
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    string answer;
                    // With no queued answer, the message box gets null and its first button is
                    // clicked.
                    lock (Answers) answer = Answers.Count > 0 ? Answers.Dequeue() : null;
                    Messages.Add((string)text.GetValue(f));
                    Button[] buttons = All(f).OfType<Button>().ToArray();
                    // Ampersands are removed so a mnemonic label such as "&Yes" matches "Yes"; an
                    // unmatched answer also falls back to the first button.
                    Button button = buttons.FirstOrDefault(b => b.Text.Replace("&", "") == answer) ?? buttons.First();
                    button.PerformClick();
                    return;
                }
                if (f.GetType().Name == "DialogForm")
                {
                    string answer;
                    lock (Answers) answer = Answers.Count > 0 ? Answers.Dequeue() : null;
                    // A file dialog with no queued answer is closed without choosing anything.
                    if (answer == null) { f.Close(); return; }
                    // The exact type check skips derived combo boxes, and DropDown style picks the
                    // editable name box; First throws if none is found.
                    ComboBox name = All(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Visible && c.DropDownStyle == ComboBoxStyle.DropDown);
                    name.Text = answer;
                    All(f).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open" || b.Text.Replace("&", "") == "Save").PerformClick();
                    return;
                }
            }
        }

        public static IEnumerable<Control> All(Control parent)
        {
            // Depth-first, with each parent yielded before its children.
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        /// <summary>A control or component of the form, by the name the code gives it.</summary>
        public static T Get<T>(this Form form, string name)
        {
            // Looks up a field declared on the form's runtime type; a wrong name leaves GetField
            // null and throws NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(form);
        }

        public static void Press(this Form form, string name)
        {
            // Searches only non-public fields, unlike Get. Anything other than a Button must be a
            // ToolStripItem, or the cast throws.
            object c = form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            if (c is Button) ((Button)c).PerformClick();
            else ((ToolStripItem)c).PerformClick();
        }

        /// <summary>Runs one of the form's own methods, for the rule tests.</summary>
        public static void Call(this Form form, string method)
        {
            // Invokes a parameterless non-public instance method by name.
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
        }

        public static string Text(this Form form, string name)
        {
            return form.Get<Control>(name).Text;
        }

        /// <summary>Starts the main window as Program.Main does and waits for its start-up check.</summary>
        public static Form1 Start()
        {
            // Shown without Application.Run, so the form only processes messages while the caller
            // pumps.
            Form1 form = new Form1();
            form.Show();
            // Start-up counts as finished when label4 reads "Ready" and progressBar1 is hidden.
            WaitFor(() => form.Text("label4") == "Ready" && !form.Get<ProgressBar>("progressBar1").Visible, "the start-up check");
            return form;
        }

        /// <summary>Closes the window without its exit prompt and frees its single-instance mutex.</summary>
        public static void Stop(Form1 form)
        {
            // txtSHA1HashData is cleared before the form is hidden and disposed.
            form.Get<Control>("txtSHA1HashData").Text = "";
            Mutex mutex = form.Get<Mutex>("mutex");
            form.Hide();
            form.Dispose();
            // Released on the UI thread that created the form; the null check covers a form whose
            // mutex field is not set.
            if (mutex != null) { mutex.ReleaseMutex(); mutex.Dispose(); }
            Application.DoEvents();
        }

        /// <summary>Serves FILE_ID_n of the mirror stand-in with the given lines.</summary>
        public static void Serve(int id, params string[] lines)
        {
            // Lines are joined with CRLF and no trailing newline, so Serve(15, "a", "b") writes
            // "a\r\nb" to YOUR_FILE_ID_15.
            File.WriteAllText(Path.Combine(Mirror, "YOUR_FILE_ID_" + id), string.Join("\r\n", lines));
        }

        public static string TempFile(string name, string content)
        {
            // A fresh folder per file keeps the requested name exact and keeps renamed files and
            // reports from colliding. It is recorded so the end of the next Run deletes it.
            string dir = Path.Combine(Path.GetTempPath(), "iso-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Temp.Add(dir);
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, content);
            return path;
        }
    }
}
