/*
 * Renames files to the names found for their hashes, either one at a time or across a whole list,
 * and also handles mode switching, background hash lookups and context menus on the main form. The
 * text boxes and labels act as shared state: textBox8, textBox25 and textBox9 are joined into the
 * current file path, textBox10 holds the new name, and label48 and label49 count renames. A batch
 * starts in RenameAllInputFileToOriginalFileNameToolStripMenuItem_Click, which selects row 0 and
 * starts timer13. Each Timer13_Tick then moves the selection one row down and calls multirename,
 * and on the last row it calls multirenameA for row 0. Button6_Click and Button7_Click reset the
 * form into multiple-file or single-file mode. The two SHA menu handlers switch which hash button,
 * label and verify item are active.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Resources;
using xDialog;
namespace Md5Creator
{
    public partial class Form1
    {
        /// <summary>
        /// Tidies the found-name box as it changes: entry is set to upper case and a leading ": "
        /// or "- " is removed. Replace removes every occurrence of the pair, not just the leading
        /// one. Setting Text inside the handler raises TextChanged again, so a second prefix
        /// uncovered by the first removal is stripped on that nested call.
        /// </summary>
        private void TextBox18_TextChanged(object sender, EventArgs e)
        {
            try
            {
                textBox18.CharacterCasing = CharacterCasing.Upper;
                if (textBox18.Text.StartsWith(": "))
                {
                    textBox18.Text = textBox18.Text.Replace(": ", "");
                }
                if (textBox18.Text.StartsWith("- "))
                {
                    textBox18.Text = textBox18.Text.Replace("- ", "");
                }
            }
            catch { }
        }
        /// <summary>
        /// Renames the file for the selected listView2 row and adds one to the running count in
        /// label48. It reads everything from the text boxes, which must already hold the selected
        /// row's data. It returns without renaming when the current and found names match or when
        /// the lookup reported no match.
        /// </summary>
        private void multirename()
        {
            try
            {
                // The comparison is ordinal and case-sensitive; both boxes are entered in upper
                // case, so for typed text a case difference alone does not count as a change.
                if (textBox9.Text == textBox18.Text)
                {
                    return;
                }

                if (textBox10.Text == "Hash is not found in base!" )
                {
                    return;
                }
                
                if (textBox9.Text != textBox18.Text)
                {
                    // The parts are joined with no separator added, so textBox8 and textBox25 must
                    // together end with whatever the path needs before the file name. For example
                    // "D:\iso" + "\" + "A.ISO" gives "D:\iso\A.ISO".
                    string fileName = this.textBox8.Text + this.textBox25.Text + this.textBox9.Text;
                    FileInfo fileInfo = new FileInfo(fileName);
                    if (fileInfo.Exists)
                    {
                        // The file stays in the same folder and takes the name from textBox10. If
                        // the target name already exists or the move fails, the exception goes to
                        // the empty catch: no count is added and the fields are not cleared.
                        fileInfo.MoveTo(this.textBox8.Text + this.textBox25.Text + this.textBox10.Text);
                        sacuvatibekap1();
                        int renamed;
                        // The counter lives in the label's text. If the label does not parse as a
                        // number, it is left as it is and the rename is not counted.
                        if (Int32.TryParse(label48.Text, out renamed))
                        {
                            label48.Text = (renamed + 1).ToString();
                        }
                        // Column 4 of each selected row shows the new name, so the list matches
                        // the disk after the rename.
                        foreach (ListViewItem oItem in listView2.SelectedItems)
                        oItem.SubItems[4].Text = textBox10.Text;
                        
                        // The fields are cleared so the next row's data starts empty, and the
                        // single rename menu item is disabled until new data is loaded.
                        textBox8.Text = "";
                        textBox9.Text = "";
                        textBox10.Text = "";
                        textBox17.Text = "";
                        textBox18.Text = "";
                        textBox19.Text = "";
                        renameInputFileToOriginalFileNameToolStripMenuItem.Enabled = false;
                    }
                    else
                    {
                        return;
                    }

                }

            }
            catch { }
        }
        /// <summary>
        /// Same rename steps as multirename, used for the last rename of a batch (row 0). Instead
        /// of adding to label48, it sets label49 to "1", so Timer13_Tick can add that final rename
        /// to the total.
        /// </summary>
        private void multirenameA()
        {
            try
            {
                if (textBox9.Text == textBox18.Text)
                {
                    return;
                }

                if (textBox10.Text == "Hash is not found in base!")
                {
                    return;
                }

                if (textBox9.Text != textBox18.Text)
                {
                    string fileName = this.textBox8.Text + this.textBox25.Text + this.textBox9.Text;
                    FileInfo fileInfo = new FileInfo(fileName);
                    if (fileInfo.Exists)
                    {
                        fileInfo.MoveTo(this.textBox8.Text + this.textBox25.Text + this.textBox10.Text);
                        sacuvatibekap1();
                        // A flag rather than a count: the last rename adds at most one, whether it
                        // succeeded or not. The label stays "0" when any early return or exception
                        // skips this line.
                        label49.Text = "1";
                        foreach (ListViewItem oItem in listView2.SelectedItems)
                            oItem.SubItems[4].Text = textBox10.Text;

                        textBox8.Text = "";
                        textBox9.Text = "";
                        textBox10.Text = "";
                        textBox17.Text = "";
                        textBox18.Text = "";
                        textBox19.Text = "";
                        renameInputFileToOriginalFileNameToolStripMenuItem.Enabled = false;
                    }
                    else
                    {
                        return;
                    }

                }

            }
            catch { }
        }

        
        /// <summary>
        /// Sets the current-name box to upper-case entry, matching textBox18 so the two can be
        /// compared in multirename.
        /// </summary>
        private void TextBox9_TextChanged(object sender, EventArgs e)
        {
            textBox9.CharacterCasing = CharacterCasing.Upper;
        }
        /// <summary>
        /// Starts a batch rename of listView2. Both counters are reset, row 0 is selected and
        /// timer13 does the work, one row per tick, so the UI stays responsive between renames.
        /// With an empty list, Items[0] throws, the catch swallows it and the timer never starts.
        /// </summary>
        private void RenameAllInputFileToOriginalFileNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                listView2.Items[0].Selected = true;
                listView2.Select();
                label48.Text = "0";
                label49.Text = "0";
                timer13.Start();
            }
            catch { }
        }

        /// <summary>
        /// Advances the batch by one row per tick. Example with 3 rows and row 0 selected at the
        /// start: tick 1 selects row 1 and renames it, tick 2 selects row 2 and renames it, and
        /// tick 3 sees 2 + 1 &gt;= 3, selects row 0 and renames it with multirenameA. Row 0 is
        /// therefore handled last, after the rest of the list. The tick does nothing when nothing
        /// is selected.
        /// </summary>
        private void Timer13_Tick(object sender, EventArgs e)
        {
            try
            {
                if (listView2.SelectedIndices.Count > 0)
                {
                    int index = listView2.SelectedIndices[0];
                    // The selection is cleared before a new row is added, so exactly one row is
                    // selected when multirename copies the new name into SelectedItems.
                    listView2.SelectedIndices.Clear();
                    // The last row has been reached. Row 0, skipped at the start, is renamed, then
                    // the timer stops and the total is reported.
                    if (index + 1 >= listView2.Items.Count)
                    {
                        listView2.SelectedIndices.Add(0);
                        multirenameA();
                        listView2.SelectedItems.Clear();
                        progressBar1.Visible = false;
                        timer13.Stop();
                        int renamed, renamedLast;
                        // The total is label48 plus the 0 or 1 in label49. For example, 2 renames
                        // counted during the pass plus a successful final rename shows "[ 3 ]
                        // items renamed!". Both labels are reset afterwards for the next batch.
                        if (Int32.TryParse(label48.Text, out renamed) && Int32.TryParse(label49.Text, out renamedLast))
                        {
                            MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                            MsgBox.Show("[ " + (renamed + renamedLast) + " ] items renamed!", "Done!", MsgBox.Buttons.OK, MsgBox.Icon.Info);
                            label48.Text = "0";
                            label49.Text = "0";
                            label4.Text = "Ready";
                        }
                    }
                    else
                    {
                        progressBar1.Visible = true;
                        label4.Text = "Please wait...";
                        // The progress value is the number of the row about to be renamed; it
                        // throws if it goes beyond the bar's Maximum, and the catch then skips
                        // this tick's rename.
                        ProgressBar.Value = index + 1;
                        listView2.SelectedIndices.Add(index + 1);
                        multirename();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Switches the form to multiple-file mode. It swaps the single and multiple panels, clears
        /// both list views and the list boxes, disables menu items that need a single loaded file,
        /// resets the counters, stops timers 9, 10 and 12, and clears every input and result field.
        /// The swap button is toggled so button7 can switch back.
        /// </summary>
        private void Button6_Click(object sender, EventArgs e)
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
                pictureBox7.Visible = true;
                label40.Visible = true;
                label39.Text = "0";
                label40.Text = "0";
                button6.Visible = false;
                button7.Visible = true;
                button1.Enabled = true;
                button2.Enabled = true;
                btnClear.Enabled = true;
                ControlBox = true;
                txtSHA1HashData.Text = "";
                textBox1.Text = "";
                FileTextBox.Text = "";
                textBox4.Text = "";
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

                // The group and button captions follow whichever algorithm radio button is already
                // checked; the mode switch keeps the current algorithm.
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
                // When textBox24 holds "3", the algorithm choice and its labels are shown as well.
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
        /// Switches the form to single-file mode, the reverse of Button6_Click. It always selects
        /// SHA-1, leaves only the SHA-256 menu item enabled as the way to switch algorithm, hides
        /// the multiple-mode counters, and clears the same fields and timers.
        /// </summary>
        private void Button7_Click(object sender, EventArgs e)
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
                ControlBox = true;
                txtSHA1HashData.Text = "";
                textBox1.Text = "";
                FileTextBox.Text = "";
                textBox4.Text = "";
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
        /// Puts the single-file view into SHA-1 mode. The SHA-1 hash button and verify item are
        /// shown in place of the SHA-256 ones, earlier results are cleared, and textBox28 is set to
        /// "sha-1" as the mode marker. The menu items are toggled so only the other algorithm can
        /// be chosen next.
        /// </summary>
        private void VerifyUsingSHA1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox28.Text = "";
            txtSHA1HashData.Text = "";
            GenerateHashButton.Visible = true;
            GenerateHashButton.Enabled = true;
            GenerateHashButton1.Visible = false;
            GenerateHashButton1.Enabled = false;
            verifyUsingSHA1ToolStripMenuItem.Enabled = false;
            verifyUsingSHA256ToolStripMenuItem.Enabled = true;
            radioButton1.Checked = true;
            radioButton2.Checked = false;
            label2.Text = "SHA-1";
            // The label is moved so the shorter caption lines up with where the longer "SHA-256"
            // caption sits.
            label2.Location = new System.Drawing.Point(65, 56);
            verifyiso.Visible = true;
            verifyISOFileToolStripMenuItem.Visible = false;
            lblTitle6.Visible = false;
            lblTitle5.Visible = false;
            lblTitle6.Text = "";
            lblTitle5.Text = "";
            pictureBox1.Visible = false;
            pictureBox2.Visible = false;
            textBox1.Text = "";
            textBox28.Text = "sha-1";

            // Verify is enabled only when textBox4 already holds data to check against; with an
            // empty box it stays disabled.
            if (textBox4.Text != "")
            {
                verifyiso.Enabled = true;
            }
            if (textBox4.Text == "")
            {
                verifyiso.Enabled = false;
            }


        }

        /// <summary>
        /// SHA-256 counterpart of the SHA-1 handler: the hash button, verify item, caption, label
        /// position and textBox28 marker are all switched to the SHA-256 set.
        /// </summary>
        private void VerifyUsingSHA256ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            textBox28.Text = "";
            txtSHA1HashData.Text = "";
            GenerateHashButton.Visible = false;
            GenerateHashButton.Enabled = false;
            GenerateHashButton1.Visible = true;
            GenerateHashButton1.Enabled = true;
            verifyUsingSHA1ToolStripMenuItem.Enabled = true;
            verifyUsingSHA256ToolStripMenuItem.Enabled = false;
            radioButton1.Checked = false;
            radioButton2.Checked = true;
            label2.Text = "SHA-256";
            label2.Location = new System.Drawing.Point(48, 56);
            verifyiso.Visible = false;
            verifyISOFileToolStripMenuItem.Visible = true;
            lblTitle6.Visible = false;
            lblTitle5.Visible = false;
            lblTitle6.Text = "";
            lblTitle5.Text = "";
            pictureBox1.Visible = false;
            pictureBox2.Visible = false;
            textBox1.Text = "";
            textBox28.Text = "sha-256";

            if (textBox4.Text != "")
            {
                verifyISOFileToolStripMenuItem.Enabled = true;
            }
            if (textBox4.Text == "")
            {
                verifyISOFileToolStripMenuItem.Enabled = false;
            }

        }

        /// <summary>
        /// Runs the SHA-1 lookup chain on a worker thread. The loop makes ten passes, reporting 10,
        /// 20 … 100 percent before each pass, and calls the whole chain of lookup methods in each
        /// one. Cancellation is checked only at the start of a pass, so a pending cancel takes
        /// effect after the running pass ends. Any exception ends the work through the empty catch.
        /// </summary>
        private void BackgroundWorker5_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker backgroundWorker = sender as BackgroundWorker;
                for (int i = 1; i <= 10; i++)
                {
                    if (backgroundWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        break;
                    }
                    backgroundWorker.ReportProgress(i * 10);

                    Hashonline1();
                    Hash1();
                    HashSHA1();
                    sha1sha256();
                    Hash1a();
                    Hash2();
                    Hash2a();
                    Hash3();
                    Hash4();
                    Hash5();
                    Hash5a();
                    Hash6();
                    Hash7();
                    Hash8();
                    Hash8a();
                    Hash9();
                    Hash10();
                    Hash10a();
                    Hash11();
                    Hash12();
                    Hash13();
                    Hash14();
                    Hash14a();
                    Hash15();
                    Hash16();
                    Hash17();
                    Hash18();
                    Hash18a();
                    Hash19();
                    Hash20();
                    Hash20a();
                    Hash21();
                    Hash22();
                    Hash22a();
                    Hash23();
                    Hash24();
                    Hash25();
                    Hash25a();
                    Hash26();
                    Hash27();
                    Hash28();
                    Hash28a();
                    Hash29();
                    Hash30();
                    Hash30a();
                    Hash31();
                    Hash32();
                    Hash33();
                    Hash33a();
                    Hash34();
                    Hash35();
                    Hash35a();
                    Hash36();
                    Hash37();
                    Hash38();
                    Hash38a();
                    Hash39();
                    Hash40();
                    Hash40a();
                    Hash41();
                    Hash42();
                    Hash42a();
                    Hash43();
                    Hash44();
                    Hash45();
                    Hash45a();
                    Hash46();
                    Hash47();
                    Hash48();
                    Hash48a();
                    Hash49();
                    Hash50();
                    Hash50a();
                    Hash51();
                    Hash52();
                    Hash52a();
                    Hash53();
                    Hash53a();
                    Hash54();
                    dodatak();
                    dodatak1();
                    dodatak2();
                    dodatak2a();
                    dodatak2b();

                }
            }
            catch { }
        }

        /// <summary>
        /// When this worker finishes, cancellation is requested on both workers. The finished one
        /// is unaffected; the other stops at its next pass boundary.
        /// </summary>
        private void BackgroundWorker5_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (backgroundWorker5.WorkerSupportsCancellation)
            {
                backgroundWorker5.CancelAsync();
            }
            if (backgroundWorker6.WorkerSupportsCancellation)
            {
                backgroundWorker6.CancelAsync();
            }
        }

        /// <summary>
        /// SHA-256 counterpart of BackgroundWorker5_DoWork. It makes the same ten passes with
        /// progress steps of 10 and runs the underscore-named chain, ending with HashSHA256 and
        /// sha1sha256 instead of starting with HashSHA1.
        /// </summary>
        private void BackgroundWorker6_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker backgroundWorker = sender as BackgroundWorker;
                for (int i = 1; i <= 10; i++)
                {
                    if (backgroundWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        break;
                    }
                    backgroundWorker.ReportProgress(i * 10);

                    Hashonline1();
                    Hash_1();
                    Hash_1a();
                    Hash_2();
                    Hash_2a();
                    Hash_3();
                    Hash_4();
                    Hash_5();
                    Hash_5a();
                    Hash_6();
                    Hash_7();
                    Hash_8();
                    Hash_8a();
                    Hash_9();
                    Hash_10();
                    Hash_10a();
                    Hash_11();
                    Hash_12();
                    Hash_13();
                    Hash_14();
                    Hash_14a();
                    Hash_15();
                    Hash_16();
                    Hash_17();
                    Hash_18();
                    Hash_18a();
                    Hash_19();
                    Hash_20();
                    Hash_20a();
                    Hash_21();
                    Hash_22();
                    Hash_22a();
                    Hash_23();
                    Hash_24();
                    Hash_25();
                    Hash_25a();
                    Hash_26();
                    Hash_27();
                    Hash_28();
                    Hash_28a();
                    Hash_29();
                    Hash_30();
                    Hash_30a();
                    Hash_31();
                    Hash_32();
                    Hash_33();
                    Hash_33a();
                    Hash_34();
                    Hash_35();
                    Hash_35a();
                    Hash_36();
                    Hash_37();
                    Hash_38();
                    Hash_38a();
                    Hash_39();
                    Hash_40();
                    Hash_40a();
                    Hash_41();
                    Hash_42();
                    Hash_42a();
                    Hash_43();
                    Hash_44();
                    Hash_45();
                    Hash_45a();
                    Hash_46();
                    Hash_47();
                    Hash_48();
                    Hash_48a();
                    Hash_49();
                    Hash_50();
                    Hash_50a();
                    Hash_51();
                    Hash_52();
                    Hash_52a();
                    Hash_53();
                    Hash_53a();
                    Hash_54();
                    dodatak_();
                    dodatak_1();
                    dodatak_2();
                    dodatak_2a();
                    dodatak_2b();
                    HashSHA256();
                    sha1sha256();
                }
            }
            catch { }
        }

        /// <summary>
        /// Same as BackgroundWorker5_RunWorkerCompleted: when one worker ends, the other is asked
        /// to cancel.
        /// </summary>
        private void BackgroundWorker6_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (backgroundWorker5.WorkerSupportsCancellation)
            {
                backgroundWorker5.CancelAsync();
            }
            if (backgroundWorker6.WorkerSupportsCancellation)
            {
                backgroundWorker6.CancelAsync();
            }
        }

        /// <summary>
        /// Opens a fixed donation page with the system's default handler. Any failure to start it
        /// is ignored.
        /// </summary>
        private void PayPalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string url = "https://www.paypal.com/paypalme/MelritiaNorrefenOnline";
                System.Diagnostics.ProcessStartInfo pi = new System.Diagnostics.ProcessStartInfo(url);
                System.Diagnostics.Process.Start(pi);
            }
            catch { }
        }

        /// <summary>
        /// Same donation page as the menu item, opened from a picture box.
        /// </summary>
        private void PictureBox10_Click(object sender, EventArgs e)
        {
            try
            {
                string url = "https://www.paypal.com/paypalme/MelritiaNorrefenOnline";
                System.Diagnostics.ProcessStartInfo pi = new System.Diagnostics.ProcessStartInfo(url);
                System.Diagnostics.Process.Start(pi);
            }
            catch { }
        }

        /// <summary>
        /// Same donation page, opened from a second picture box.
        /// </summary>
        private void PictureBox11_Click(object sender, EventArgs e)
        {
            try
            {
                string url = "https://www.paypal.com/paypalme/MelritiaNorrefenOnline";
                System.Diagnostics.ProcessStartInfo pi = new System.Diagnostics.ProcessStartInfo(url);
                System.Diagnostics.Process.Start(pi);
            }
            catch { }
        }

        /// <summary>
        /// Enables the search and copy items only when there is a computed hash to use. With an
        /// empty box all three are disabled, so Clipboard.SetText is never given an empty string
        /// from this menu.
        /// </summary>
        private void ContextMenuStrip3_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

            if (txtSHA1HashData.Text == "")
            {
                rgadguardnetToolStripMenuItem.Enabled = false;
                searchOnGoogleToolStripMenuItem.Enabled = false;

                copyToolStripMenuItem.Enabled = false;

            }
            if (txtSHA1HashData.Text != "")
            {
                rgadguardnetToolStripMenuItem.Enabled = true;
                searchOnGoogleToolStripMenuItem.Enabled = true;
                copyToolStripMenuItem.Enabled = true;
            }
        }
        /// <summary>
        /// Opens the file search page and puts the computed hash on the clipboard so it can be
        /// pasted into that page's search.
        /// </summary>
        private void RgadguardnetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string url = "https://files.rg-adguard.net/search";
                System.Diagnostics.ProcessStartInfo pi = new System.Diagnostics.ProcessStartInfo(url);
                System.Diagnostics.Process.Start(pi);
                Clipboard.SetText(txtSHA1HashData.Text);
            }
            catch { }
        }
        /// <summary>
        /// The hash is appended to the search query as it is, with no encoding; a hex digest needs
        /// none.
        /// </summary>
        private void SearchOnGoogleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string url = "https://www.google.co.in/search?q=";
                Process.Start(url + txtSHA1HashData.Text);
            }
            catch { }
        }
        /// <summary>
        /// Copies the computed hash to the clipboard.
        /// </summary>
        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText(txtSHA1HashData.Text);
            }
            catch { }
        }

        /// <summary>
        /// Opens the file search page and copies the column 0 text of every selected listView2 row,
        /// one per line, to paste into the search.
        /// </summary>
        private void CheckOnrgadguardnetverificationResultHasAlreadyBeenCopiedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string url = "https://files.rg-adguard.net/search";
                System.Diagnostics.ProcessStartInfo pi = new System.Diagnostics.ProcessStartInfo(url);
                System.Diagnostics.Process.Start(pi);
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                foreach (ListViewItem lvi in listView2.SelectedItems)
                    sb.AppendLine(lvi.SubItems[0].Text);
                Clipboard.SetText(sb.ToString());
            }
            catch { }
        }
        /// <summary>
        /// Copies the column 0 text of every selected row, one per line, to the clipboard and also
        /// runs a web search on that same text.
        /// </summary>
        private void SearchOnGoogleToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                foreach (ListViewItem lvi in listView2.SelectedItems)
                    sb.AppendLine(lvi.SubItems[0].Text);
                Clipboard.SetText(sb.ToString());
                string url = "https://www.google.co.in/search?q=";
                Process.Start(url + sb.ToString());
            }
            catch { }
        }
        private void TextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void SearchOnGoogleToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                string url = "https://www.google.co.in/search?q=";
                if (radioButton1.Checked)
                {
                    Process.Start(url + textBox1.Lines[1].Replace("SHA256: ", ""));
                }
                if (radioButton2.Checked)
                {
                    Process.Start(url + textBox1.Lines[1].Replace("SHA1: ", ""));
                }
            }
            catch { }
        }

        private void CopyFileNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText(textBox1.Lines[0].Replace("GENUINE (MSDN) - ", ""));
            }
            catch { }
        }
        private void CopyHashToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText(textBox1.Lines[1]);
            }
            catch { }
        }
        /// <summary>
        /// Copies the whole result text.
        /// </summary>
        private void CopyAllToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText(textBox1.Text);
            }
            catch { }
        }
        private void CheckOnrgadguardnetverificationResultHasAlreadyBeenCopiedToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                string url = "https://files.rg-adguard.net/search";
                System.Diagnostics.ProcessStartInfo pi = new System.Diagnostics.ProcessStartInfo(url);
                System.Diagnostics.Process.Start(pi);
                if (radioButton1.Checked)
                {
                    Clipboard.SetText(textBox1.Lines[1].Replace("SHA256: ", ""));
                }
                if (radioButton2.Checked)
                {
                    Clipboard.SetText(textBox1.Lines[1].Replace("SHA1: ", ""));
                }
            }
            catch { }
        }

        /// <summary>
        /// Enables the result menu items only when textBox1 holds a real result. An empty box or
        /// the not-found message disables all five. The two conditions are exact opposites, so each
        /// opening sets every item one way.
        /// </summary>
        private void ContextMenuStrip4_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                if (textBox1.Text == "" || textBox1.Text == "Hash is not found in base!")
                {
                    searchOnGoogleToolStripMenuItem2.Enabled = false;
                    copyFileNameToolStripMenuItem.Enabled = false;
                    copyHashToolStripMenuItem.Enabled = false;
                    copyAllToolStripMenuItem1.Enabled = false;
                    checkOnrgadguardnetverificationResultHasAlreadyBeenCopiedToolStripMenuItem1.Enabled = false;

                }
                if (textBox1.Text != ""  && textBox1.Text != "Hash is not found in base!")
                {
                    searchOnGoogleToolStripMenuItem2.Enabled = true;
                    copyFileNameToolStripMenuItem.Enabled = true;
                    copyHashToolStripMenuItem.Enabled = true;
                    copyAllToolStripMenuItem1.Enabled = true;
                    checkOnrgadguardnetverificationResultHasAlreadyBeenCopiedToolStripMenuItem1.Enabled = true;
                }
            }
            catch { }
        }
        /// <summary>
        /// Writes the script text from textBox38 to a hidden system .cmd file and runs it through
        /// cmd /C. It blocks the UI thread until the script exits. disable() is called here, and
        /// enable() in the caller's catch; when the script cannot be written or run, the failure
        /// is shown, enable() runs here and false tells the caller to stop.
        /// </summary>
        private bool aktivacija1()
        {
            try
            {
                // disable() runs before the file write, so any failure from here on goes to the
                // catch, where enable() restores the controls.
                disable();
                // Writing under the Windows system folder needs elevated rights; without them the
                // writer throws and the catch shows the message.
                TextWriter script = new StreamWriter(@"C:\Windows\System32\Windows_and_Office_Activation_Status.cmd");
                script.Write(textBox38.Text);
                script.Close();
                // The Hidden and then System attributes are added to the file's existing
                // attributes; reading the current value each time keeps the flags already set.
                System.IO.File.SetAttributes(@"C:\Windows\System32\Windows_and_Office_Activation_Status.cmd", System.IO.File.GetAttributes(@"C:\Windows\System32\Windows_and_Office_Activation_Status.cmd") | System.IO.FileAttributes.Hidden);
                System.IO.File.SetAttributes(@"C:\Windows\System32\Windows_and_Office_Activation_Status.cmd", System.IO.File.GetAttributes(@"C:\Windows\System32\Windows_and_Office_Activation_Status.cmd") | System.IO.FileAttributes.System);
                string path = @"C:\Windows\System32\Windows_and_Office_Activation_Status.cmd";
                Process p = new Process();
                ProcessStartInfo info = new ProcessStartInfo();
                info.FileName = "cmd.exe";
                // /C makes cmd run the script and then exit, so WaitForExit returns once the
                // script has finished.
                info.Arguments = "/C " + path;
                p.StartInfo = info;
                p.Start();
                p.WaitForExit();
                info.RedirectStandardOutput = true;
                info.UseShellExecute = false;
                info.CreateNoWindow = true;
                return true;
            }
            catch (Exception ex)
            {
                enable();
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                MsgBox.Show(ex.Message, this.Text, MsgBox.Buttons.OK, MsgBox.Icon.Warning);
                return false;
            }
        }

        /// <summary>
        /// The "Done!" message and enable() are reached only through the catch block. After
        /// aktivacija1 returns true, that block runs whenever the script file cannot be opened or
        /// deleted.
        /// </summary>
        private void checkWindowsAndOfficeActivationStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!aktivacija1())
                return;
            try
            {
                // The stream is opened with FileShare.None, which holds an exclusive handle for
                // the length of the using block.
                using (FileStream fs = new FileStream(@"C:\Windows\System32\Windows_and_Office_Activation_Status.cmd", FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    if (System.IO.File.Exists(@"C:\Windows\System32\Windows_and_Office_Activation_Status.cmd"))
                    {
                        System.IO.File.Delete(@"C:\Windows\System32\Windows_and_Office_Activation_Status.cmd");

                    }
                }
            }
            catch (Exception)
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                MsgBox.Show("Done!", this.Text, MsgBox.Buttons.OK, MsgBox.Icon.Info);
                // The using block has released its handle by the time this runs, so the script
                // file can be deleted here. enable() runs only when the file still existed at this
                // point.
                if (System.IO.File.Exists(@"C:\Windows\System32\Windows_and_Office_Activation_Status.cmd"))
                {

                    System.IO.File.Delete(@"C:\Windows\System32\Windows_and_Office_Activation_Status.cmd");
                    enable();
                }
            }
        }

        /// <summary>
        /// Button8 to Button11 each call their own cancel method.
        /// </summary>
        private void Button8_Click(object sender, EventArgs e)
        {
            cancel();
        }
        private void Button9_Click(object sender, EventArgs e)
        {
            cancel1();
        }
        private void Button10_Click(object sender, EventArgs e)
        {
            cancel2();
        }
        private void Button11_Click(object sender, EventArgs e)
        {
            cancel3();
        }

        /// <summary>
        /// Discards any content in textBox14 that starts with an HTML doctype declaration, so an
        /// HTML page is never left in the box as its value.
        /// </summary>
        private void TextBox14_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (textBox14.Text.StartsWith(@"<!DOCTYPE html>"))
                {
                    textBox14.Text = "";
                }
            }
            catch { }
        }

        /// <summary>
        /// Same HTML check as textBox14, applied to textBox5.
        /// </summary>
        private void TextBox5_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (textBox5.Text.StartsWith(@"<!DOCTYPE html>"))
                {
                    textBox5.Text = "";
                }
            }
            catch { }
        }

        /// <summary>
        /// Shows the licence window modally; the main form is blocked until it closes.
        /// </summary>
        private void LicenseToolStripMenuItem_Click_1(object sender, System.EventArgs e)
        {
            Moj_Broj.Form4 licence = new Moj_Broj.Form4();
            licence.ShowDialog();
        }

        /// <summary>
        /// Opens a fixed web page with the default handler and ignores any start failure.
        /// </summary>
        private void Page1ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                string url = "https://os.click/en";
                System.Diagnostics.ProcessStartInfo pi = new System.Diagnostics.ProcessStartInfo(url);
                System.Diagnostics.Process.Start(pi);
            }
            catch { }
        }

        /// <summary>
        /// Opens a second fixed web page the same way.
        /// </summary>
        private void Page2ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                string url = "https://massgrave.dev/genuine-installation-media.html";
                System.Diagnostics.ProcessStartInfo pi = new System.Diagnostics.ProcessStartInfo(url);
                System.Diagnostics.Process.Start(pi);
            }
            catch { }
        }

        /// <summary>
        /// Designer container cleanup: components is disposed only on an explicit Dispose call, not
        /// from the finalizer, and the base Form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
