/*
 * Exercises the multiple-file queue of the main form. It covers adding files to the input list
 * (listView1), running the queue with button4, and reading the results table (listView2) with its
 * counters. It also covers stopping a run, a SHA-256 retry of one result, and editing the input
 * list. The Add helper sets its answer with Ui.Answer before pressing SelectFileButton, and every
 * call follows that order. A run's end is detected by waiting for the first entry in Ui.Messages,
 * so when a test runs the queue more than once it clears Ui.Messages before each press of button4.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using Md5Creator;
using Xunit;

namespace Tests
{
    public class QueueTests
    {
        static void Add(Form1 form, string path)
        {
            Ui.Answer(path);
            form.Press("SelectFileButton");
        }

        [Fact]
        public void VerifyQueue_FillsResultsTableAndCounts()
        {
            string genuine = Ui.TempFile("a.iso", new string('g', 2048));
            // b.img sits in the same folder as a.iso but has no entry in the served list, so it
            // yields the not-found row and count.
            string unknown = Path.Combine(Path.GetDirectoryName(genuine), "b.img");
            File.WriteAllText(unknown, new string('u', 4096));
            SingleFileTests.ServeLists(genuine, "GENUINE (MSDN) - en_queue.iso");
            Ui.Run(() =>
            {
                var form = Ui.Start();
                try
                {
                    form.Press("button6");
                    Assert.True(form.Get<ListView>("listView1").Visible);
                    Add(form, genuine);
                    Add(form, unknown);
                    ListView input = form.Get<ListView>("listView1");
                    Assert.Equal(new[] { "a.iso", "b.img" }, input.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                    // The image index follows the extension: 0 for .iso and 1 for .img.
                    Assert.Equal(new[] { 0, 1 }, input.Items.Cast<ListViewItem>().Select(i => i.ImageIndex));
                    // 2048 bytes / 1024 = 2.00 KB, shown with two decimals.
                    Assert.Equal("2.00 KB", input.Items[0].SubItems[2].Text);
                    Ui.Answer("OK");
                    form.Press("button4");
                    // Waits up to 60 seconds for the first message, the summary box shown when the
                    // queue has finished.
                    Ui.WaitFor(() => Ui.Messages.Count > 0, "the end of the queue", 60000);
                    ListView results = form.Get<ListView>("listView2");
                    Assert.Equal(2, results.Items.Count);
                    // For a genuine file the hash cell joins its SHA-1 hex and SHA-256 hex with
                    // two spaces and "SHA256: ".
                    Assert.Equal(SingleFileTests.Hex(SHA1.Create(), genuine) + "  SHA256: " + SingleFileTests.Hex(SHA256.Create(), genuine), results.Items[0].SubItems[0].Text);
                    Assert.Equal("GENUINE (MSDN) - en_queue.iso", results.Items[0].SubItems[1].Text);
                    // From the third column on, a result row holds folder, size text, file name
                    // and extension, in that order.
                    Assert.Equal(new[] { Path.GetDirectoryName(genuine), "2.00 KB", "a.iso", ".iso" }, results.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(2).Select(i => i.Text));
                    Assert.Equal("Hash is not found in base!", results.Items[1].SubItems[1].Text);
                    // Image index 5 marks the genuine row and 6 the not-found row.
                    Assert.Equal(new[] { 5, 6 }, results.Items.Cast<ListViewItem>().Select(i => i.ImageIndex));
                    // label39 and label40 both read 1 for this run of one genuine file and one
                    // not-found file, matching the counts in the summary text.
                    Assert.Equal("1", form.Text("label39"));
                    Assert.Equal("1", form.Text("label40"));
                    Assert.StartsWith("Genuine: 1 items" + Environment.NewLine + "Hashes not found: 1 items", Ui.Messages[0]);
                    // A finished run empties the input list, because its rows now live in the
                    // results table.
                    Assert.Empty(input.Items);
                    // A second run in the session: Stop and Abort, not the idle Check hash, take the clicks at their place.
                    string big = Path.Combine(Path.GetDirectoryName(genuine), "big.iso");
                    // SetLength gives a 4 GiB file (4L << 30 = 4,294,967,296 bytes) without
                    // writing data, which is large enough that hashing is still running when Stop
                    // is clicked.
                    using (FileStream f = File.OpenWrite(big)) f.SetLength(4L << 30);
                    Add(form, big);
                    form.Press("button4");
                    Button stop = form.Get<Button>("button3");
                    Ui.WaitFor(() => stop.Visible, "Stop");
                    // GetChildAtPoint, skipping invisible controls, returns the control a click at
                    // Stop's centre would reach; asserting Same proves that no other button covers
                    // Stop there.
                    Control hit = form.GetChildAtPoint(new Point(stop.Left + stop.Width / 2, stop.Top + stop.Height / 2), GetChildAtPointSkip.Invisible);
                    Assert.Same(stop, hit);
                    Button abort = form.Get<Button>("button5");
                    // Two pixels inside Abort's left edge the hit must be Abort, so Abort is also
                    // reachable at its own place while Stop is shown.
                    Assert.Same(abort, form.GetChildAtPoint(new Point(abort.Left + 2, abort.Top + abort.Height / 2), GetChildAtPointSkip.Invisible));
                    ((Button)hit).PerformClick();
                    Ui.WaitFor(() => !stop.Visible, "the run to stop", 5000);
                    // Stopping the run leaves the unfinished file in the input list.
                    Assert.Equal(new[] { "big.iso" }, input.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                }
                finally { Ui.Stop(form); }
            });
        }

        [Fact]
        public void VerifyQueue_EmptyFile_MissingFile_RowDeletedDuringRun_InBothAlgorithms()
        {
            string empty = Ui.TempFile("empty.iso", "");
            string folder = Path.GetDirectoryName(empty);
            string gone = Path.Combine(folder, "gone.iso");
            string big = Path.Combine(folder, "big.img");
            // 64L << 20 = 67,108,864 bytes, so this run is still hashing when its row is deleted
            // below.
            using (FileStream f = File.Create(big)) f.SetLength(64L << 20);
            Ui.Run(() =>
            {
                var form = Ui.Start();
                try
                {
                    form.Press("button6");
                    ListView input = form.Get<ListView>("listView1");
                    ListView results = form.Get<ListView>("listView2");
                    var reports = new List<int>();
                    foreach (string worker in new[] { "backgroundWorker3", "backgroundWorker4" })
                        form.Get<BackgroundWorker>(worker).ProgressChanged += (s, e) => reports.Add(e.ProgressPercentage);
                    foreach (string radio in new[] { "radioButton1", "radioButton2" })
                    {
                        // Each pass selects one radio button before adding files, so all three
                        // cases run once per option.
                        form.Get<RadioButton>(radio).Checked = true;
                        // An empty file is hashed to the end and its progress shown as 100.
                        Add(form, empty);
                        reports.Clear();
                        Ui.Messages.Clear();
                        form.Press("button4");
                        Ui.WaitFor(() => Ui.Messages.Count > 0, "the end of the queue");
                        Assert.StartsWith("Genuine: 0 items", Ui.Messages[0]);
                        Assert.Contains("empty.iso", results.Items.Cast<ListViewItem>().Select(i => i.SubItems[4].Text));
                        Assert.Equal(new[] { 100 }, reports);
                        // A file gone before its turn stops the queue with the reason and stays listed.
                        File.WriteAllText(gone, "gone");
                        Add(form, gone);
                        // Deleting the file after Add means the row was listed with a real size,
                        // but the file no longer exists when its turn comes.
                        File.Delete(gone);
                        Ui.Messages.Clear();
                        form.Press("button4");
                        Ui.WaitFor(() => Ui.Messages.Count > 0, "the failed run");
                        Assert.Contains("gone.iso", Ui.Messages[0]);
                        // button3 is the Stop button, and it is hidden again once the failed run
                        // has ended.
                        Assert.False(form.Get<Button>("button3").Visible);
                        Assert.Equal(new[] { "gone.iso" }, input.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                        // The failed row is deleted so the next case starts with an empty input
                        // list.
                        input.Items[0].Selected = true;
                        form.Press("deleteSelectedToolStripMenuItem");
                        // The row being hashed is deleted from the list before its run ends.
                        Add(form, big);
                        Ui.Messages.Clear();
                        form.Press("button4");
                        // The row is selected and deleted right after button4, while the large
                        // file is still being hashed.
                        input.Items[0].Selected = true;
                        form.Press("deleteSelectedToolStripMenuItem");
                        Assert.Empty(input.Items);
                        Ui.WaitFor(() => Ui.Messages.Count > 0, "the end of the queue");
                        // The run still ends with a message and hides Stop even though its row is
                        // gone.
                        Assert.False(form.Get<Button>("button3").Visible);
                    }
                }
                finally { Ui.Stop(form); }
            });
        }

        [Fact]
        public void RetryWithSha256_PutsUnlistedRowBackWithAllColumns()
        {
            string path = Ui.TempFile("unlisted.iso", new string('u', 2048));
            Ui.Run(() =>
            {
                var form = Ui.Start();
                try
                {
                    form.Press("button6");
                    // No list is served in this test, so the first run puts the file into the
                    // results as not found, ready for the retry.
                    Add(form, path);
                    form.Press("button4");
                    Ui.WaitFor(() => Ui.Messages.Count > 0, "the end of the queue");
                    ListView results = form.Get<ListView>("listView2");
                    results.Items[0].Selected = true;
                    Ui.Messages.Clear();
                    // The retry puts the selected result back into the input list and starts the
                    // run at once, so the input row is checked here before the run's message is
                    // awaited.
                    form.Press("tryCheckUsingSHA256ToolStripMenuItem");
                    ListView input = form.Get<ListView>("listView1");
                    // The rebuilt row has all six columns: folder, name, size, extension, "0.00"
                    // and the creation time formatted in the current culture.
                    Assert.Equal(new[] { Path.GetDirectoryName(path), "unlisted.iso", "2.00 KB", ".iso", "0.00", File.GetCreationTime(path).ToString() },
                        input.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(i => i.Text));
                    Ui.WaitFor(() => Ui.Messages.Count > 0, "the SHA-256 run");
                    // After the SHA-256 run the first result's hash cell holds only the SHA-256
                    // hex, not the joined text of a normal run.
                    Assert.Equal(SingleFileTests.Hex(SHA256.Create(), path), results.Items[0].SubItems[0].Text);
                }
                finally { Ui.Stop(form); }
            });
        }

        [Fact]
        public void InputList_SkipsDuplicate_DeletesSelected_ClearsAll()
        {
            string first = Ui.TempFile("one.ISO", new string('1', 2048));
            string second = Path.Combine(Path.GetDirectoryName(first), "two.esd");
            string third = Path.Combine(Path.GetDirectoryName(first), "three.iSo");
            string fourth = Path.Combine(Path.GetDirectoryName(first), "four.Exe");
            File.WriteAllText(second, new string('2', 2048));
            File.WriteAllText(third, new string('3', 2048));
            File.WriteAllText(fourth, new string('4', 2048));
            Ui.Run(() =>
            {
                var form = Ui.Start();
                try
                {
                    form.Press("checkMultipleISOToolStripMenuItem");
                    ListView input = form.Get<ListView>("listView1");
                    Add(form, first);
                    Add(form, second);
                    // one.ISO is added a second time, yet the assertion below lists it once.
                    Add(form, first);
                    Add(form, third);
                    Add(form, fourth);
                    Assert.Equal(new[] { "one.ISO", "two.esd", "three.iSo", "four.Exe" }, input.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                    // The extension picks the icon, in the three spellings the code lists.
                    Assert.Equal(new[] { 0, 2, 4, 3 }, input.Items.Cast<ListViewItem>().Select(i => i.ImageIndex));
                    input.Items[1].Selected = true;
                    form.Press("deleteSelectedToolStripMenuItem");
                    Assert.Equal(new[] { "one.ISO", "three.iSo", "four.Exe" }, input.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                    // textBox35 shows the remaining row count, 3, after the delete.
                    Assert.Equal("3", form.Text("textBox35"));
                    // Answering No to the clear-all question keeps every row; only the Yes below
                    // empties the list.
                    Ui.Answer("No");
                    form.Press("clearAllToolStripMenuItem");
                    Assert.Equal(3, input.Items.Count);
                    Ui.Answer("Yes");
                    form.Press("clearAllToolStripMenuItem");
                    Assert.Empty(input.Items);
                }
                finally { Ui.Stop(form); }
            });
        }
    }
}
