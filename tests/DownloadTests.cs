/*
 * Exercises the new-version download items of the main form. The first test covers a download into
 * the program folder, a Desktop download and a cancelled Desktop download. The second test covers
 * the failure message when the Desktop folder does not exist. The third covers the home-page
 * address refresh, which moves to a second source once the first one's content is removed. Each
 * test calls Ui.Serve before Ui.Start and restores or deletes what it changed in a finally block.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class DownloadTests
    {
        const string Archive = "Windows and Office Genuine ISO Verifier.rar";

        [Fact]
        public void LatestVersion_DownloadsToProgramFolderAndDesktop_AndCancels()
        {
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            Directory.CreateDirectory(desktop);
            string inFolder = Path.Combine(Ui.ProgramFolder, Archive);
            string onDesktop = Path.Combine(desktop, Archive);
            Ui.Serve(15, "11.21.45.30", "a", "b");
            Ui.Serve(11, "archive of the new version");
            // 64 * 1024 * 1024 = 67,108,864 bytes, and 67,108,864 / 1,048,576 gives the "64.00 MB"
            // text checked below. The size also keeps a Desktop download running long enough for
            // it to be cancelled.
            File.WriteAllBytes(Path.Combine(Ui.Mirror, "YOUR_FILE_ID_12"), new byte[64 * 1024 * 1024]);
            try
            {
                Ui.Run(() =>
                {
                    var form = Ui.Start();
                    try
                    {
                        Ui.Answer("Yes");
                        form.Press("server1ToolStripMenuItem");
                        Assert.True(form.Get<Button>("button8").Visible);
                        Ui.WaitFor(() => form.Text("label4").StartsWith("Download completed!"), "the download");
                        Assert.Equal("archive of the new version", File.ReadAllText(inFolder));
                        // The served text is 26 characters long, and a file that small is reported
                        // in plain bytes rather than in MB with two decimals.
                        Assert.Equal("Download completed! File size: 26 bytes", form.Text("label4"));

                        Ui.Answer("Yes");
                        form.Press("server2ToolStripMenuItem");
                        Ui.WaitFor(() => form.Text("label4").StartsWith("Download on Desktop is completed!"), "the Desktop download");
                        Assert.Equal(64 * 1024 * 1024, new FileInfo(onDesktop).Length);
                        Assert.Equal("Download on Desktop is completed! File size: 64.00 MB", form.Text("label4"));
                        File.Delete(onDesktop);

                        // Two answers are given here: Yes starts the download, and OK is for the
                        // message box that follows the cancel.
                        Ui.Answer("Yes", "OK");
                        form.Press("link2ToolStripMenuItem");
                        Assert.True(form.Get<Button>("button11").Visible);
                        form.Press("button11");
                        // The count reaches 4 with the cancel notice at index 3, after the three
                        // download prompts answered earlier in this test.
                        Ui.WaitFor(() => Ui.Messages.Count == 4, "the cancel message");
                        Assert.Equal("The download has been is cancelled!", Ui.Messages[3]);
                        // After a cancel the partial Desktop file must be gone, the status must
                        // read Ready and the menu strip must be enabled again.
                        Assert.False(File.Exists(onDesktop));
                        Assert.Equal("Ready", form.Text("label4"));
                        Assert.True(form.Get<MenuStrip>("menuStrip1").Enabled);
                    }
                    finally { Ui.Stop(form); }
                });
            }
            finally
            {
                // Cleanup runs even when an assertion fails, so a leftover archive can't satisfy a
                // later run's file checks.
                File.Delete(inFolder);
                File.Delete(onDesktop);
            }
        }

        [Fact]
        public void LatestVersion_DesktopDownloadFails_SaysSoAndEnablesWindow()
        {
            string before = Environment.GetEnvironmentVariable("XDG_DESKTOP_DIR");
            // On Unix, .NET reads XDG_DESKTOP_DIR for the Desktop folder. Pointing it at a fresh
            // folder that is never created leaves the Desktop missing, and the old value is
            // restored in finally.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Path.Combine(Path.GetTempPath(), "no-desktop-" + Guid.NewGuid().ToString("N")));
            Ui.Serve(15, "11.21.45.30", "a", "b");
            Ui.Serve(12, "archive of the new version");
            try
            {
                Ui.Run(() =>
                {
                    var form = Ui.Start();
                    try
                    {
                        // The Desktop folder is missing, so neither download can write its file.
                        foreach (string item in new[] { "server2ToolStripMenuItem", "link2ToolStripMenuItem" })
                        {
                            // Messages are cleared each round, so index 0 is this round's Yes
                            // prompt and index 1 is its failure text.
                            Ui.Messages.Clear();
                            Ui.Answer("Yes");
                            form.Press(item);
                            Ui.WaitFor(() => Ui.Messages.Count == 2, "the failed download");
                            Assert.Equal("Download is not possible!\r\nCheck your connection.", Ui.Messages[1]);
                            Assert.Equal("Ready", form.Text("label4"));
                            Assert.True(form.Get<MenuStrip>("menuStrip1").Enabled);
                        }
                    }
                    finally { Ui.Stop(form); }
                });
            }
            finally { Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", before); }
        }

        [Fact]
        public void HomePage_OpensTheFetchedAddress_ThenTheSecondSource()
        {
            Ui.Serve(13, "http://first.example/");
            Ui.Run(() =>
            {
                var form = Ui.Start();
                try
                {
                    form.Press("osvezi");
                    Assert.Equal("http://first.example/", form.Text("textBox13"));
                    // Removing the first source's served content makes the second refresh take its
                    // address from the other source.
                    File.Delete(Path.Combine(Ui.Mirror, "YOUR_FILE_ID_13"));
                    Ui.Serve(14, "http://second.example/");
                    form.Press("osvezi");
                    Assert.Equal("http://second.example/", form.Text("textBox13"));
                }
                finally { Ui.Stop(form); }
            });
        }
    }
}
