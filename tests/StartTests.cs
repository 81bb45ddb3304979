/*
 * Checks start-up behaviour: the version check against mirror file 15, the single-instance guard
 * through a named mutex, and a launch through the program's entry point with a file argument
 * followed by exit cleanup. The first two tests use Ui.Start and Ui.Stop. The last two build forms
 * themselves, so they release the mutex on the UI thread that acquired it.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Md5Creator;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_ShowsReadyWindow_WithMirrorVersionResult()
        {
            // The mirror offers a newer version with two notes. The title keeps the program's own
            // version while the notes and the new-version menu are expected to show.
            Ui.Serve(15, "11.21.45.99", "first note", "second note");
            Ui.Run(() =>
            {
                var form = Ui.Start();
                try
                {
                    Assert.Equal("Windows and Office Genuine ISO Verifier v.11.21.45.24", form.Text);
                    Assert.True(form.Get<Control>("FileTextBox").Visible);
                    Assert.Equal("3", form.Text("textBox24"));
                    Assert.Equal("first note", form.Text("label34"));
                    Assert.Equal("second note", form.Text("label35"));
                    Assert.True(form.Get<ToolStripMenuItem>("newVersionToolStripMenuItem").Available);
                    Assert.Equal(14, form.Get<TextBox>("textBox23").Lines.Length);
                }
                finally { Ui.Stop(form); }
            });
        }

        [Fact]
        public void Start_SameVersionOnMirror_HidesNewVersionMenu()
        {
            // A mirror version equal to the program's is expected to hide the new-version menu and
            // the first note label.
            Ui.Serve(15, "11.21.45.24");
            Ui.Run(() =>
            {
                var form = Ui.Start();
                try
                {
                    Assert.False(form.Get<ToolStripMenuItem>("newVersionToolStripMenuItem").Available);
                    Assert.True(form.Get<ToolStripMenuItem>("link1ToolStripMenuItem").Enabled);
                    Assert.False(form.Get<Label>("label34").Visible);
                }
                finally { Ui.Stop(form); }
            });
        }

        [Fact]
        public void SecondCopy_ExitsWithoutTouchingTheFirstCopysFiles()
        {
            // Lives in the program folder, where the form keeps its list file.
            string list = Path.Combine(Ui.ProgramFolder, "updtponline.txt");
            Ui.Run(() =>
            {
                bool created;
                // The test takes the mutex under the name the program uses, so the new Form1 finds
                // it already held.
                using (Mutex first = new Mutex(true, "Windows and Office Genuine ISO Verifier v.11.21.45.24.exe", out created))
                {
                    // Marker contents let the test prove the second copy left this file alone.
                    File.WriteAllText(list, "first copy's list");
                    Form1 second = new Form1();
                    second.Show();
                    // The second form is expected to dispose itself after its message.
                    Ui.WaitFor(() => second.IsDisposed, "the second copy to exit");
                    Ui.Pump(500);
                    // Released on the UI thread that created and owns it, which ReleaseMutex
                    // requires.
                    first.ReleaseMutex();
                }
                // Exactly one message box, the running-copy notice, is expected.
                Assert.Equal(new[] { "The program is already running." }, Ui.Messages.ToArray());
                Assert.Equal("first copy's list", File.ReadAllText(list));
                File.Delete(list);
            });
        }

        [Fact]
        public void StartWithFileArgument_FillsPathAndName_ThenExitCleansUp()
        {
            string path = Ui.TempFile("arg.iso", "argument");
            string log = Path.Combine(Ui.ProgramFolder, "LogSys.txt");
            string log1 = Path.Combine(Ui.ProgramFolder, "LogSys1.txt");
            string leftover = Path.Combine(Ui.ProgramFolder, "updtponline.txt");
            // These are set inside the timer tick on the UI thread and read after Run returns,
            // once the body has finished.
            string shown = null, name = null, size = null;
            bool verify = false, stayed = false;
            Ui.Run(() =>
            {
                // Polls every 50 ms because the entry point blocks in its own message loop until
                // the form closes, and this tick runs inside that loop.
                System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 50 };
                watch.Tick += (s, e) =>
                {
                    Form1 form = Form1.form1;
                    // Waits until the entry point has created the form and its start-up check is
                    // done.
                    if (form == null || form.Text("label4") != "Ready" || form.Get<ProgressBar>("progressBar1").Visible) return;
                    watch.Stop();
                    shown = form.Text("FileTextBox");
                    name = form.Text("textBox4");
                    size = form.Text("label7");
                    verify = form.Get<ToolStripMenuItem>("verifyiso").Enabled && form.Get<Button>("GenerateHashButton").Enabled;
                    // Recreated so the exit path's deletion can be observed.
                    File.WriteAllText(leftover, "stale list");
                    // "No" answers the first exit prompt and "Yes" the second.
                    Ui.Answer("No", "Yes");
                    form.Close();
                    // After the declined exit the form must still be visible, yet the list file is
                    // expected to be gone already.
                    stayed = !File.Exists(leftover) && form.Visible;
                    form.Close();
                };
                // Cleared so the watcher cannot pick up a form from an earlier test.
                Form1.form1 = null;
                watch.Start();
                // Runs the program's entry point with the file path as its only argument; it
                // returns once the form has closed.
                typeof(Form1).Assembly.EntryPoint.Invoke(null, new object[] { new[] { path } });
                // The entry-point form took its mutex on this thread, so it is released here after
                // its loop ends.
                Form1.form1.Get<Mutex>("mutex").ReleaseMutex();
                Form1.form1.Get<Mutex>("mutex").Dispose();
            });
            Assert.Equal(path, shown);
            Assert.Equal("arg.iso", name);
            // "argument" is 8 ASCII characters, so 8 bytes.
            Assert.Equal("8 bytes", size);
            Assert.True(verify);
            Assert.True(stayed);
            // One prompt for the declined exit and one for the accepted exit.
            Assert.Equal(new[] { "Do you want to exit?", "Do you want to exit?" }, Ui.Messages.ToArray());
            Assert.False(File.Exists(log));
            Assert.False(File.Exists(log1));
            Assert.False(File.Exists(leftover));
        }
    }
}
