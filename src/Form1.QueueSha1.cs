/*
 * Drives a queue of files listed in listView1 through hashing and lookup, one file at a time, and
 * records each outcome in listView2. Button4_Click picks the SHA-1 or SHA-256 path by radio
 * button. Starting a run selects row 0, and ListView1_SelectedIndexChanged then fills FileTextBox
 * with that row's path, which is handed to a background worker. When backgroundWorker3 finishes,
 * its completion handler formats the digest, runs the lookup chain and rezultat, removes row 0 and
 * clicks button4 again, so the queue advances until listView1 is empty. The last completion
 * restores the idle UI and shows a summary; Button3_Click_1 aborts the current file and leaves it
 * queued, and the other handlers switch modes, exit or give hover feedback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Media;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using xDialog;
using System.Resources;
using System.Management;
using System.Security.Principal;
using System.ServiceProcess;
using Properties = WindowsGenuine_ISOVerifier.Properties;
namespace Md5Creator
{
        public partial class Form1 : System.Windows.Forms.Form
        {
        /// <summary>
        /// Starts the SHA-256 path for the head of the queue: it locks the UI for the run and
        /// passes FileTextBox's text to backgroundWorker4. Any exception is swallowed, so a failure
        /// part-way leaves the UI in whatever state it had reached.
        /// </summary>
        private void sha256()
        {
            try
            {
                // An empty queue ends here with a message, and nothing is locked or started.
                if (listView1.Items.Count == 0)
                {
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    MsgBox.Show("Please find path to the files!", "Windows and Office Genuine ISO Verifier",
                    MsgBox.Buttons.OK, MsgBox.Icon.Info);
                    return;
                }
                if (listView1.Items.Count > 0)
                {
                    // Selecting row 0 raises ListView1_SelectedIndexChanged, which fills
                    // FileTextBox, textBox26, textBox30 and textBox31 from that row; the worker
                    // argument below depends on it. label36 keeps SubItems[2], so Button3_Click_1
                    // can write it back on abort and rezultat can put it in the result row.
                    listView1.Items[0].Selected = true;
                    listView1.Select();
                    ListViewItem row = listView1.SelectedItems[0];
                    label36.Text = row.SubItems[2].Text;
                }
                
                // Later files in the same run find toolStripStatusLabel1 already visible, so the
                // stopwatch and timer11 start only once per batch and time the whole queue. The
                // label is hidden again when the queue empties or the run is aborted.
                if (toolStripStatusLabel1.Visible == false)
                {
                    stopWatch = new Stopwatch();
                    stopWatch.Start();
                    timer11.Enabled = true;
                    toolStripStatusLabel1.Visible = true;
                }

                toolStripStatusLabel2.Visible = true;
                toolStripStatusLabel3.Visible = true;
                toolStripStatusLabel4.Visible = true;
                label4.Visible = false;
                
                
                // These switches disable the controls that could change the queue or start another
                // run while a worker is busy. They are reversed in the empty-queue branch of
                // BackgroundWorker3_RunWorkerCompleted and in Button3_Click_1.
                listView1.Cursor = Cursors.WaitCursor;
                listView2.Cursor = Cursors.WaitCursor;
                button4.Enabled = false;
                button3.Visible = true;
                button5.Visible = true;
                windowToolStripMenuItem.Enabled = false;
                checkSingleISOToolStripMenuItem.Enabled = false;
                pictureBox8.Visible = true;
                label44.Visible = true;
                label41.Visible = true;
                button7.Visible = false;
                
                // Hiding the control box removes the window's caption buttons while the run lasts;
                // ControlBox is set back to true when the queue empties or on abort.
                ControlBox = false;
                FileTextBox.Focus();
                FileTextBox.Select(0, 0);
                verifyiso.Enabled = false;
                verifyISOFileToolStripMenuItem.Enabled = false;
                SelectFileButton.Enabled = false;
                fajlToolStripMenuItem.Enabled = false;
                helpPomocToolStripMenuItem.Enabled = false;
                newVersionToolStripMenuItem.Enabled = false;
                editToolStripMenuItem.Enabled = false;
                txtSHA1HashData.Text = "";
                textBox1.Text = "";
                timer6.Enabled = true;
                // The path is read from FileTextBox now, while row 0 is still selected. The worker
                // keeps the string it was given, so later changes to the text box do not affect
                // the file being hashed.
                backgroundWorker4.RunWorkerAsync(FileTextBox.Text);
                // Deselecting raises SelectedIndexChanged again with nothing selected, which
                // empties FileTextBox. The worker is unaffected because its argument was handed
                // over on the line above.
                listView1.SelectedItems[0].Selected = false;
                // The tinted first cell marks the row being hashed;
                // BackgroundWorker3_RunWorkerCompleted and Button3_Click_1 set it back to white.
                listView1.Items[0].SubItems[0].BackColor = Color.FromArgb(180, 220, 240);
                toolStripProgressBar2.Visible = true;
                toolStripProgressBar1.Visible = true;
                timer9.Enabled = true;

            }
            catch { }
        }
        /// <summary>
        /// Entry point for a manual start and also for the automatic advance of the queue, since
        /// the completion handler calls button4.PerformClick. If neither radio button is checked,
        /// nothing starts, and exceptions from either path are swallowed here.
        /// </summary>
        private void Button4_Click(object sender, EventArgs e)
        {
            try
            {
                if (radioButton1.Checked)
                {
                    sha1();
                }
                if (radioButton2.Checked)
                {
                    sha256();
                }
            }
            catch { }
        }
        /// <summary>
        /// Runs on a worker thread and computes the SHA-1 digest of the file whose path arrives in
        /// e.Argument, reading 4,096-byte chunks. A missing or locked file makes File.OpenRead
        /// throw; BackgroundWorker passes that exception to RunWorkerCompleted as e.Error instead
        /// of ending the program.
        /// </summary>
        private void BackgroundWorker3_DoWork(object sender, DoWorkEventArgs e)
            {
            using (Stream fs = File.OpenRead((string)e.Argument))
                {
                    using (HashAlgorithm sha1 = SHA1.Create())
                    {
                        // One chunk is read ahead before the loop, so each pass knows whether the
                        // chunk it holds is the last one; only the last goes to
                        // TransformFinalBlock. A short read greater than zero does not end the
                        // loop, only a read of 0 bytes does.
                        Int64 fileSize = fs.Length;
                        long bytesRead = 0;
                        int sentPercent = -1;
                        int size;
                        byte[] data = new byte[4096];
                        size = fs.Read(data, 0, data.Length);
                        bytesRead = bytesRead + size;
                        do
                        {
                            // Cancellation is checked once per chunk, so after CancelAsync at most
                            // one more 4,096-byte chunk is read. The using blocks close the file
                            // and dispose the hash object on this early return.
                            if (backgroundWorker3.CancellationPending)
                            {

                                e.Cancel = true;
                                return;
                            }
                            int heldSize = size;
                            var heldChunk = data;
                            // A fresh buffer is needed because heldChunk still refers to the held
                            // chunk, and reading into the same array would overwrite it before it
                            // is hashed.
                            data = new byte[4096];
                            size = fs.Read(data, 0, data.Length);
                            bytesRead = bytesRead + size;
                            // An empty file also ends here. The held chunk has length 0, and
                            // TransformFinalBlock(heldChunk, 0, 0) still finalizes the digest.
                            if (size == 0)
                                sha1.TransformFinalBlock(heldChunk, 0, heldSize);
                            else
                                sha1.TransformBlock(heldChunk, 0, heldSize, heldChunk, 0);
                            // The percent counts the chunk just read ahead. It is reported only
                            // when it changes, so a 10,000-byte file reports 81 (8,192 bytes), then
                            // 100 once. ReportProgress needs WorkerReportsProgress enabled on the
                            // worker.
                            int percent = fileSize > 0 ? (int)((bytesRead * 100d) / fileSize) : 100;
                            if (percent != sentPercent)
                                backgroundWorker3.ReportProgress(sentPercent = percent);
                        } while (size != 0);
                        // Hash is read only after TransformFinalBlock, which the last pass of the
                        // loop always calls; for SHA-1 it holds 20 bytes.
                        e.Result = sha1.Hash;
                    }
                }
            }
            /// <summary>
            /// Runs on the UI thread for each ReportProgress call and mirrors the file percentage
            /// into the form's bar, the status-strip bar and two labels. Since the worker reports
            /// only changed values, these controls are updated at most 101 times per file.
            /// </summary>
            private void BackgroundWorker3_ProgressChanged(object sender, ProgressChangedEventArgs e)
            {
                ProgressBar.Value = e.ProgressPercentage;
                toolStripProgressBar1.Value = e.ProgressPercentage;
                label3.Text = e.ProgressPercentage + "%";
                label20.Text =ProgressBar.Value.ToString();
        }
            /// <summary>
            /// Runs on the UI thread when the SHA-1 worker stops, and is the step that moves the
            /// queue forward. On success it turns the digest into hex, runs the lookup chain,
            /// records the verdict through rezultat, removes row 0 and, if rows remain, clicks
            /// button4 to start the next file.
            /// </summary>
            private void BackgroundWorker3_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
            textBox34.Text = toolStripProgressBar2.Value.ToString();
            timer9.Enabled = false;
            // On cancellation only timer9 is stopped here. The queue is not advanced and the UI
            // reset is left to the abort button handler. A failed run (a queued file deleted,
            // moved or locked) is stopped as Stop does, with the file left queued, and the error
            // is shown.
            if (e.Error != null)
                {
                    button3.PerformClick();
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    MsgBox.Show(e.Error.Message, Text, MsgBox.Buttons.OK, MsgBox.Icon.Warning);
                }
                else if (e.Cancelled == true)
                {
                }
                else
                {
                    StringBuilder sb = new StringBuilder();
                    label3.Visible = false;

                    // Each byte becomes two uppercase hex digits, so 0x0A gives "0A" and the
                    // 20-byte SHA-1 digest gives a 40-character string in txtSHA1HashData, which
                    // rezultat later reads.
                    foreach (byte b in (byte[])e.Result)
                    {
                        sb.AppendFormat("{0:X2}", b);
                    }

                    txtSHA1HashData.Text = sb.ToString();



                    if (ProgressBar.Value == 99)
                    {
                        label3.Text = "100";
                    }
                    ProgressBar.Value = 100;
                    label3.Text = "100";
                    button1.Enabled = false;
                    btnClear.Enabled = false;
                    
                    Hashonline1();
                    Hash1();

                    
                    HashSHA1();
                    sha1sha256();


                    // The bar reached 100 for the file itself; from here it restarts at 1 and is
                    // stepped up between the lookup calls, so it shows progress through the chain
                    // rather than through the file, ending at 100 before rezultat runs.
                    ProgressBar.Value = 1; label3.Text = "1%";
                    Hash1a();

                    ProgressBar.Value = 2; label3.Text = "2%";
                    Hash2(); Hash2a();

                    ProgressBar.Value = 4; label3.Text = "4%";
                    Hash3();
                    ProgressBar.Value = 6; label3.Text = "6%";
                    Hash4();
                    ProgressBar.Value = 8; label3.Text = "8%";
                    Hash5(); Hash5a();
                    ProgressBar.Value = 10; label3.Text = "10%";
                    Hash6();
                    ProgressBar.Value = 12; label3.Text = "12%";
                    Hash7();
                    ProgressBar.Value = 14; label3.Text = "14%";
                    Hash8(); Hash8a();
                    ProgressBar.Value = 16; label3.Text = "16%";
                    Hash9();
                    ProgressBar.Value = 18; label3.Text = "18%";
                    Hash10();Hash10a();
                    ProgressBar.Value = 20; label3.Text = "20%";
                    Hash11();
                    ProgressBar.Value = 22; label3.Text = "22%";
                    Hash12();
                    ProgressBar.Value = 24; label3.Text = "24%";
                    Hash13();
                    ProgressBar.Value = 26; label3.Text = "26%";
                    Hash14();
                    ProgressBar.Value = 27; label3.Text = "27%";
                    Hash14a();
                    ProgressBar.Value = 28; label3.Text = "28%";
                    Hash15();
                    ProgressBar.Value = 30; label3.Text = "30%";
                    Hash16();
                    ProgressBar.Value = 32; label3.Text = "32%";
                    Hash17();
                    ProgressBar.Value = 34; label3.Text = "34%";
                    Hash18();Hash18a();
                    ProgressBar.Value = 36; label3.Text = "36%";
                    Hash19();
                    ProgressBar.Value = 38; label3.Text = "38%";
                    Hash20();Hash20a();
                    ProgressBar.Value = 40; label3.Text = "40%";
                    Hash21();
                    ProgressBar.Value = 42; label3.Text = "42%";
                    Hash22();Hash22a();
                    ProgressBar.Value = 44; label3.Text = "44%";
                    Hash23();
                    ProgressBar.Value = 46; label3.Text = "46%";
                    Hash24();
                    ProgressBar.Value = 48; label3.Text = "48%";
                    Hash25();Hash25a();
                    ProgressBar.Value = 50; label3.Text = "50%";
                    Hash26();
                    ProgressBar.Value = 52; label3.Text = "52%";
                    Hash27();
                    ProgressBar.Value = 54; label3.Text = "54%";
                    Hash28();Hash28a();
                    ProgressBar.Value = 56; label3.Text = "56%";
                    Hash29();
                    ProgressBar.Value = 58; label3.Text = "58%";
                    Hash30();Hash30a();
                    ProgressBar.Value = 60; label3.Text = "60%";
                    Hash31();
                    ProgressBar.Value = 62; label3.Text = "62%";
                    Hash32();
                    ProgressBar.Value = 64; label3.Text = "64%";
                    Hash33();Hash33a();
                    ProgressBar.Value = 66; label3.Text = "66%";
                    Hash34();
                    ProgressBar.Value = 68; label3.Text = "68%";
                    Hash35();
                    ProgressBar.Value = 70; label3.Text = "70%";
                    Hash35a();
                    ProgressBar.Value = 71; label3.Text = "71%";
                    Hash36();
                    ProgressBar.Value = 72; label3.Text = "72%";
                    Hash37();
                    ProgressBar.Value = 74; label3.Text = "74%";
                    Hash38();Hash38a();
                    ProgressBar.Value = 76; label3.Text = "76%";
                    Hash39();
                    ProgressBar.Value = 78; label3.Text = "78%";
                    Hash40(); Hash40a();
                    ProgressBar.Value = 80; label3.Text = "80%";
                    Hash41();
                    ProgressBar.Value = 82; label3.Text = "82%";
                    Hash42();
                    Hash42a();
                    ProgressBar.Value = 84; label3.Text = "84%";
                    Hash43();
                    ProgressBar.Value = 86; label3.Text = "86%";
                    Hash44();
                    ProgressBar.Value = 88; label3.Text = "88%";
                    Hash45();
                    ProgressBar.Value = 90; label3.Text = "90%";
                    Hash45a();
                    ProgressBar.Value = 91; label3.Text = "91%";
                    Hash46();
                    ProgressBar.Value = 92; label3.Text = "92%";
                    Hash47();
                    ProgressBar.Value = 94; label3.Text = "94%";
                    Hash48();
                    ProgressBar.Value = 95; label3.Text = "95%";
                    Hash48a();
                    Hash49();
                    ProgressBar.Value = 96; label3.Text = "96%";
                    Hash50();
                    Hash50a();
                    ProgressBar.Value = 97; label3.Text = "97%";
                    Hash51();
                    ProgressBar.Value = 98; label3.Text = "98%";
                    Hash52(); Hash52a();
                    ProgressBar.Value = 99; label3.Text = "99%";
                    Hash53();
                    Hash53a();
                    Hash54();
                    dodatak();
                    dodatak1();
                    dodatak2();
                    dodatak2a();
                    dodatak2b();
                    ProgressBar.Value = 100;


                    // SelectFileButton is re-enabled after every file, even when more rows remain;
                    // a SHA-256 start disables it again.
                    SelectFileButton.Enabled = true;

                    textBox1.ForeColor = Color.Black;
                    textBox1.Font = new Font(textBox1.Font, FontStyle.Regular);
                    textBox1.Font = new Font(textBox1.Font.FontFamily, 10);
                    deletesve();
                    button4.Image = Properties.Resources.anim;
                    // rezultat reads textBox26, textBox30, textBox31 and label36, so it must run
                    // before row 0 is removed and the next selection refills those fields.
                    rezultat();

                // Re-selecting row 0 marks the file just hashed, which is the head of the queue,
                // for removal by the loop below. The row may have been deleted during the run.
                if (listView1.Items.Count > 0)
                {
                    listView1.Items[0].SubItems[0].BackColor = Color.White;
                    listView1.Items[0].Selected = true;
                    listView1.Select();
                }

                // Walks the whole list and removes every selected row. After a removal the later
                // rows shift down, so i is stepped back to visit the row that moved into the freed
                // slot. Example: with rows A (selected) and B, A is removed at i=0, i becomes -1
                // and then 0 again, and B is checked instead of skipped.
                for (int i = 0; i < listView1.Items.Count; i++)
                {
                    if (listView1.Items[i].Selected)
                    {
                        listView1.Items[i].Remove();
                        i--;
                    }
                    // The count texts are rewritten on every pass, so after the loop they show the
                    // number left after removal; with one row queued they end at 0. If the list
                    // was already empty, the loop does not run and the old texts stay.
                    if (radioButton1.Checked)
                    {
                        groupBox3.Text = " Input Files  ( " + listView1.Items.Count + " ) ";
                        label41.Text = "( " + listView1.Items.Count.ToString() + " ) remaining items";
                        button4.Text = "Verify (SHA-1)";
                    }
                    if (radioButton2.Checked)
                    {
                        groupBox3.Text = " Input Files  ( " + listView1.Items.Count + " ) ";
                        label41.Text = "( " + listView1.Items.Count.ToString() + " ) remaining items";
                        button4.Text = "Verify (SHA-256)";
                    }
                }
                    // Rows remain, and row 0 is the next file. PerformClick raises Click only when
                    // the button is enabled and visible, so button4 is enabled first.
                    // Button4_Click then calls sha1 or sha256, and this handler returns while the
                    // next worker runs.
                    if (listView1.Items.Count > 0)
                    {
                        listView1.Items[0].Selected = true;
                        listView1.Select();
                        button4.Enabled = true;
                        button4.PerformClick();

                    }
                    // The queue is empty: this branch undoes the lock-down done at the start of
                    // the run, stops the batch stopwatch and timers, clears the per-file fields
                    // and reports the totals.
                    if (listView1.Items.Count == 0)
                    {
                        foreach (ListViewItem item in listView1.Items)
                        {
                        listView1.SmallImageList = imageList1;
                            item.ImageIndex = 0;
                        }
                        listView1.Cursor = Cursors.Default;
                        listView2.Cursor = Cursors. Default;
                        label3.Visible = false;
                    label25.Visible = false;
                    label23.Visible = false;
                    label24.Visible = false;
                    textBox6.Visible = false;
                    label11.Visible = false;
                    Cursor.Current = Cursors.Default;
                        ControlBox = true;
                        ProgressBar.Value = 100;
                    label3.Text = "100%";
                    ProgressBar.Visible = false;
                        pictureBox8.Visible = false;
                        label41.Visible = false;
                        label44.Visible = false;
                        button7.Visible = true;
                    label3.Visible = false;
                    this.Text = "Windows and Office Genuine ISO Verifier v.11.21.45.24";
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
                    newVersionToolStripMenuItem.Enabled = false;
                    editToolStripMenuItem.Enabled = true;
                    windowToolStripMenuItem.Enabled = true;
                    osvezi.Enabled = true;
                        GenerateHashButton.Enabled = true;
                        GenerateHashButton1.Enabled = true;
                        SelectFileButton.Enabled = true;
                        btnClear.Enabled = true;
                        btnClear.Text = "Delete";
                        btnClear.Image = Properties.Resources.del;
                        button1.Visible = false;
                        button2.Visible = true;
                        button4.Enabled = true;
                        checkSingleISOToolStripMenuItem.Enabled = true;
                        stopWatch.Stop();
                        mytimer.Enabled = false;
                        timer11.Enabled = false;
                    label10.Visible = false;
                    mylabel.Visible = false;
                    label11.Visible = false;
                    timer6.Enabled = false;
                    button3.Visible = false;
                    button5.Visible = false;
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
                        saveVerificationDataToolStripMenuItem.Enabled = false;
                        openFileLocationToolStripMenuItem2.Enabled = false;
                        renameToolStripMenuItem.Enabled = false;
                        verifyiso.Enabled = false;
                        verifyISOFileToolStripMenuItem.Enabled = false;
                        deleteiso.Enabled = false;
                        checkForTheLatestVersionToolStripMenuItem.Enabled = false;

                        deletesve();
                        // muzika plays only when listView2 holds more than one result, so a batch
                        // that yields a single row finishes without sound.
                        muzika();

                        // The summary counts come from label39 and label40, which rezultat sets
                        // from the number of entries in listBox1 and listBox2.
                        MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                        MsgBox.Show("Genuine: " + label39.Text + " items" + Environment.NewLine + "Hashes not found: " + label40.Text + " items"
                        + Environment.NewLine
                        + label47.Text + "min/sec |", "Verification complete!",
                    MsgBox.Buttons.OK, MsgBox.Icon.Info);
                        // Runs only once MsgBox.Show has returned.
                        muzika1();
                }
                
            }
        }
        /// <summary>
        /// SoundPlayer.Play plays asynchronously, so the sound continues while the summary box is
        /// shown. Any failure to load or play the resource is swallowed.
        /// </summary>
        private void muzika()
        {
            try
            {
                if (listView2.Items.Count > 1)
                {
                    SoundPlayer sound = new SoundPlayer(Properties.Resources.lala);
                    sound.Play();
                }
            }
            catch { }
        }
        private void muzika1()
        {
            try
            {
                SoundPlayer sound = new SoundPlayer(Properties.Resources.lala);
                sound.Stop();
            }
            catch { }
        }
        /// <summary>
        /// Adds the finished file's verdict to listView2 and updates the matching counters. The
        /// branch is chosen by whether lblTitle6 starts with "GENUINE"; the two ifs test opposite
        /// conditions, so exactly one runs.
        /// </summary>
        private void rezultat()
            {
            try
            {
                                    if (lblTitle6.Text.StartsWith("GENUINE"))
                                        {
                                            // The genuine row's first column is the hash, two
                                            // spaces and textBox1's second line, and its second
                                            // column is textBox1's first line. textBox1 must hold
                                            // at least two lines; with fewer, Lines[1] throws and
                                            // the catch at the end leaves the method before a row
                                            // is added or lblTitle6 is cleared.
                                            string[] row = { txtSHA1HashData.Text + "  " + textBox1.Lines[1], textBox1.Lines[0], textBox26.Text, label36.Text, textBox30.Text, textBox31.Text };
                                            var listViewItem = new ListViewItem(row);
                                            // FindItemWithText finds an item whose text begins
                                            // with the hash, so a hash already shown in listView2
                                            // blocks a second entry; hashing the same file twice
                                            // leaves one row and unchanged counts.
                                            if (listView2.FindItemWithText(txtSHA1HashData.Text) == null)
                                            {
                                                listView2.Items.Add(listViewItem);

                                                listView2.SmallImageList = imageList1;
                                                listViewItem.ImageIndex = 5;
                                            listViewItem.BackColor = Color.FromArgb(210, 230, 190);
                                                // label39 is rewritten from listBox1's count, so it
                                                // counts genuine files across the batch; the prefix
                                                // stored in listBox1 records which algorithm
                                                // produced each entry.
                                                if (radioButton1.Checked)
                                                {
                                                    listBox1.Items.Add("SHA1: " + txtSHA1HashData.Text + "  " + textBox1.Lines[1]);
                                                    label39.Text = listBox1.Items.Count.ToString();
                                                }
                                                if (radioButton2.Checked)
                                                {
                                                    listBox1.Items.Add("SHA256: " + txtSHA1HashData.Text + "  " + textBox1.Lines[1]);
                                                    label39.Text = listBox1.Items.Count.ToString();
                                                }
                                            }

                                        }

                
                                    if (!lblTitle6.Text.StartsWith("GENUINE"))
                                        {
                                            // A hash with no match gets a row whose second column
                                            // says so, and it is counted through listBox2 into
                                            // label40.
                                            string[] row = { txtSHA1HashData.Text, "Hash is not found in base!", textBox26.Text, label36.Text, textBox30.Text, textBox31.Text };
                                            var listViewItem = new ListViewItem(row);
                                            if (listView2.FindItemWithText(txtSHA1HashData.Text) == null)
                                            {
                                                listView2.Items.Add(listViewItem);
                                                listView2.SmallImageList = imageList1;
                                                listViewItem.ImageIndex = 6;
                                            listViewItem.BackColor = Color.FromArgb(240, 230, 198);
                                                listBox2.Items.Add(txtSHA1HashData.Text);
                                                label40.Text = listBox2.Items.Count.ToString();
                                            }

                                        }


                                        // Clearing lblTitle6 means a "GENUINE" title left from
                                        // this file cannot classify the next one unless it is set
                                        // again.
                                        lblTitle6.Text = "";
                                        // listBox3 receives every hash, duplicates included, and
                                        // is emptied when the queue finishes, on abort and on a
                                        // mode change.
                                        listBox3.Items.Add(txtSHA1HashData.Text);
                // The group title shows the running number of result rows for the algorithm in
                // use.
                if (radioButton1.Checked)
                {
                    groupBox4.Text = " Result of verification SHA-1  ( " + listView2.Items.Count + " ) ";
                    button4.Text = "Verify (SHA-1)";
                }
                if (radioButton2.Checked)
                {
                    groupBox4.Text = " Result of verification SHA-256  ( " + listView2.Items.Count + " ) ";
                    button4.Text = "Verify (SHA-256)";
                }
            }
            catch { }

        }
        /// <summary>
        /// Fires on every selection change, including the ones made in code by sha256 and the
        /// completion handler, and is how a queued row becomes the current file. The full path
        /// joins SubItems[0], textBox25's text and SubItems[1]; textBox26, textBox30 and textBox31
        /// keep the row's columns for rezultat.
        /// </summary>
        private void ListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
                if (listView1.SelectedItems.Count > 0)
                {
                    ListViewItem row = listView1.SelectedItems[0];
                    FileTextBox.Text = row.SubItems[0].Text + textBox25.Text + row.SubItems[1].Text;


                    textBox26.Text = row.SubItems[0].Text;
                    textBox30.Text = row.SubItems[1].Text;
                    textBox31.Text = row.SubItems[3].Text;
                    textBox2.Text = row.SubItems[0].Text + textBox25.Text + row.SubItems[1].Text;
                    
                    FileSize2();
                }
                else
                {
                    // With nothing selected the current path is cleared; this also happens when
                    // sha256 deselects row 0 right after starting its worker.
                    FileTextBox.Text = string.Empty;
                    FileTextBox.Text = string.Empty;

                }
        
        }
        /// <summary>
        /// Switches the form to single-file mode: it swaps the visible control sets, makes SHA-1
        /// the selected algorithm and clears earlier results and counters. An exception stops the
        /// reset part-way and is swallowed.
        /// </summary>
        private void CheckSingleISOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                sakrimultiple();
                otkrisingle();

            panel1.Visible = true;
            textBox29.Visible = true;
            checkSingleISOToolStripMenuItem.Enabled = false;
            checkMultipleISOToolStripMenuItem.Enabled = true;
            deleteiso.Enabled = true;
            newVersionToolStripMenuItem.Enabled = true;
            checkForTheLatestVersionToolStripMenuItem.Enabled = true;
            verifyUsingSHA1ToolStripMenuItem.Enabled = false;
            verifyUsingSHA256ToolStripMenuItem.Enabled = true;
            // Single mode always starts with SHA-1 checked, and the menu items match that choice:
            // SHA-1's is disabled and SHA-256's is enabled.
            radioButton1.Checked = true;
            radioButton2.Checked = false;
            radioButton1.Visible = true;
            radioButton2.Visible = true;
            pictureBox5.Visible = false;
            label39.Visible = false;
            pictureBox7.Visible = false;
            label40.Visible = false;
            button7.Visible = false;
            button6.Visible = true;
            button1.Enabled = true;
            button2.Enabled = true;
            btnClear.Enabled = true;
            txtSHA1HashData.Text = "";
            textBox1.Text = "";
            FileTextBox.Text = "";
            textBox4.Text = "";
            ControlBox = true;
            listBox1.Items.Clear();
            listBox2.Items.Clear();
            listBox3.Items.Clear();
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
            label10.Text = "";
            textBox8.Text = "";
            textBox9.Text = "";
            textBox10.Text = "";
            textBox17.Text = "";
            textBox18.Text = "";
            textBox19.Text = "";
                toolStripStatusLabel1.Visible = false;
                toolStripStatusLabel2.Visible = false;
                toolStripStatusLabel3.Visible = false;
                toolStripStatusLabel4.Visible = false;
                label4.Visible = true;
                label4.Text = "Ready";
                // When textBox24 holds "3", the algorithm choice is shown together with label34
                // and label35.
                if (textBox24.Text == "3") 
                { 
                    radioButton1.Visible = true; 
                    radioButton2.Visible = true; 
                    label34.Visible = true; 
                    label35.Visible = true; 
                }
            }
            catch { }
        }
        /// <summary>
        /// Switches to multiple-file mode. It empties both list views, so any earlier queue and
        /// results are dropped, and it zeroes the genuine and not-found counters.
        /// </summary>
        private void CheckMultipleISOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                sakrisingle();
                otkrimultiple();

            panel1.Visible = false;

            textBox29.Visible = false;
            checkMultipleISOToolStripMenuItem.Enabled = false;
            checkSingleISOToolStripMenuItem.Enabled = true;
            listView1.Items.Clear();
            listView2.Items.Clear();
            radioButton1.Visible = true;
            radioButton2.Visible = true;
            saveVerificationDataToolStripMenuItem.Enabled = false;
            openFileLocationToolStripMenuItem2.Enabled = false;
            renameToolStripMenuItem.Enabled = false;
            verifyiso.Enabled = false;
            verifyISOFileToolStripMenuItem.Enabled = false;
            deleteiso.Enabled = false;
            newVersionToolStripMenuItem.Enabled = false;
            checkForTheLatestVersionToolStripMenuItem.Enabled = false;
            verifyUsingSHA1ToolStripMenuItem.Enabled = false;
            verifyUsingSHA256ToolStripMenuItem.Enabled = false;
            pictureBox5.Visible = true;
            label39.Visible = true;
            button1.Enabled = true;
            button2.Enabled = true;
            btnClear.Enabled = true;
            pictureBox7.Visible = true;
            label40.Visible = true;
            label39.Text = "0";
            label40.Text = "0";
            label10.Text = "";
                button6.Visible = false;
                button7.Visible = true;
            txtSHA1HashData.Text = "";
            textBox1.Text = "";
            FileTextBox.Text = "";
            textBox4.Text = "";
            ControlBox = true;
            listBox1.Items.Clear();
            listBox2.Items.Clear();
            listBox3.Items.Clear();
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
            textBox8.Text = "";
            textBox9.Text = "";
            textBox10.Text = "";
            textBox17.Text = "";
            textBox18.Text = "";
            textBox19.Text = "";
                toolStripStatusLabel1.Visible = false;
                toolStripStatusLabel2.Visible = false;
                toolStripStatusLabel3.Visible = false;
                toolStripStatusLabel4.Visible = false;
                label4.Visible = true;
                label4.Text = "Ready";
                // Group titles and button text follow whichever radio button is checked at the
                // time of the switch; nothing here changes the algorithm.
                if (radioButton1.Checked)
                {
                    groupBox4.Text = " Result of verification (SHA-1) ";
                    groupBox3.Text = " Input Files ";
                    button4.Text = "Verify (SHA-1)";
                }
                if (radioButton2.Checked)
                {
                    groupBox4.Text = " Result of verification (SHA-256) ";
                    groupBox3.Text = " Input Files ";
                    button4.Text = "Verify (SHA-256)";
                }
                if (textBox24.Text == "3")
                {
                    radioButton1.Visible = true;
                    radioButton2.Visible = true;
                    label34.Visible = true;
                    label35.Visible = true;
                }
            }
            catch { }
        }
        /// <summary>
        /// Hover feedback for the start button: image, background and colours change, and the
        /// status label names the action. Button4_MouseLeave restores them.
        /// </summary>
        private void Button4_MouseHover(object sender, EventArgs e)
        {
            button4.Image = Properties.Resources.anim1;
            button4.BackgroundImage = Properties.Resources.podloga;


            label4.Visible = true;
            label4.Text = "Verify";
            button4.BackColor = Color.LightBlue;
            button4.ForeColor = Color.Black;
            label15.Visible = false;
            label16.Visible = false;
        }
        private void Button4_MouseLeave(object sender, EventArgs e)
        {
            button4.Image = Properties.Resources.anim;
            button4.BackgroundImage = Properties.Resources.podloga1;
            label4.Text = "Ready";
            button4.BackColor = Color.FromArgb(38, 45, 73);
            button4.ForeColor = Color.White;
            label15.Visible = false;
            label16.Visible = false;
        }
        /// <summary>
        /// Aborts the file being hashed. Both workers are asked to cancel; backgroundWorker3 stops
        /// at its next chunk check, and its completion handler then only stops timer9. Row 0 is
        /// therefore not removed, the rows stay in listView1, textBox35 shows how many are left,
        /// and button4 can restart the batch.
        /// </summary>
        private void Button3_Click_1(object sender, EventArgs e)
        { 
            try
            {
                timer6.Stop();
                // Writes back into row 0 the SubItems[2] text saved in label36 when the run
                // started. The first column is restored in the same way from textBox26 near the
                // end of this handler.
                listView1.Items[0].SubItems[2].Text = label36.Text;
                backgroundWorker3.CancelAsync();
                backgroundWorker4.CancelAsync();
                label3.Visible = false;
                label25.Visible = false;
                label23.Visible = false;
                label24.Visible = false;
                textBox6.Visible = false;
                // Stopping the stopwatch and hiding toolStripStatusLabel1 means the next start
                // times a new batch from zero, because sha256 restarts the stopwatch only when
                // that label is hidden.
                stopWatch.Stop();
                mytimer.Enabled = false;
                timer11.Enabled = false;
                label10.Visible = false;
                mylabel.Visible = false;
                label11.Visible = false;
                listView1.Cursor = Cursors.Default;
                listView2.Cursor = Cursors.Default;
                ControlBox = true;
                ProgressBar.Visible = false;
                label3.Visible = false;
                this.Text = "Windows and Office Genuine ISO Verifier v.11.21.45.24";
                toolStripStatusLabel1.Visible = false;
                toolStripStatusLabel2.Visible = false;
                toolStripStatusLabel3.Visible = false;
                toolStripStatusLabel4.Visible = false;
                label4.Visible = true;
                label4.Text = "Ready";
                fajlToolStripMenuItem.Enabled = true;
                openIso.Enabled = true;
                deleteiso.Enabled = false;
                izlaz.Enabled = true;
                helpPomocToolStripMenuItem.Enabled = true;
                aboutAutorToolStripMenuItem.Enabled = true;
                infoUputstvoToolStripMenuItem.Enabled = true;
                editToolStripMenuItem.Enabled = true;
                osvezi.Enabled = true;
                windowToolStripMenuItem.Enabled = true;
                SelectFileButton.Enabled = true;
                button1.Visible = false;
                button2.Visible = true;
                button4.Enabled = true;
                btnClear.Enabled = true;
                button1.Enabled = true;
                button2.Enabled = true;
                checkSingleISOToolStripMenuItem.Enabled = true;
                newVersionToolStripMenuItem.Enabled = false;
                checkForTheLatestVersionToolStripMenuItem.Enabled = false;
                button3.Visible = false;
                button5.Visible = false;
                listView1.Items[0].Selected = false;
                label41.Visible = false;
                pictureBox8.Visible = false;
                label44.Visible = false;
                button7.Visible = true;
                textBox30.Clear();
                textBox31.Clear();
                timer9.Stop();
                toolStripProgressBar2.Value = 0;
                textBox35.Text = listView1.Items.Count.ToString();
                textBox34.Text = "0";
                listBox3.Items.Clear();
                toolStripProgressBar2.Visible = false;
                toolStripProgressBar1.Visible = false;
                toolStripProgressBar1.Value = 0;
                // Clears the in-progress tint that was set when the run started.
                listView1.Items[0].SubItems[0].BackColor = Color.White;
                listView1.Items[0].SubItems[0].Text = textBox26.Text;
                deletesve();
            }
            catch { }
        }
        /// <summary>
        /// Exit during a run: delupdtefiles runs first, then Kill ends the process at once, so no
        /// closing events or worker completion handlers run afterwards.
        /// </summary>
        private void Button5_Click_1(object sender, EventArgs e)
        {
            try
            {
                delupdtefiles();
                Process.GetCurrentProcess().Kill();
            }
            catch { }
        }
        /// <summary>
        /// Makes the pointer visible and normal over the abort button, while the list views keep
        /// the wait cursor set for the run.
        /// </summary>
        private void Button3_MouseHover(object sender, EventArgs e)
        {
            Cursor.Show();
            Cursor.Current = Cursors.Default;
            label4.Visible = true;
            label4.Text = "Abort verification";
            button3.BackColor = Color.LightBlue;
            button3.ForeColor = Color.Black;
            label15.Visible = false;
            label16.Visible = false;
        }
        /// <summary>
        /// Restores the transparent background, white text and the "Ready" status when the pointer
        /// leaves the abort button.
        /// </summary>
        private void Button3_MouseLeave(object sender, EventArgs e)
        {
            label4.Text = "Ready";
            button3.BackColor = Color.Transparent;
            button3.ForeColor = Color.White;
            label15.Visible = false;
            label16.Visible = false;
        }
        /// <summary>
        /// The same hover feedback for the exit button, which is shown only while a run is active.
        /// </summary>
        private void Button5_MouseHover(object sender, EventArgs e)
        {
            Cursor.Show();
            Cursor.Current = Cursors.Default;
            label4.Visible = true;
            label4.Text = "Exit";
            button5.BackColor = Color.LightBlue;
            button5.ForeColor = Color.Black;
            label15.Visible = false;
            label16.Visible = false;

        }
        private void Button5_MouseLeave(object sender, EventArgs e)
        {
            label4.Text = "Ready";
            button5.BackColor = Color.Transparent;
            button5.ForeColor = Color.White;
            label15.Visible = false;
            label16.Visible = false;

        }

    }
}
