/*
 * Drives the main window end to end for one chosen file. Each test creates a temporary file,
 * optionally serves a hash list that contains it, then starts the form on the UI thread through
 * Ui.Run. It picks the file with Choose, presses controls by field name and checks control texts
 * against digests computed by Hex. Order matters: Serve or ServeLists must run before Ui.Run,
 * because Run deletes the mirror files when the body ends. Ui.Answer must be called inside the
 * body, because Run clears queued answers when it starts. Each body ends with Ui.Stop in a finally
 * block, so the form's mutex is freed for the next test.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Md5Creator;
using Xunit;

namespace Tests
{
    public class SingleFileTests
    {
        /// <summary>
        /// Reads the whole file, hashes it and formats each byte as two upper-case hex digits, so
        /// byte 0x0A becomes "0A". This is the form the assertions compare with the form's text.
        /// </summary>
        internal static string Hex(HashAlgorithm algorithm, string path)
        {
            return string.Concat(algorithm.ComputeHash(File.ReadAllBytes(path)).Select(b => b.ToString("X2")));
        }

        /// <summary>Serves the combined online list (SHA-1, SHA-256, title) with the file in it.</summary>
        internal static void ServeLists(string path, string title)
        {
            // Writes mirror file 5 as three CRLF-joined lines: SHA-1 hex, SHA-256 hex, then the
            // title. A match on either digest is expected to show the title and the other digest.
            Ui.Serve(5, Hex(SHA1.Create(), path), Hex(SHA256.Create(), path), title);
        }

        /// <summary>
        /// The path is queued before pressing because the button opens a modal file dialog, and
        /// Ui's timer fills it in from the answer queue while that dialog's loop runs. The wait
        /// ends once textBox4 shows the bare file name.
        /// </summary>
        internal static void Choose(Form1 form, string path)
        {
            Ui.Answer(path);
            form.Press("SelectFileButton");
            Ui.WaitFor(() => form.Text("textBox4") == Path.GetFileName(path), "the chosen file");
        }

        /// <summary>
        /// Completion is taken to be button2 visible together with a non-empty textBox1. On
        /// timeout, the rethrown exception carries the texts of eight controls and button2's
        /// visibility, joined by " | ", with the original timeout as the inner exception.
        /// </summary>
        internal static void Verify(Form1 form, string button)
        {
            form.Press(button);
            try { Ui.WaitFor(() => form.Get<Button>("button2").Visible && form.Text("textBox1") != "", "the verification"); }
            catch (Exception e) { throw new Exception(string.Join(" | ", new[] { "txtSHA1HashData", "textBox1", "label4", "label10", "label3", "FileTextBox", "textBox7", "textBox16" }.Select(n => n + "=" + form.Text(n))) + " b2=" + form.Get<Button>("button2").Visible, e); }
        }

        [Fact]
        public void ChooseFile_FillsPathNameSizeAndIcon()
        {
            // 3 * 1024 * 1024 / 2 is 1,572,864 ASCII characters, written as 1,572,864 bytes, which
            // is exactly 1.5 MiB. So label7 is expected to read "1.50 MB".
            string path = Ui.TempFile("win.iso", new string('x', 3 * 1024 * 1024 / 2));
            Ui.Run(() =>
            {
                var form = Ui.Start();
                try
                {
                    Choose(form, path);
                    Assert.Equal(path, form.Text("FileTextBox"));
                    // textBox29 is expected to hold the path behind eight leading spaces.
                    Assert.Equal("        " + path, form.Text("textBox29"));
                    Assert.Equal("1.50 MB", form.Text("label7"));
                    Assert.Equal("1", form.Text("label14"));
                    Assert.True(form.Get<Panel>("panel1").Visible);
                    Assert.Same(form.Get<Panel>("panel1").BackgroundImage, form.Get<Panel>("panel1").BackgroundImage);
                    Assert.True(form.Get<ToolStripMenuItem>("verifyiso").Enabled);
                }
                finally { Ui.Stop(form); }
            });
        }

        [Fact]
        public void VerifySha1_ListedFileShowsTitleAndPairedSha256()
        {
            string path = Ui.TempFile("x.iso", "listed image");
            // Only this file's digests are listed, so the SHA-1 lookup finds it.
            ServeLists(path, "GENUINE (MSDN) - en_windows.iso");
            Ui.Run(() =>
            {
                var form = Ui.Start();
                try
                {
                    Choose(form, path);
                    Verify(form, "GenerateHashButton");
                    // textBox1 is expected to hold the title on its first line and the SHA-256
                    // digest, prefixed "SHA256: ", on its second.
                    string[] lines = form.Get<TextBox>("textBox1").Lines;
                    Assert.Equal(Hex(SHA1.Create(), path), form.Text("txtSHA1HashData"));
                    Assert.Equal("GENUINE (MSDN) - en_windows.iso", lines[0]);
                    Assert.Equal("SHA256: " + Hex(SHA256.Create(), path), lines[1]);
                    // lblTitle6 is expected to show only the part of the title before " - ".
                    Assert.Equal("GENUINE (MSDN)", form.Text("lblTitle6"));
                    Assert.True(form.Get<PictureBox>("pictureBox1").Visible);
                    Assert.Equal("Delete", form.Text("btnClear"));
                }
                finally { Ui.Stop(form); }
            });
        }

        [Fact]
        public void VerifySha1_UnlistedFileIsNotGenuine_AndOffersSha256()
        {
            string path = Ui.TempFile("y.iso", "unlisted image");
            // No list file 5 is served; Run's cleanup removed any earlier one, so this digest
            // cannot be found.
            Ui.Serve(15, "11.21.45.24", "note 1", "note 2");
            Ui.Run(() =>
            {
                var form = Ui.Start();
                try
                {
                    Choose(form, path);
                    // Queued before verifying so the follow-up question offering SHA-256 is
                    // declined; the answerer also records that question's text in Messages.
                    Ui.Answer("No");
                    Verify(form, "GenerateHashButton");
                    // Messages was cleared when Run began, so its first entry is the offer.
                    Ui.WaitFor(() => Ui.Messages.Count > 0, "the SHA-256 offer");
                    Assert.StartsWith("Maybe database of SHA1", Ui.Messages[0]);
                    Assert.Equal("Hash is not found in base!", form.Text("textBox1"));
                    Assert.Equal("NOT GENUINE (MSDN)", form.Text("lblTitle5"));
                    Assert.True(form.Get<PictureBox>("pictureBox2").Visible);
                }
                finally { Ui.Stop(form); }
            });
        }

        [Fact]
        public void VerifySha256_ListedFileShowsTitleAndPairedSha1()
        {
            string path = Ui.TempFile("z.iso", "listed image 256");
            ServeLists(path, "GENUINE (MSDN) - en_server.iso");
            Ui.Run(() =>
            {
                var form = Ui.Start();
                try
                {
                    Choose(form, path);
                    // Checking radioButton2 switches to the SHA-256 view, which has its own verify
                    // button, GenerateHashButton1.
                    form.Get<RadioButton>("radioButton2").Checked = true;
                    Assert.Equal("sha-256", form.Text("textBox28"));
                    Verify(form, "GenerateHashButton1");
                    string[] lines = form.Get<TextBox>("textBox1").Lines;
                    // In this view txtSHA1HashData holds the SHA-256 digest, and the paired line
                    // is prefixed "SHA1: " without a hyphen.
                    Assert.Equal(Hex(SHA256.Create(), path), form.Text("txtSHA1HashData"));
                    Assert.Equal("GENUINE (MSDN) - en_server.iso", lines[0]);
                    Assert.Equal("SHA1: " + Hex(SHA1.Create(), path), lines[1]);
                }
                finally { Ui.Stop(form); }
            });
        }

        [Fact]
        public void Verify_WithoutPathOrFile_SaysWhyAndStaysReady()
        {
            string path = Ui.TempFile("gone.iso", "gone image");
            Ui.Run(() =>
            {
                var form = Ui.Start();
                try
                {
                    Choose(form, path);
                    // Deleting after choosing leaves the name shown while the file no longer
                    // exists.
                    File.Delete(path);
                    // Each pair is a view's radio button and that view's verify button.
                    foreach (var view in new[] { new[] { "radioButton1", "GenerateHashButton" }, new[] { "radioButton2", "GenerateHashButton1" } })
                    {
                        form.Get<RadioButton>(view[0]).Checked = true;
                        // The path box emptied by hand, the name still shown: nothing to open.
                        form.Get<Control>("FileTextBox").Text = "";
                        form.Press(view[1]);
                        // Checked straight after the press: the empty-path message comes back
                        // before the press returns.
                        Assert.Equal("Please find path to the file!", Ui.Messages.Last());
                        // The file is gone since it was chosen: the reason is shown, the form is ready.
                        form.Get<Control>("FileTextBox").Text = path;
                        // The count is taken first because this failure is reported later, so only
                        // a newer message ends the wait.
                        int shown = Ui.Messages.Count;
                        form.Press(view[1]);
                        Ui.WaitFor(() => Ui.Messages.Count > shown, "the failed run");
                        Assert.Contains("gone.iso", Ui.Messages.Last());
                        // After the failed run the form is expected to be usable again: button2
                        // visible, the verify button enabled and the control box back.
                        Assert.True(form.Get<Button>("button2").Visible);
                        Assert.True(form.Get<Button>(view[1]).Enabled);
                        Assert.True(form.ControlBox);
                    }
                }
                finally { Ui.Stop(form); }
            });
        }

        [Fact]
        public void Abort_StopsRunningVerification()
        {
            // Built outside Ui.TempFile, so Run's cleanup does not cover it; the outer finally
            // deletes it.
            string path = Path.Combine(Path.GetTempPath(), "big-" + Guid.NewGuid().ToString("N") + ".iso");
            // SetLength makes the file 419,430,400 bytes without writing data, large enough that
            // hashing is still running when abort is pressed.
            using (FileStream f = File.Create(path)) f.SetLength(400L * 1024 * 1024);
            try
            {
                Ui.Run(() =>
                {
                    var form = Ui.Start();
                    try
                    {
                        Choose(form, path);
                        form.Press("GenerateHashButton");
                        // button1 is the abort button; it only appears once a run is under way.
                        Ui.WaitFor(() => form.Get<Button>("button1").Visible, "the abort button");
                        form.Press("button1");
                        // A fixed pump gives the cancelled work time to stop and the form time to
                        // reset before the checks.
                        Ui.Pump(3000);
                        Assert.Equal("", form.Text("txtSHA1HashData"));
                        Assert.False(form.Get<ProgressBar>("ProgressBar").Visible);
                        Assert.True(form.Get<Button>("button2").Visible);
                        Assert.True(form.Get<Button>("GenerateHashButton").Enabled);
                        Assert.True(form.ControlBox);
                    }
                    finally { Ui.Stop(form); }
                });
            }
            finally { File.Delete(path); }
        }

        [Fact]
        public void Verify_ReportsEachWholePercentOnce_InBothViewsAndAlgorithms()
        {
            string path = Ui.TempFile("p.iso", "");
            // 16 * 1024 * 1024 = 16,777,216 bytes.
            using (FileStream f = File.OpenWrite(path)) f.SetLength(16L * 1024 * 1024);
            ServeLists(path, "GENUINE (MSDN) - en_progress.iso");
            Ui.Run(() =>
            {
                var form = Ui.Start();
                try
                {
                    var reports = new Dictionary<string, List<int>>();
                    // Handlers are attached to all four workers by field name before any run, so
                    // every report is recorded.
                    foreach (string worker in new[] { "BackgroundWorker", "backgroundWorker2", "backgroundWorker3", "backgroundWorker4" })
                    {
                        // Each worker gets its own list, captured by its handler.
                        var seen = reports[worker] = new List<int>();
                        form.Get<BackgroundWorker>(worker).ProgressChanged += (s, e) => seen.Add(e.ProgressPercentage);
                    }
                    Choose(form, path);
                    Verify(form, "GenerateHashButton");
                    // Emptying textBox1 makes Verify's completion check wait for this second run's
                    // result instead of seeing the first run's text.
                    form.Get<Control>("textBox1").Text = "";
                    form.Get<RadioButton>("radioButton2").Checked = true;
                    Verify(form, "GenerateHashButton1");
                    form.Press("button6");
                    // For each view, the file is chosen again and button4 is pressed. The wait
                    // ends on the first message box, allowing up to 60 seconds.
                    foreach (string radio in new[] { "radioButton1", "radioButton2" })
                    {
                        form.Get<RadioButton>(radio).Checked = true;
                        Ui.Answer(path);
                        form.Press("SelectFileButton");
                        // Cleared so the wait sees only the message from this view's run.
                        Ui.Messages.Clear();
                        Ui.Answer("OK");
                        form.Press("button4");
                        Ui.WaitFor(() => Ui.Messages.Count > 0, "the end of the queue", 60000);
                    }
                    // 4,096 blocks each, but every whole percent is reported once, ending at 100.
                    foreach (var worker in reports)
                    {
                        // Distinct whole percents can be 0 through 100, so more than 101 reports
                        // means a value was repeated.
                        Assert.True(worker.Value.Count > 0 && worker.Value.Count <= 101, worker.Key + " reported " + worker.Value.Count + " times");
                        Assert.Equal(worker.Value.Count, worker.Value.Distinct().Count());
                        Assert.Equal(100, worker.Value.Last());
                    }
                }
                finally { Ui.Stop(form); }
            });
        }

        [Fact]
        public void SaveReport_WritesResultSizeAndHashes()
        {
            string path = Ui.TempFile("r.iso", "report image");
            ServeLists(path, "GENUINE (MSDN) - en_report.iso");
            // Placed in the file's own temporary folder, so Run's cleanup removes it too.
            string report = Path.Combine(Path.GetDirectoryName(path), "report.txt");
            Ui.Run(() =>
            {
                var form = Ui.Start();
                try
                {
                    Choose(form, path);
                    Verify(form, "GenerateHashButton");
                    // The report path answers the save dialog, then "OK" answers the confirmation
                    // box.
                    Ui.Answer(report, "OK");
                    form.Press("saveVerificationDataToolStripMenuItem");
                    // Read right after the press, so saving is expected to finish before the press
                    // returns.
                    string text = File.ReadAllText(report);
                    Assert.Contains("Name verified the file:\r\nr.iso", text);
                    Assert.Contains("Result of verification:\r\nGENUINE (MSDN) - en_report.iso", text);
                    // "report image" is 12 ASCII characters, so 12 bytes.
                    Assert.Contains("File size: 12 bytes", text);
                    Assert.Contains("SHA-1: " + Hex(SHA1.Create(), path) + "\r\nSHA256: " + Hex(SHA256.Create(), path), text);
                    Assert.Equal("Result of verification have been saved!", Ui.Messages.Last());
                }
                finally { Ui.Stop(form); }
            });
        }

        [Fact]
        public void Rename_ToOriginalName_WritesBackupNote()
        {
            string path = Ui.TempFile("renamed.iso", "rename image");
            // The part of the title after " - " is the name the file is expected to be renamed to.
            ServeLists(path, "GENUINE (MSDN) - en_original.iso");
            string folder = Path.GetDirectoryName(path);
            Ui.Run(() =>
            {
                var form = Ui.Start();
                try
                {
                    Choose(form, path);
                    Verify(form, "GenerateHashButton");
                    Assert.True(form.Get<ToolStripMenuItem>("renameToolStripMenuItem").Enabled);
                    form.Press("renameToolStripMenuItem");
                    Assert.True(File.Exists(Path.Combine(folder, "en_original.iso")));
                    Assert.False(File.Exists(path));
                    Assert.Equal("en_original.iso", form.Text("textBox4"));
                    // The note holds the old name, two spaces, "=", two spaces, then the new name
                    // and a newline.
                    Assert.Equal("renamed.iso  =  en_original.iso" + Environment.NewLine,
                        File.ReadAllText(Path.Combine(folder, "Backup of input file name.txt")));
                }
                finally { Ui.Stop(form); }
            });
        }

        [Fact]
        public void Clear_AsksThenEmptiesTheView()
        {
            string path = Ui.TempFile("c.iso", "clear image");
            Ui.Run(() =>
            {
                var form = Ui.Start();
                try
                {
                    // With nothing chosen, pressing Clear shows only the "already empty" box,
                    // which "OK" dismisses.
                    Ui.Answer("OK");
                    form.Press("btnClear");
                    Assert.Equal("Text boxes are already empty!", Ui.Messages.Last());
                    Choose(form, path);
                    // Declining the question keeps every field, as the next line checks.
                    Ui.Answer("No");
                    form.Press("btnClear");
                    Assert.Equal(path, form.Text("FileTextBox"));
                    Ui.Answer("Yes");
                    form.Press("btnClear");
                    // After "Yes" no further box appears, so the question is still the last
                    // message.
                    Assert.Equal("Do you want to delete content?", Ui.Messages.Last());
                    Assert.Equal("", form.Text("FileTextBox"));
                    Assert.Equal("", form.Text("textBox4"));
                    Assert.False(form.Get<ToolStripMenuItem>("verifyiso").Enabled);
                }
                finally { Ui.Stop(form); }
            });
        }

        [Fact]
        public void Copy_HashAndFileNameToClipboard()
        {
            string path = Ui.TempFile("k.iso", "copy image");
            ServeLists(path, "GENUINE (MSDN) - en_copy.iso");
            Ui.Run(() =>
            {
                var form = Ui.Start();
                try
                {
                    Choose(form, path);
                    Verify(form, "GenerateHashButton");
                    // Clipboard access works here because Ui runs the body on an STA thread.
                    form.Press("copyToolStripMenuItem");
                    Assert.Equal(Hex(SHA1.Create(), path), Clipboard.GetText());
                    // The copied name is the title's part after " - ", not the chosen file's name.
                    form.Press("copyFileNameToolStripMenuItem");
                    Assert.Equal("en_copy.iso", Clipboard.GetText());
                }
                finally { Ui.Stop(form); }
            });
        }
    }
}
