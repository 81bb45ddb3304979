/*
 * Hashes one queued file with SHA-256 on backgroundWorker4 and drives a batch over listView1,
 * where row 0 is taken to be the file just processed. DoWork reads the file in 4096-byte blocks
 * and reports whole percentages, which ProgressChanged copies to the bars and labels. On success,
 * RunWorkerCompleted writes the digest as hex, runs a fixed chain of helper calls while stepping
 * ProgressBar by hand, and removes the selected rows. It then either reselects the new first row
 * and clicks button4, or returns the form to its idle layout and shows a summary. The remaining
 * handlers serve the context menus: they copy listView1, listView2, listBox1 or listBox2 content
 * to the clipboard, or delete queued rows. radioButton1 and radioButton2 only choose whether
 * captions say SHA-1 or SHA-256.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using WindowsGenuine_ISOVerifier.Properties;
namespace Md5Creator
{
    public partial class Form1 : Form
    {
        #region hash

        /// <summary>
        /// Runs on the worker thread with e.Argument as the file path and touches no controls: it
        /// only calls ReportProgress and returns the 32-byte digest in e.Result. If File.OpenRead
        /// or a read throws, the BackgroundWorker passes the exception to RunWorkerCompleted as
        /// e.Error.
        /// </summary>
        private void BackgroundWorker4_DoWork(object sender, DoWorkEventArgs e)
        {
            using (var inputStream = File.OpenRead((string)e.Argument))
            {
                using (var hashAlgorithm = SHA256.Create())
                {
                    var progress = 0d;
                    // Starts at -1, so the first computed percentage, even 0, differs from it and
                    // is always reported once.
                    var sentPercent = -1;
                    var filelength = inputStream.Length;
                    var totalBytesRead = 0L;
                    // The block size only sets how often cancellation and progress are checked;
                    // the digest is the same for any size.
                    const int bufferSize = 4096;
                    var buffer = new byte[bufferSize];
                    // One block is read before the loop, so each pass already holds the next
                    // block. This read-ahead is how the loop knows which block is the last one and
                    // must go to TransformFinalBlock.
                    var length = inputStream.Read(buffer, 0, buffer.Length);
                    totalBytesRead += length;
                    int readLen;
                    // For a 10,000-byte file the reads return 4096, 4096, 1808 and 0. The first
                    // two blocks go to TransformBlock, and the 1808-byte block goes to
                    // TransformFinalBlock once the 0-byte read shows the end. totalBytesRead
                    // counts the read-ahead, so progress reports 81 and then 100 one pass before
                    // the last block is hashed.
                    do
                    {
                        // Cancellation is checked once per block, so a stop request takes effect
                        // within one 4096-byte read. Returning here leaves e.Result unset, and the
                        // using blocks dispose the stream and the hash object.
                        if (backgroundWorker4.CancellationPending)
                        {
                            e.Cancel = true;
                            return;
                        }

                        // readLen keeps the size of the block hashed in this pass, because length
                        // is about to be overwritten by the next read-ahead.
                        readLen = length;
                        var retBuffer = buffer;
                        // A fresh array is allocated so the next read cannot overwrite retBuffer,
                        // which still holds the block about to be hashed.
                        buffer = new byte[bufferSize];
                        length = inputStream.Read(buffer, 0, buffer.Length);
                        totalBytesRead += length;
                        // An empty file reaches here on the first pass with readLen 0, so
                        // TransformFinalBlock gets zero bytes and the result is the digest of
                        // empty input.
                        if (length == 0)
                            hashAlgorithm.TransformFinalBlock(retBuffer, 0, readLen);
                        else
                            hashAlgorithm.TransformBlock(retBuffer, 0, readLen, retBuffer, 0);

                        // The filelength check matters for an empty file, where 0 * 100 / 0 in
                        // double arithmetic would give NaN rather than a percentage. Example: 8192
                        // of 10,000 bytes read gives 81.92.
                        progress = filelength > 0 ? totalBytesRead * 100d / filelength : 100; // percent
                        // The double is truncated toward zero, so 99.9 is reported as 99. A
                        // report goes out only when that whole percentage changes.
                        if ((int)progress != sentPercent)
                            backgroundWorker4.ReportProgress(sentPercent = (int)progress);
                    } while (length != 0);

                    // Hash is only available after TransformFinalBlock. The loop calls it on its
                    // last pass, because it exits only after a 0-byte read.
                    e.Result = hashAlgorithm.Hash;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread for each ReportProgress call, so controls can be set directly. The
        /// value is the whole number computed in DoWork, and label20 shows ProgressBar's value
        /// right after it is assigned.
        /// </summary>
        private void BackgroundWorker4_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            ProgressBar.Value = e.ProgressPercentage;
            toolStripProgressBar1.Value = e.ProgressPercentage;
            label3.Text = e.ProgressPercentage + "%";
            label20.Text = ProgressBar.Value.ToString();
        }

        /// <summary>
        /// Runs on the UI thread after DoWork ends. A cancelled run does nothing beyond the first
        /// two lines. A failed run (a queued file deleted, moved or locked) is stopped as Stop
        /// does, with the file left queued, and the error is shown.
        /// </summary>
        private void BackgroundWorker4_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // These two lines run before any branch, so textBox34 is refreshed and timer9 is
            // stopped even for a cancelled or failed run.
            textBox34.Text = toolStripProgressBar2.Value.ToString();
            timer9.Enabled = false;
            if (e.Error != null)
            {
                button3.PerformClick();
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                xDialog.MsgBox.Show(e.Error.Message, Text, xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Warning);
            }
            else if (e.Cancelled)
            {
            }
            else
            {
                // Each of the 32 digest bytes becomes two uppercase hex digits, so a byte of 10 is
                // written as 0A and the text is always 64 characters long.
                var result = new StringBuilder();
                label3.Visible = false;
                foreach (var item in (byte[])e.Result)
                    result.AppendFormat("{0:X2}", item);

                // The SHA-256 digest goes into txtSHA1HashData whichever radio button is checked;
                // only the captions elsewhere switch between SHA-1 and SHA-256.
                txtSHA1HashData.Text = result.ToString();
                if (ProgressBar.Value == 99)
                {
                    label3.Text = "100";
                }
                // From here on, ProgressBar no longer reflects bytes read. It is jumped to 100,
                // reset to 1, and then set to hand-picked values after each helper returns, rising
                // through 2, 4, 6 and so on to 99, and reaching 100 only after sha1sha256.
                ProgressBar.Value = 100;
                label3.Text = "100";
                // button1 and btnClear stay disabled while the helper chain runs; btnClear is
                // enabled again only in the empty-queue branch below.
                button1.Enabled = false; // stop
                btnClear.Enabled = false;
                Hashonline1();
                #region progress 1 -100 (1+1=2) 1%
                // All helpers run synchronously on the UI thread in this fixed order. Each
                // assignment after a call marks its position in the chain, so adding or moving a
                // call means renumbering the values after it. Every value must stay within
                // ProgressBar's Minimum and Maximum, or the Value setter throws
                // ArgumentOutOfRangeException.
                Hash_1();
                ProgressBar.Value = 1;
                label3.Text = "1%";
                #region progress 0.5 - 100 (0.5+0.5) // tekst+tekst=broj 0.5+0.5=1.0 (100 tekstualnih linija=50 brojeva)
                Hash_1a();
                ProgressBar.Value = 2;
                label3.Text = "2%";
                #endregion
                Hash_2();
                #region progress 0.5 - 100
                Hash_2a();
                ProgressBar.Value = 4;
                label3.Text = "4%";
                #endregion
                Hash_3();
                ProgressBar.Value = 6;
                label3.Text = "6%";
                Hash_4();
                ProgressBar.Value = 8;
                label3.Text = "8%";
                #region progress
                Hash_5();
                Hash_5a();
                ProgressBar.Value = 10;
                label3.Text = "10%";
                #endregion
                Hash_6();
                ProgressBar.Value = 12;
                label3.Text = "12%";
                Hash_7();
                ProgressBar.Value = 14;
                label3.Text = "14%";
                #region progress
                Hash_8();
                Hash_8a();
                ProgressBar.Value = 16;
                label3.Text = "16%";
                #endregion
                Hash_9();
                ProgressBar.Value = 18;
                label3.Text = "18%";
                #region progress
                Hash_10();
                Hash_10a();
                ProgressBar.Value = 20;
                label3.Text = "20%";
                #endregion
                Hash_11();
                ProgressBar.Value = 22;
                label3.Text = "22%";
                Hash_12();
                ProgressBar.Value = 24;
                label3.Text = "24%";
                Hash_13();
                ProgressBar.Value = 26;
                label3.Text = "26%";
                Hash_14();
                ProgressBar.Value = 27;
                label3.Text = "27%";
                #region progress
                Hash14a();
                Hash_14a();
                ProgressBar.Value = 28;
                label3.Text = "28%";
                #endregion
                Hash_15();
                ProgressBar.Value = 30;
                label3.Text = "30%";
                Hash_16();
                ProgressBar.Value = 32;
                label3.Text = "32%";
                Hash_17();
                ProgressBar.Value = 34;
                label3.Text = "34%";
                #region progress
                Hash_18();
                Hash_18a();
                ProgressBar.Value = 36;
                label3.Text = "36%";
                #endregion
                Hash_19();
                ProgressBar.Value = 38;
                label3.Text = "38%";
                #region progress
                Hash_20();
                Hash_20a();
                ProgressBar.Value = 40;
                label3.Text = "40%";
                #endregion
                Hash_21();
                ProgressBar.Value = 42;
                label3.Text = "42%";
                #region progress
                Hash_22();
                Hash_22a();
                ProgressBar.Value = 44;
                label3.Text = "44%";
                #endregion
                Hash_23();
                ProgressBar.Value = 46;
                label3.Text = "46%";
                Hash_24();
                ProgressBar.Value = 48;
                label3.Text = "48%";
                #region progress
                Hash_25();
                Hash_25a();
                ProgressBar.Value = 50;
                label3.Text = "50%";
                #endregion
                Hash_26();
                ProgressBar.Value = 52;
                label3.Text = "52%";
                Hash_27();
                ProgressBar.Value = 54;
                label3.Text = "54%";
                #region progress
                Hash_28();
                Hash_28a();
                ProgressBar.Value = 56;
                label3.Text = "56%";
                #endregion
                Hash_29();
                ProgressBar.Value = 58;
                label3.Text = "58%";
                #region progress
                Hash_30();
                Hash_30a();
                ProgressBar.Value = 60;
                label3.Text = "60%";
                #endregion
                Hash_31();
                ProgressBar.Value = 62;
                label3.Text = "62%";
                Hash_32();
                ProgressBar.Value = 64;
                label3.Text = "64%";
                #region progress
                Hash_33();
                Hash_33a();
                ProgressBar.Value = 66;
                label3.Text = "66%";
                #endregion
                Hash_34();
                ProgressBar.Value = 68;
                label3.Text = "68%";
                Hash_35();
                ProgressBar.Value = 70;
                label3.Text = "70%";
                #region progress
                Hash_35a();
                ProgressBar.Value = 71;
                label3.Text = "71%";
                #endregion
                Hash_36();
                ProgressBar.Value = 72;
                label3.Text = "72%";
                Hash_37();
                ProgressBar.Value = 74;
                label3.Text = "74%";
                #region progress
                Hash_38();
                Hash_38a();
                ProgressBar.Value = 76;
                label3.Text = "76%";
                #endregion
                Hash_39();
                ProgressBar.Value = 78;
                label3.Text = "78%";
                #region progress
                Hash_40();
                Hash_40a();
                ProgressBar.Value = 80;
                label3.Text = "80%";
                #endregion
                Hash_41();
                ProgressBar.Value = 82;
                label3.Text = "82%";
                #region progress
                Hash_42();
                Hash_42a();
                ProgressBar.Value = 84;
                label3.Text = "84%";
                #endregion
                Hash_43();
                ProgressBar.Value = 86;
                label3.Text = "86%";
                Hash_44();
                ProgressBar.Value = 88;
                label3.Text = "88%";
                Hash_45();
                ProgressBar.Value = 90;
                label3.Text = "90%";
                #region progress
                Hash_45a();
                ProgressBar.Value = 91;
                label3.Text = "91%";
                #endregion
                Hash_46();
                ProgressBar.Value = 92;
                label3.Text = "92%";
                Hash_47();
                ProgressBar.Value = 94;
                label3.Text = "94%";
                Hash_48();
                ProgressBar.Value = 95;
                label3.Text = "95%";
                #region progress
                // Hash_48a has no step of its own, so the bar stays at 95 until Hash_49 returns.
                Hash_48a();
                #endregion
                Hash_49();
                ProgressBar.Value = 96;
                label3.Text = "96%";
                #region progress
                Hash_50();
                Hash_50a();
                ProgressBar.Value = 97;
                label3.Text = "97%";
                #endregion
                Hash51();
                Hash_51();
                ProgressBar.Value = 98;
                label3.Text = "98%";
                #region progress
                Hash_52();
                Hash_52a();
                ProgressBar.Value = 99;
                label3.Text = "99%";

                #endregion
                #region progress 0:5+0:5=1 100
                // Hash_53, Hash_53a, Hash_54 and the dodatak_ helpers run with no bar update, so
                // the bar holds at 99 through all of them.
                Hash_53();
                Hash_53a();
                #endregion
                Hash_54();
                dodatak_();
                dodatak_1();
                dodatak_2();
                dodatak_2a();
                dodatak_2b();
                HashSHA256();
                sha1sha256();
                ProgressBar.Value = 100;
                label3.Text = "100%";
                SelectFileButton.Enabled = true;
                textBox1.ForeColor = Color.Black;
                textBox1.Font = new Font(textBox1.Font, FontStyle.Regular);
                // The Font(FontFamily, float) constructor takes only the family and size and
                // builds a regular-style font, so textBox1 ends at size 10 in regular style.
                textBox1.Font = new Font(textBox1.Font.FontFamily, 10);
                deletesve();
                button4.Image = WindowsGenuine_ISOVerifier.Properties.Resources.anim;
                #endregion
                rezultat();
                // select first items //
                if (listView1.Items.Count > 0)
                {
                    // The first queued item is selected so the removal loop below drops the file
                    // that was just processed. The row may have been deleted during the run.
                    listView1.Items[0].SubItems[0].BackColor = Color.White;
                    listView1.Items[0].Selected = true;
                    listView1.Select();
                }

                // Walks by index rather than with foreach because rows are removed during the
                // walk. After a removal the next row slides into index i, so --i makes the loop
                // test that index again. Every selected row is removed, including any the user had
                // selected besides row 0.
                for (int i = 0; i < listView1.Items.Count; ++i)
                {
                    if (listView1.Items[i].Selected)
                    {
                        listView1.Items[i].Remove();
                        --i;
                    }
                }
                // Only the counts and button4's caption change here; if neither radio button is
                // checked, they keep their earlier text.
                if (radioButton1.Checked)
                {
                    groupBox3.Text = " Input Files  ( " + listView1.Items.Count.ToString() + " ) ";
                    label41.Text = "( " + listView1.Items.Count.ToString() + " ) remaining items";
                    button4.Text = "Verify (SHA-1)";
                }

                if (radioButton2.Checked)
                {
                    groupBox3.Text = " Input Files  ( " + listView1.Items.Count.ToString() + " ) ";
                    label41.Text = "( " + listView1.Items.Count.ToString() + " ) remaining items";
                    button4.Text = "Verify (SHA-256)";
                }

                // When rows remain, the new first row is selected and button4's click handler runs
                // before this handler returns. Enabled is set first because PerformClick raises no
                // click on a disabled button.
                if (listView1.Items.Count > 0)
                {
                    listView1.Items[0].Selected = true;
                    listView1.Select();
                    button4.Enabled = true;
                    button4.PerformClick();
                }

                // With the queue empty, this branch returns the form to its idle layout. It
                // re-enables menus and buttons, hides progress widgets and labels, resets both
                // tool strip bars to 0, stops stopWatch and the timers, and clears per-file text
                // and listBox3 before the summary.
                if (listView1.Items.Count == 0)
                {
                    listView1.Cursor = Cursors.Default;
                    listView2.Cursor = Cursors.Default;
                    label3.Visible = false;
                    label25.Visible = false;
                    label23.Visible = false;
                    label24.Visible = false;
                    textBox6.Visible = false;
                    label11.Visible = false;
                    Cursor.Current = Cursors.Default;
                    ControlBox = true;
                    ProgressBar.Value = 100;
                    pictureBox8.Visible = false;
                    label41.Visible = false;
                    label44.Visible = false;
                    button7.Visible = true;
                    label3.Text = "100%";

                    ProgressBar.Visible = false;
                    mylabel.Visible = false;
                    Text = "Windows and Office Genuine ISO Verifier v.11.21.45.24";
                    toolStripStatusLabel1.Visible = false;
                    toolStripStatusLabel2.Visible = false;
                    toolStripStatusLabel3.Visible = false;
                    toolStripStatusLabel4.Visible = false;
                    label4.Visible = true;
                    label4.Text = "Ready";
                    fajlToolStripMenuItem.Enabled = true;
                    openIso.Enabled = true;
                    izlaz.Enabled = true;
                    helpPomocToolStripMenuItem.Enabled = true;
                    aboutAutorToolStripMenuItem.Enabled = true;
                    infoUputstvoToolStripMenuItem.Enabled = true;
                    editToolStripMenuItem.Enabled = true;
                    windowToolStripMenuItem.Enabled = true;
                    osvezi.Enabled = true;
                    GenerateHashButton.Enabled = true;
                    GenerateHashButton1.Enabled = true;
                    SelectFileButton.Enabled = true;

                    btnClear.Enabled = true;
                    btnClear.Text = "Delete";
                    btnClear.Image = WindowsGenuine_ISOVerifier.Properties.Resources.del;
                    button1.Visible = false;
                    button2.Visible = true;
                    button4.Enabled = true;

                    checkSingleISOToolStripMenuItem.Enabled = true;

                    stopWatch.Stop();
                    mytimer.Enabled = false;
                    label10.Visible = false;
                    mylabel.Visible = false;
                    timer11.Enabled = false;
                    timer6.Enabled = false;
                    button3.Visible = false;
                    button5.Visible = false;
                    saveVerificationDataToolStripMenuItem.Enabled = false;
                    openFileLocationToolStripMenuItem2.Enabled = false;
                    renameToolStripMenuItem.Enabled = false;
                    verifyiso.Enabled = false;
                    verifyISOFileToolStripMenuItem.Enabled = false;
                    deleteiso.Enabled = false;
                    newVersionToolStripMenuItem.Enabled = false;
                    checkForTheLatestVersionToolStripMenuItem.Enabled = false;
                    textBox30.Clear();
                    textBox31.Clear();
                    toolStripProgressBar2.Visible = false;
                    toolStripProgressBar2.Value = 0;
                    toolStripProgressBar1.Visible = false;
                    toolStripProgressBar1.Value = 0;
                    textBox34.Text = "0";
                    textBox35.Text = "";
                    timer9.Stop();
                    timer10.Stop();
                    timer12.Stop();
                    ukupno();
                    textBox2.Text = "";
                    label14.Text = "";
                    label21.Text = "";
                    label22.Text = "";
                    label23.Text = "";
                    listBox3.Items.Clear();
                    deletesve();
                    muzika();
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    // The summary is built from label39, label40 and label47, which must already
                    // hold the totals when this runs. muzika is called before the box is shown and
                    // muzika1 after Show returns.
                    xDialog.MsgBox.Show("Genuine: " + label39.Text + " items" + Environment.NewLine + "Hashes not found: " + label40.Text + " items" + Environment.NewLine + label47.Text + "min/sec |", "Verification complete!", xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);

                    muzika1();
                }
            }
        }

        /// <summary>
        /// Copies one block per selected listView1 row, using sub-items 0, 1, 2, 3 and 5 under the
        /// captions Path, File Name, Size, Extension and Created; sub-item 4 is not copied.
        /// Clipboard.SetText throws on an empty string, and a row with fewer than six sub-items
        /// throws on indexing. In both cases the empty catch leaves the clipboard unchanged.
        /// </summary>
        private void CopySelectedValuesToClipboard()
        {
            try
            {
                var builder = new StringBuilder();
                foreach (ListViewItem itemRow in listView1.SelectedItems)
                    builder.AppendLine("Path: " + itemRow.SubItems[0].Text + Environment.NewLine + "File Name: " + itemRow.SubItems[1].Text + Environment.NewLine + "Size: " + itemRow.SubItems[2].Text + Environment.NewLine + "Extension: " + itemRow.SubItems[3].Text + Environment.NewLine + "Created: " + itemRow.SubItems[5].Text);

                Clipboard.SetText(builder.ToString());
            }
            catch { }
        }

        private void CopySelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                CopySelectedValuesToClipboard();
            }
            catch { }
        }
        /// <summary>
        /// BeginUpdate holds off repainting while rows are removed, and EndUpdate in finally
        /// resumes it even if a removal throws. The finally also refreshes the three count displays
        /// from the rows that remain. There is no catch, so an exception still reaches the caller
        /// after the finally runs.
        /// </summary>
        private void DeleteSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                listView1.BeginUpdate();
                foreach (ListViewItem selectedItem in listView1.SelectedItems)
                {
                    listView1.Items.Remove(selectedItem);
                }
            }
            finally
            {
                listView1.EndUpdate();
                groupBox3.Text = " Input Files  ( " + listView1.Items.Count.ToString() + " ) ";
                label41.Text = "( " + listView1.Items.Count.ToString() + " ) remaining items";
                textBox35.Text = listView1.Items.Count.ToString();
            }
        }

        /// <summary>
        /// Each pass selects one more row, rebuilds the text from every selected row and overwrites
        /// the clipboard, so the last pass leaves all rows on it. With three rows, the clipboard is
        /// written three times, holding one, two and then three blocks. MultiSelect must be on for
        /// the selections to add up.
        /// </summary>
        private void CopyAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                listView1.MultiSelect = true;
                foreach (ListViewItem itemRow1 in listView1.Items)
                {
                    itemRow1.Selected = true;
                    var builder = new StringBuilder();
                    foreach (ListViewItem itemRow in listView1.SelectedItems)
                        builder.AppendLine("File:" + Environment.NewLine + "Path: " + itemRow.SubItems[0].Text + Environment.NewLine + "File Name: " + itemRow.SubItems[1].Text + Environment.NewLine + "Size: " + itemRow.SubItems[2].Text + Environment.NewLine + "Extension: " + itemRow.SubItems[3].Text + Environment.NewLine + "Created: " + itemRow.SubItems[5].Text + Environment.NewLine + " ");

                    Clipboard.SetText(builder.ToString());
                }
                // Single selection is restored and every row is deselected, so no highlight is
                // left from the copy.
                listView1.MultiSelect = false;
                listView1.SelectedIndices.Clear();
            }
            catch { }
        }

        /// <summary>
        /// Rows are removed only on Yes; No returns, and any other dialog result leaves the list as
        /// it was. textBox35 is emptied here, whereas DeleteSelectedToolStripMenuItem_Click writes
        /// the remaining count into it.
        /// </summary>
        private void ClearAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                DialogResult dr = xDialog.MsgBox.Show("Do you want to delete content?", "Warning - Delete", xDialog.MsgBox.Buttons.YesNo, xDialog.MsgBox.Icon.Warning);
                if (dr == DialogResult.Yes)
                {
                    listView1.Items.Clear();
                    groupBox3.Text = " Input Files  ( " + listView1.Items.Count.ToString() + " ) ";
                    label41.Text = "( " + listView1.Items.Count.ToString() + " ) remaining items";
                    textBox35.Text = "";

                }
                else if (dr == DialogResult.No)
                {
                    return;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Enables or disables all six listView1 menu entries together, based only on whether any
        /// row exists; whether a row is selected is not checked.
        /// </summary>
        private void ContextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                if (listView1.Items.Count == 0)
                {
                    copySelectedToolStripMenuItem.Enabled = false;
                    copyAllToolStripMenuItem.Enabled = false;
                    deleteSelectedToolStripMenuItem.Enabled = false;
                    clearAllToolStripMenuItem.Enabled = false;
                    openFileLocationToolStripMenuItem.Enabled = false;
                    openSelectedInNotepadToolStripMenuItem1.Enabled = false;
                }
                if (listView1.Items.Count > 0)
                {
                    copySelectedToolStripMenuItem.Enabled = true;
                    copyAllToolStripMenuItem.Enabled = true;
                    deleteSelectedToolStripMenuItem.Enabled = true;
                    clearAllToolStripMenuItem.Enabled = true;
                    openFileLocationToolStripMenuItem.Enabled = true;
                    openSelectedInNotepadToolStripMenuItem1.Enabled = true;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Every selected row's first sub-item is passed to Process.Start, which opens that path
        /// through the shell. Each unselected row met on the way disables this menu entry until
        /// ContextMenuStrip1_Opening enables it again.
        /// </summary>
        private void OpenFileLocationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem itemRow in listView1.Items)
            {
                if (!itemRow.Selected)
                {
                    openFileLocationToolStripMenuItem.Enabled = false;
                }
                if (itemRow.Selected)
                {
                    Process.Start(itemRow.SubItems[0].Text);
                }
            }
        }
        /// <summary>
        /// Builds one block per selected listView2 row, with the name from sub-item 4 placed before
        /// the size from sub-item 3. The two branches differ only in the SHA1 or SHA256 caption,
        /// and nothing is copied when neither radio button is checked.
        /// </summary>
        private void CopySelectedRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (radioButton1.Checked)
                {
                    var builder = new StringBuilder();
                    foreach (ListViewItem itemRow in listView2.SelectedItems)
                        builder.AppendLine("File:" + Environment.NewLine + "Hashes: SHA1: " + itemRow.SubItems[0].Text + Environment.NewLine + "Result of verification: " + itemRow.SubItems[1].Text + Environment.NewLine + "Path: " + itemRow.SubItems[2].Text + Environment.NewLine + "Name of input file: " + itemRow.SubItems[4].Text + Environment.NewLine + "Size: " + itemRow.SubItems[3].Text + Environment.NewLine);

                    Clipboard.SetText(builder.ToString());
                }
                if (radioButton2.Checked)
                {
                    var builder = new StringBuilder();
                    foreach (ListViewItem itemRow in listView2.SelectedItems)
                        builder.AppendLine("File:" + Environment.NewLine + "Hashes: SHA256: " + itemRow.SubItems[0].Text + Environment.NewLine + "Result of verification: " + itemRow.SubItems[1].Text + Environment.NewLine + "Path: " + itemRow.SubItems[2].Text + Environment.NewLine + "Name of input file: " + itemRow.SubItems[4].Text + Environment.NewLine + "Size: " + itemRow.SubItems[3].Text + Environment.NewLine);

                    Clipboard.SetText(builder.ToString());
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies only sub-item 0 of each selected listView2 row, one line per row, under the
        /// caption of the checked radio button.
        /// </summary>
        private void CopySelectedHashToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (radioButton1.Checked)
                {
                    var builder = new StringBuilder();
                    foreach (ListViewItem itemRow in listView2.SelectedItems)
                        builder.AppendLine("Hashes: SHA1: " + itemRow.SubItems[0].Text);

                    Clipboard.SetText(builder.ToString());
                }
                if (radioButton2.Checked)
                {
                    var builder = new StringBuilder();
                    foreach (ListViewItem itemRow in listView2.SelectedItems)
                        builder.AppendLine("Hashes: SHA256: " + itemRow.SubItems[0].Text);

                    Clipboard.SetText(builder.ToString());
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Uses the same select-one-more-then-rewrite loop as CopyAllToolStripMenuItem_Click, so
        /// the clipboard ends with every row's hash once the last row is selected. With no rows,
        /// the clipboard is not written.
        /// </summary>
        private void CopyAllHashesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (radioButton1.Checked)
                {
                    listView2.MultiSelect = true;
                    foreach (ListViewItem itemRow1 in listView2.Items)
                    {
                        itemRow1.Selected = true;
                        var builder = new StringBuilder();
                        foreach (ListViewItem itemRow in listView2.SelectedItems)
                            builder.AppendLine("Hashes: SHA1: " + itemRow.SubItems[0].Text);

                        Clipboard.SetText(builder.ToString());
                    }
                    listView2.MultiSelect = false;
                    listView2.SelectedIndices.Clear();
                }

                if (radioButton2.Checked)
                {
                    listView2.MultiSelect = true;
                    foreach (ListViewItem itemRow1 in listView2.Items)
                    {
                        itemRow1.Selected = true;
                        var builder = new StringBuilder();
                        foreach (ListViewItem itemRow in listView2.SelectedItems)
                            builder.AppendLine("Hashes: SHA256: " + itemRow.SubItems[0].Text);

                        Clipboard.SetText(builder.ToString());
                    }
                    listView2.MultiSelect = false;
                    listView2.SelectedIndices.Clear();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies sub-item 1, the verification result, of each selected listView2 row, with no
        /// caption.
        /// </summary>
        private void CopySelectedResultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var builder = new StringBuilder();
                foreach (ListViewItem itemRow in listView2.SelectedItems)
                    builder.AppendLine(itemRow.SubItems[1].Text);

                Clipboard.SetText(builder.ToString());
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same accumulating loop as the other copy-all handlers, but each line holds only the
        /// verification result from sub-item 1.
        /// </summary>
        private void CopyAllResultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                listView2.MultiSelect = true;
                foreach (ListViewItem itemRow1 in listView2.Items)
                {
                    itemRow1.Selected = true;
                    var builder = new StringBuilder();
                    foreach (ListViewItem itemRow in listView2.SelectedItems)
                        builder.AppendLine(itemRow.SubItems[1].Text);

                    Clipboard.SetText(builder.ToString());
                }
                listView2.MultiSelect = false;
                listView2.SelectedIndices.Clear();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same accumulating loop, writing the full per-row block followed by a line holding a
        /// single space, so blocks are visually separated when pasted.
        /// </summary>
        private void CopyAllTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (radioButton1.Checked)
                {
                    listView2.MultiSelect = true;
                    foreach (ListViewItem itemRow1 in listView2.Items)
                    {
                        itemRow1.Selected = true;
                        var builder = new StringBuilder();
                        foreach (ListViewItem itemRow in listView2.SelectedItems)
                            builder.AppendLine("File:" + Environment.NewLine + "Hashes: SHA1: " + itemRow.SubItems[0].Text + Environment.NewLine + "Result of verification: " + itemRow.SubItems[1].Text + Environment.NewLine + "Path: " + itemRow.SubItems[2].Text + Environment.NewLine + "Name of input file: " + itemRow.SubItems[4].Text + Environment.NewLine + "Size: " + itemRow.SubItems[3].Text + Environment.NewLine + " ");

                        Clipboard.SetText(builder.ToString());
                    }
                    listView2.MultiSelect = false;
                    listView2.SelectedIndices.Clear();
                }

                if (radioButton2.Checked)
                {
                    listView2.MultiSelect = true;
                    foreach (ListViewItem itemRow1 in listView2.Items)
                    {
                        itemRow1.Selected = true;
                        var builder = new StringBuilder();
                        foreach (ListViewItem itemRow in listView2.SelectedItems)
                            builder.AppendLine("File:" + Environment.NewLine + "Hashes: SHA256: " + itemRow.SubItems[0].Text + Environment.NewLine + "Result of verification: " + itemRow.SubItems[1].Text + Environment.NewLine + "Path: " + itemRow.SubItems[2].Text + Environment.NewLine + "Name of input file: " + itemRow.SubItems[4].Text + Environment.NewLine + "Size: " + itemRow.SubItems[3].Text + Environment.NewLine + " ");

                        Clipboard.SetText(builder.ToString());
                    }
                    listView2.MultiSelect = false;
                    listView2.SelectedIndices.Clear();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Selects every listBox1 item and copies them one per line. SetSelected adds to the
        /// selection only when SelectionMode allows several items; with SelectionMode.One, each
        /// call replaces the previous one and only the final item is copied.
        /// </summary>
        private void CopyAllHashesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (listBox1.Items.Count == 0)
                {
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    xDialog.MsgBox.Show("Such items do not exist!", "Windows and Office Genuine ISO Verifier", xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
                }
                else if (listBox1.Items.Count > 0)
                {
                    listBox1.SelectedItems.Clear();
                    for (int i = 0; i < listBox1.Items.Count; i++)
                    {
                        listBox1.SetSelected(i, true);
                    }

                    // With items A and B the builder holds A, newline, B, newline, and the trim
                    // below drops the final newline. The count check above guarantees at least one
                    // newline exists, so the trim never runs past the start.
                    var sb = new StringBuilder();

                    foreach (var obj in listBox1.SelectedItems)
                    {
                        sb.Append(obj.ToString());
                        sb.AppendLine();
                    }

                    // Remove last newline
                    sb.Remove(sb.Length - Environment.NewLine.Length, Environment.NewLine.Length);

                    // Add text to clipboard
                    Clipboard.SetData(DataFormats.Text, sb.ToString());
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Selects each listView2 row whose result differs from the not-found text and rewrites the
        /// clipboard after every such selection; rows carrying the not-found text are deselected
        /// when reached. The last write covers every matched row, along with any row still selected
        /// at that moment. It needs MultiSelect on, and it writes nothing when the list is empty or
        /// every row is not-found.
        /// </summary>
        private void kopi1a()
        {
            try
            {
                if (radioButton1.Checked)
                {
                    foreach (ListViewItem itemRow1 in listView2.Items)
                    {
                        // The comparison is exact and case-sensitive, so any other wording in the
                        // result column counts as a match.
                        if (itemRow1.SubItems[1].Text != "Hash is not found in base!")
                        {
                            itemRow1.Selected = true;
                            var builder = new StringBuilder();
                            foreach (ListViewItem itemRow in listView2.SelectedItems)
                                builder.AppendLine("File" + Environment.NewLine + "Hashes: SHA1: " + itemRow.SubItems[0].Text + Environment.NewLine + "Result of verification: " + itemRow.SubItems[1].Text + Environment.NewLine + "Path: " + itemRow.SubItems[2].Text + Environment.NewLine + "Name of input file: " + itemRow.SubItems[4].Text + Environment.NewLine + "Size: " + itemRow.SubItems[3].Text + Environment.NewLine + " ");

                            Clipboard.SetText(builder.ToString());
                        }
                        if (itemRow1.SubItems[1].Text == "Hash is not found in base!")
                        {
                            itemRow1.Selected = false;
                        }
                    }
                }
                if (radioButton2.Checked)
                {
                    foreach (ListViewItem itemRow1 in listView2.Items)
                    {
                        if (itemRow1.SubItems[1].Text != "Hash is not found in base!")
                        {
                            itemRow1.Selected = true;
                            var builder = new StringBuilder();
                            foreach (ListViewItem itemRow in listView2.SelectedItems)
                                builder.AppendLine("File" + Environment.NewLine + "Hashes: SHA256: " + itemRow.SubItems[0].Text + Environment.NewLine + "Result of verification: " + itemRow.SubItems[1].Text + Environment.NewLine + "Path: " + itemRow.SubItems[2].Text + Environment.NewLine + "Name of input file: " + itemRow.SubItems[4].Text + Environment.NewLine + "Size: " + itemRow.SubItems[3].Text + Environment.NewLine + " ");

                            Clipboard.SetText(builder.ToString());
                        }
                        if (itemRow1.SubItems[1].Text == "Hash is not found in base!")
                        {
                            itemRow1.Selected = false;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mirrors kopi1a: rows with the not-found text are selected and copied, and the other rows
        /// are deselected as they are reached, so the last write holds the not-found rows. It sets
        /// no selection mode itself, so it relies on MultiSelect already being on.
        /// </summary>
        private void kopi1b()
        {
            try
            {
                foreach (ListViewItem itemRow1 in listView2.Items)
                {
                    if (itemRow1.SubItems[1].Text != "Hash is not found in base!")
                    {
                        itemRow1.Selected = false;
                    }
                    if (itemRow1.SubItems[1].Text == "Hash is not found in base!")
                    {
                        if (radioButton1.Checked)
                        {
                            itemRow1.Selected = true;
                            var builder = new StringBuilder();
                            foreach (ListViewItem itemRow in listView2.SelectedItems)
                                builder.AppendLine("File" + Environment.NewLine + "Hashes: SHA1: " + itemRow.SubItems[0].Text + Environment.NewLine + "Result of verification: " + itemRow.SubItems[1].Text + Environment.NewLine + "Path: " + itemRow.SubItems[2].Text + Environment.NewLine + "Name of input file: " + itemRow.SubItems[4].Text + Environment.NewLine + "Size: " + itemRow.SubItems[3].Text + Environment.NewLine + " ");

                            Clipboard.SetText(builder.ToString());
                        }
                        if (radioButton2.Checked)
                        {
                            itemRow1.Selected = true;
                            var builder = new StringBuilder();
                            foreach (ListViewItem itemRow in listView2.SelectedItems)
                                builder.AppendLine("File" + Environment.NewLine + "Hashes: SHA256: " + itemRow.SubItems[0].Text + Environment.NewLine + "Result of verification: " + itemRow.SubItems[1].Text + Environment.NewLine + "Path: " + itemRow.SubItems[2].Text + Environment.NewLine + "Name of input file: " + itemRow.SubItems[4].Text + Environment.NewLine + "Size: " + itemRow.SubItems[3].Text + Environment.NewLine + " ");

                            Clipboard.SetText(builder.ToString());
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The emptiness check looks at listBox1, while the rows copied come from listView2 through
        /// kopi1a. MultiSelect is switched on only for that call, and all selections are cleared
        /// afterwards.
        /// </summary>
        private void CopyAllContentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listBox1.Items.Count == 0)
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                xDialog.MsgBox.Show("Such items do not exist!", "Windows and Office Genuine ISO Verifier", xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
            }
            else if (listBox1.Items.Count > 0)
            {
                listView2.MultiSelect = true;
                kopi1a();
                listView2.MultiSelect = false;
                listView2.SelectedIndices.Clear();
            }
        }

        /// <summary>
        /// Works like the listBox1 version: it selects all items, joins them one per line, trims
        /// the final newline, and shows any exception's message in a plain MessageBox.
        /// </summary>
        private void CopyAllHashesToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                if (listBox2.Items.Count == 0)
                {
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    xDialog.MsgBox.Show("Such items do not exist!", "Windows and Office Genuine ISO Verifier", xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
                }
                else if (listBox2.Items.Count > 0)
                {
                    listBox2.SelectedItems.Clear();
                    for (int i = 0; i < listBox2.Items.Count; i++)
                    {
                        listBox2.SetSelected(i, true);
                    }

                    var sb = new StringBuilder();

                    foreach (var obj in listBox2.SelectedItems)
                    {
                        sb.Append(obj.ToString());
                        sb.AppendLine();
                    }

                    // Remove last newline
                    sb.Remove(sb.Length - Environment.NewLine.Length, Environment.NewLine.Length);

                    // Add text to clipboard
                    Clipboard.SetData(DataFormats.Text, sb.ToString());
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }


        #endregion
    }
}
