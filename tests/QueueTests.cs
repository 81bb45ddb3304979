using System;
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
                    Assert.Equal(new[] { 0, 1 }, input.Items.Cast<ListViewItem>().Select(i => i.ImageIndex));
                    Assert.Equal("2.00 KB", input.Items[0].SubItems[2].Text);
                    Ui.Answer("OK");
                    form.Press("button4");
                    Ui.WaitFor(() => Ui.Messages.Count > 0, "the end of the queue", 60000);
                    ListView results = form.Get<ListView>("listView2");
                    Assert.Equal(2, results.Items.Count);
                    Assert.Equal(SingleFileTests.Hex(SHA1.Create(), genuine) + "  SHA256: " + SingleFileTests.Hex(SHA256.Create(), genuine), results.Items[0].SubItems[0].Text);
                    Assert.Equal("GENUINE (MSDN) - en_queue.iso", results.Items[0].SubItems[1].Text);
                    Assert.Equal(new[] { Path.GetDirectoryName(genuine), "2.00 KB", "a.iso", ".iso" }, results.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(2).Select(i => i.Text));
                    Assert.Equal("Hash is not found in base!", results.Items[1].SubItems[1].Text);
                    Assert.Equal(new[] { 5, 6 }, results.Items.Cast<ListViewItem>().Select(i => i.ImageIndex));
                    Assert.Equal("1", form.Text("label39"));
                    Assert.Equal("1", form.Text("label40"));
                    Assert.StartsWith("Genuine: 1 items" + Environment.NewLine + "Hashes not found: 1 items", Ui.Messages[0]);
                    Assert.Empty(input.Items);
                    // A second run in the session: Stop and Abort, not the idle Check hash, take the clicks at their place.
                    string big = Path.Combine(Path.GetDirectoryName(genuine), "big.iso");
                    using (FileStream f = File.OpenWrite(big)) f.SetLength(4L << 30);
                    Add(form, big);
                    form.Press("button4");
                    Button stop = form.Get<Button>("button3");
                    Ui.WaitFor(() => stop.Visible, "Stop");
                    Control hit = form.GetChildAtPoint(new Point(stop.Left + stop.Width / 2, stop.Top + stop.Height / 2), GetChildAtPointSkip.Invisible);
                    Assert.Same(stop, hit);
                    Button abort = form.Get<Button>("button5");
                    Assert.Same(abort, form.GetChildAtPoint(new Point(abort.Left + 2, abort.Top + abort.Height / 2), GetChildAtPointSkip.Invisible));
                    ((Button)hit).PerformClick();
                    Ui.WaitFor(() => !stop.Visible, "the run to stop", 5000);
                    Assert.Equal(new[] { "big.iso" }, input.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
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
                    Add(form, first);
                    Add(form, third);
                    Add(form, fourth);
                    Assert.Equal(new[] { "one.ISO", "two.esd", "three.iSo", "four.Exe" }, input.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                    // The extension picks the icon, in the three spellings the code lists.
                    Assert.Equal(new[] { 0, 2, 4, 3 }, input.Items.Cast<ListViewItem>().Select(i => i.ImageIndex));
                    input.Items[1].Selected = true;
                    form.Press("deleteSelectedToolStripMenuItem");
                    Assert.Equal(new[] { "one.ISO", "three.iSo", "four.Exe" }, input.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                    Assert.Equal("3", form.Text("textBox35"));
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
