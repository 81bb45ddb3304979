/*
 * Runs the single-file SHA-256 check and switches the form between its views.
 * GenerateHashButton1_Click and VerifyISOFileToolStripMenuItem_Click put the form into a running
 * layout, lock the menus and mode buttons, and pass the path in FileTextBox to backgroundWorker2.
 * BackgroundWorker2_RunWorkerCompleted writes the returned digest as hex into txtSHA1HashData and
 * calls the comparison sequence. It then picks the not-genuine or found layout by whether textBox1
 * is empty afterwards. The radio-button handlers swap the form between its SHA-1 and SHA-256
 * controls, the hide/show helpers toggle the single-file and list controls, and sha1 starts
 * backgroundWorker3 for the file list. State is shared through control properties: the checked
 * radio button decides which start controls come back after a run, and the start handlers clear
 * textBox1 so every outcome begins from an empty box.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using System.Linq;
using System.Security.Cryptography;
using xDialog;
using WindowsGenuine_ISOVerifier.Properties;

namespace Md5Creator
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Runs on the UI thread once backgroundWorker2 finishes, so controls are updated directly
        /// without Invoke. A completed run shows the digest as hex, runs the comparison sequence
        /// while stepping the progress bar, then switches the form to the "not found" or "found"
        /// layout. A failed run restores the form as Abort does and shows the error. A cancelled
        /// run changes nothing here.
        /// </summary>
        private void BackgroundWorker2_RunWorkerCompleted(object sender,
        System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

            // Error is checked first because reading e.Result after a failed DoWork rethrows the
            // worker's exception. PerformClick raises button1's Click only while button1 can be
            // selected, that is, while it is visible and enabled; the start handlers make it
            // visible.
            if (e.Error != null)
            {
                button1.PerformClick();
                // PrepToCenterMsgBoxOnForm is called with the form just before each MsgBox.Show in
                // this class. The dialog title is whatever the form's Text holds at that moment.
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                MsgBox.Show(e.Error.Message, Text, MsgBox.Buttons.OK, MsgBox.Icon.Warning);
            }
            else if (e.Cancelled)
            {


            }

            else
            {

                StringBuilder sb = new StringBuilder();
                // label3 stays hidden through the whole comparison sequence, so the percentages
                // written to it are not seen until an outcome branch shows it again with "100%".
                label3.Visible = false;
                label4.Text = "";
                // e.Result is the byte[] digest stored by the worker's DoWork; a DoWork that threw
                // took the e.Error branch above.
                foreach (byte b in (byte[])e.Result)
                {
                    // Each byte becomes two uppercase hex digits, so bytes 0x0A and 0xFF give
                    // "0AFF", and a 32-byte digest gives 64 characters.
                    sb.AppendFormat("{0:X2}", b);


                }
                // The found branch tests the length of this text, and the tooltip on this box
                // shows it.
                txtSHA1HashData.Text = sb.ToString();
                // panel2, which the start handlers gave the SHA256U image, is replaced by panel5
                // with the SHA256C image.
                panel2.Visible = false;
                panel5.Visible = true;
                panel5.BackgroundImage = Resources.SHA256C;
                ProgressBar.Visible = true;
                
                if (ProgressBar.Value == 99)
                {
                    label3.Text = "100";
                    label10.Text = "Compares...";
                }
                // The bar is set to 100 before the comparisons, then reset to 1 and stepped up
                // again. The values shown during the sequence are fixed checkpoints between calls,
                // not measured work.
                ProgressBar.Value = 100;
                label3.Text = "100";
                label10.Text = "Compares...";
                // panel3 stays visible for the whole comparison sequence and is hidden once it
                // ends. button1 and btnClear are disabled for the same span and re-enabled in the
                // outcome branches.
                panel3.Visible = true;
                button1.Enabled = false;
                btnClear.Enabled = false;
                // timer4 and timer5 were started together with the worker by the start handlers
                // and are stopped here before the comparisons; timer2, mytimer and stopWatch are
                // not touched.
                timer4.Enabled = false;
                timer4.Stop();
                timer5.Enabled = false;
                timer5.Stop();
                // The comparison calls run in this fixed order on the UI thread. After each
                // progress assignment, label3 gets the matching percentage and label10 keeps
                // "Compares...". The checkpoints rise from 1 to 99, so a call inserted here needs
                // a value between its neighbours.
                Hashonline1();
                Hash_1();
                ProgressBar.Value = 1;
                label3.Text = "1%";
                label10.Text = "Compares...";
                Hash_1a();
                ProgressBar.Value = 2;
                label3.Text = "2%";
                label10.Text = "Compares...";
                // When a numbered call and its "a" call run back to back, they share one
                // checkpoint: Hash_2 and Hash_2a both finish before the bar moves from 2 to 4.
                Hash_2();
                Hash_2a();
                ProgressBar.Value = 4;
                label3.Text = "4%";
                label10.Text = "Compares...";
                Hash_3();
                ProgressBar.Value = 6;
                label3.Text = "6%";
                label10.Text = "Compares...";
                Hash_4();
                ProgressBar.Value = 8;
                label3.Text = "8%";
                label10.Text = "Compares...";
                Hash_5();
                Hash_5a();
                ProgressBar.Value = 10;
                label3.Text = "10%";
                label10.Text = "Compares...";
                Hash_6();
                ProgressBar.Value = 12;
                label3.Text = "12%";
                label10.Text = "Compares...";
                Hash_7();
                ProgressBar.Value = 14;
                label3.Text = "14%";
                label10.Text = "Compares...";
                Hash_8();
                Hash_8a();
                ProgressBar.Value = 16;
                label3.Text = "16%";
                label10.Text = "Compares...";
                Hash_9();
                ProgressBar.Value = 18;
                label3.Text = "18%";
                label10.Text = "Compares...";
                Hash_10();
                Hash_10a();
                ProgressBar.Value = 20;
                label3.Text = "20%";
                label10.Text = "Compares...";
                Hash_11();                
                ProgressBar.Value = 22;
                label3.Text = "22%";
                label10.Text = "Compares...";
                Hash_12();
                ProgressBar.Value = 24;
                label3.Text = "24%";
                label10.Text = "Compares...";
                Hash_13();
                ProgressBar.Value = 26;
                label3.Text = "26%";
                label10.Text = "Compares...";
                Hash_14();
                // The step narrows from 2 to 1 here (26, 27, 28), as it does around Hash_35a and
                // Hash_45a and from 94 onward.
                ProgressBar.Value = 27;
                label3.Text = "27%";
                label10.Text = "Compares...";
                Hash_14a();
                ProgressBar.Value = 28;
                label3.Text = "28%";
                label10.Text = "Compares...";
                Hash_15();
                ProgressBar.Value = 30;
                label3.Text = "30%";
                label10.Text = "Compares...";
                Hash_16();
                ProgressBar.Value = 32;
                label3.Text = "32%";
                label10.Text = "Compares...";
                Hash_17();
                ProgressBar.Value = 34;
                label3.Text = "34%";
                label10.Text = "Compares...";
                Hash_18();
                Hash_18a();
                ProgressBar.Value = 36;
                label3.Text = "36%";
                label10.Text = "Compares...";
                Hash_19();               
                ProgressBar.Value = 38;
                label3.Text = "38%";
                label10.Text = "Compares...";
                Hash_20();
                Hash_20a();
                ProgressBar.Value = 40;
                label3.Text = "40%";
                label10.Text = "Compares...";
                Hash_21();
                ProgressBar.Value = 42;
                label3.Text = "42%";
                label10.Text = "Compares...";
                Hash_22();                
                Hash_22a();
                ProgressBar.Value = 44;
                label3.Text = "44%";
                label10.Text = "Compares...";
                Hash_23();
                ProgressBar.Value = 46;
                label3.Text = "46%";
                label10.Text = "Compares...";
                Hash_24();
                ProgressBar.Value = 48;
                label3.Text = "48%";
                label10.Text = "Compares...";
                Hash_25();
                Hash_25a();
                ProgressBar.Value = 50;
                label3.Text = "50%";
                label10.Text = "Compares...";
                Hash_26();
                ProgressBar.Value = 52;
                label3.Text = "52%";
                label10.Text = "Compares...";
                Hash_27();
                ProgressBar.Value = 54;
                label3.Text = "54%";
                label10.Text = "Compares...";
                Hash_28();
                Hash_28a();
                ProgressBar.Value = 56;
                label3.Text = "56%";
                label10.Text = "Compares...";
                Hash_29();
                ProgressBar.Value = 58;
                label3.Text = "58%";
                label10.Text = "Compares...";
                Hash_30();
                Hash_30a();
                ProgressBar.Value = 60;
                label3.Text = "60%";
                label10.Text = "Compares...";
                Hash_31();
                ProgressBar.Value = 62;
                label3.Text = "62%";
                label10.Text = "Compares...";
                Hash_32();
                ProgressBar.Value = 64;
                label3.Text = "64%";
                label10.Text = "Compares...";
                Hash_33();                
                Hash_33a();
                ProgressBar.Value = 66;
                label3.Text = "66%";
                label10.Text = "Compares...";
                Hash_34();
                ProgressBar.Value = 68;
                label3.Text = "68%";
                label10.Text = "Compares...";
                Hash_35();
                ProgressBar.Value = 70;
                label3.Text = "70%";
                label10.Text = "Compares...";
                Hash_35a();
                ProgressBar.Value = 71;
                label3.Text = "71%";
                label10.Text = "Compares...";
                Hash_36();
                ProgressBar.Value = 72;
                label3.Text = "72%";
                label10.Text = "Compares...";
                Hash_37();
                ProgressBar.Value = 74;
                label3.Text = "74%";
                label10.Text = "Compares...";
                Hash_38();
                Hash_38a();
                ProgressBar.Value = 76;
                label3.Text = "76%";
                label10.Text = "Compares...";
                Hash_39();                
                ProgressBar.Value = 78;
                label3.Text = "78%";
                label10.Text = "Compares...";
                Hash_40();                
                Hash_40a();
                ProgressBar.Value = 80;
                label3.Text = "80%";
                label10.Text = "Compares...";
                Hash_41();                
                ProgressBar.Value = 82;
                label3.Text = "82%";
                label10.Text = "Compares...";
                Hash_42();
                Hash_42a();
                ProgressBar.Value = 84;
                label3.Text = "84%";
                label10.Text = "Compares...";
                Hash_43();
                ProgressBar.Value = 86;
                label3.Text = "86%";
                label10.Text = "Compares...";
                Hash_44();
                ProgressBar.Value = 88;
                label3.Text = "88%";
                label10.Text = "Compares...";
                Hash_45();
                ProgressBar.Value = 90;
                label3.Text = "90%";
                label10.Text = "Compares...";
                Hash_45a();
                ProgressBar.Value = 91;
                label3.Text = "91%";
                label10.Text = "Compares...";
                Hash_46();
                ProgressBar.Value = 92;
                label3.Text = "92%";
                label10.Text = "Compares...";
                Hash_47();                
                ProgressBar.Value = 94;
                label3.Text = "94%";
                label10.Text = "Compares...";
                Hash_48();
                ProgressBar.Value = 95;
                label3.Text = "95%";
                label10.Text = "Compares...";
                // Hash_48a and Hash_49 share the step from 95 to 96.
                Hash_48a();
                Hash_49();
                ProgressBar.Value = 96;
                label3.Text = "96%";
                label10.Text = "Compares...";
                Hash_50();
                Hash_50a();
                ProgressBar.Value = 97;
                label3.Text = "97%";
                label10.Text = "Compares...";
                Hash_51();
                ProgressBar.Value = 98;
                label3.Text = "98%";
                label10.Text = "Compares...";
                Hash_52();
                Hash_52a();
                ProgressBar.Value = 99;
                label3.Text = "99%";
                label10.Text = "Compares...";
                // These calls, the dodatak_ calls, HashSHA256 and sha1sha256 run with no progress
                // update between them. The bar reaches 100 only after all of them return.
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
                ProgressBar.Value = 100;
                label3.Text = "100%";
                // label10 gets a space-padded text here; both outcome branches write the same
                // string again.
                label10.Text = "              Comparison...";
                // samomsdn is the last call before the result layout. Whatever textBox1 holds
                // after it decides the branch taken below.
                samomsdn();
                SelectFileButton.Enabled = true;
                // textBox1 is reset to black 10-point text before the outcome is known, so the red
                // 13-point styling from a not-genuine result does not carry into the next one. The
                // second Font is built from family and size alone, so the text ends up in the
                // regular style.
                textBox1.ForeColor = Color.Black;
                textBox1.Font = new Font(textBox1.Font, FontStyle.Regular);
                textBox1.Font = new Font(textBox1.Font.FontFamily, 10);
                // button1 is re-enabled here, but both outcome branches then hide it and show
                // button2.
                panel3.Visible = false;
                panel6.Visible = true;
                button1.Enabled = true;
                // Restores the image that GenerateHashButton1_Click cleared when the run began.
                GenerateHashButton1.Image = Resources.anim;
                deletesve();

                // The start handlers emptied textBox1, so an empty box here leads to the
                // not-genuine layout. Any text, even only whitespace, leads to the found layout.
                if (String.IsNullOrEmpty(textBox1.Text))
                {
                    lblTitle5.Visible = true;
                    lblTitle5.Text = "NOT GENUINE (MSDN)";
                    // The message is written into textBox1 itself, so after this branch the box is
                    // no longer empty.
                    textBox1.Text = "Hash is not found in base!";
                    textBox1.ForeColor = Color.Red;
                    textBox1.Font = new Font(textBox1.Font, FontStyle.Bold);
                    textBox1.Font = new Font(textBox1.Font.FontFamily, 13);
                    // The two titles trade places: the one shown moves to (194, 17) and the other
                    // is parked at (371, 132). The found branch swaps them the other way.
                    lblTitle5.Location = new Point(194, 17);
                    lblTitle6.Location = new Point(371, 132);
                    pictureBox2.Visible = true;
                    pictureBox3.Visible = false;
                    // button1 and button2 swap back from the running layout, and btnClear returns
                    // from "Exit" to "Delete" with its matching image, undoing what the start
                    // handlers set.
                    button1.Visible = false;
                    button2.Visible = true;
                    btnClear.Enabled = true;
                    button7.Enabled = true;
                    button7.Visible = true;
                    button6.Visible = true;
                    btnClear.Text = "Delete";
                    btnClear.Image = Resources.del;
                    Cursor.Current = Cursors.Default;
                    ControlBox = true;
                    timer1.Enabled = true;
                    ProgressBar.Visible = true;
                    ProgressBar.Value = 100;
                    label3.Visible = true;
                    label3.Text = "100%";
                    // The caption set here stays in Text, so a later failed run shows this string
                    // as the title of its error dialog.
                    Text = "Successfully verified...100% \\SHA-256-Done! \\Comparison-Done!";
                    label10.Visible = true;
                    label10.Text = "              Comparison...";
                    // This re-enables the menus the start handlers disabled (fajl, helpPomoc,
                    // newVersion, window), along with several items the start handlers do not
                    // touch.
                    fajlToolStripMenuItem.Enabled = true;
                    openIso.Enabled = true;
                    deleteiso.Enabled = true;
                    izlaz.Enabled = true;
                    helpPomocToolStripMenuItem.Enabled = true;
                    aboutAutorToolStripMenuItem.Enabled = true;
                    infoUputstvoToolStripMenuItem.Enabled = true;
                    newVersionToolStripMenuItem.Enabled = true;
                    windowToolStripMenuItem.Enabled = true;
                    osvezi.Enabled = true;
                    radioButton1.Enabled = true;
                    radioButton2.Enabled = true;

                    // These are two independent checks. The checked radio button decides which
                    // start button and menu item are re-enabled, and how label2 is labelled and
                    // placed: SHA-1 at x 65, SHA-256 at x 48. If neither is checked, no start
                    // control is re-enabled.
                    if (radioButton1.Checked)
                    {
                        GenerateHashButton.Enabled = true;
                        verifyiso.Enabled = true;
                        label2.Text = "SHA-1";
                        label2.Location = new Point(65, 56);
                    }


                    if (radioButton2.Checked)
                    {
                        GenerateHashButton1.Enabled = true;
                        verifyISOFileToolStripMenuItem.Enabled = true;
                        label2.Text = "SHA-256";
                        label2.Location = new Point(48, 56);
                    }

                    SelectFileButton.Enabled = true;
                    button6.Enabled = true;
                    deletesve();
                }
                else
                {
                    // The digest text was written at the top of this handler, so this holds
                    // whenever the worker returned at least one byte. With an empty digest the
                    // radio buttons stay disabled from the start of the run.
                    if (txtSHA1HashData.TextLength > 0)
                    {
                        radioButton1.Enabled = true;
                        radioButton2.Enabled = true;

                        if (radioButton1.Checked)
                        {
                            GenerateHashButton.Enabled = true;
                            verifyiso.Enabled = true;
                            label2.Text = "SHA-1";
                            label2.Location = new Point(65, 56);
                        }


                        if (radioButton2.Checked)
                        {
                            GenerateHashButton1.Enabled = true;
                            verifyISOFileToolStripMenuItem.Enabled = true;
                            label2.Text = "SHA-256";
                            label2.Location = new Point(48, 56);
                        }
                        
                        btnClear.Enabled = true;
                        deletesve();
                    }


                    // textBox1 is never empty in this branch, so this block always runs and
                    // applies the found layout.
                    if (textBox1.TextLength > 0)
                    {
                        // lblTitle6 and pictureBox1 mark the found result. pictureBox3, shown
                        // while the run was going, is hidden in both outcomes.
                        lblTitle6.Visible = true;
                        pictureBox3.Visible = false;
                        pictureBox1.Visible = true;
                        lblTitle6.Location = new Point(194, 17);
                        lblTitle5.Location = new Point(371, 132);
                        Cursor.Current = Cursors.Default;
                        ControlBox = true;
                        timer1.Enabled = true;
                        ProgressBar.Visible = true;
                        ProgressBar.Value = 100;
                        label3.Visible = true;
                        label3.Text = "100%";
                        Text = "Successfully verified...100% \\SHA-256-Done! \\Comparison-Done!";
                        label10.Visible = true;
                        label10.Text = "              Comparison...";
                        fajlToolStripMenuItem.Enabled = true;
                        openIso.Enabled = true;
                        deleteiso.Enabled = true;
                        izlaz.Enabled = true;
                        helpPomocToolStripMenuItem.Enabled = true;
                        aboutAutorToolStripMenuItem.Enabled = true;
                        infoUputstvoToolStripMenuItem.Enabled = true;
                        newVersionToolStripMenuItem.Enabled = true;
                        windowToolStripMenuItem.Enabled = true;
                        osvezi.Enabled = true;
                        
                        if (radioButton1.Checked)
                        {
                            GenerateHashButton.Enabled = true;
                            verifyiso.Enabled = true;
                            label2.Text = "SHA-1";
                            label2.Location = new Point(65, 56);
                        }


                        if (radioButton2.Checked)
                        {
                            GenerateHashButton1.Enabled = true;
                            verifyISOFileToolStripMenuItem.Enabled = true;
                            label2.Text = "SHA-256";
                            label2.Location = new Point(48, 56);
                        }

                        SelectFileButton.Enabled = true;
                        btnClear.Enabled = true;
                        btnClear.Text = "Delete";
                        btnClear.Image = Resources.del;
                        button7.Visible = true;
                        button6.Visible = true;
                        button1.Visible = false;
                        button2.Visible = true;
                        button6.Enabled = true;
                        deletesve();
                    }
                    else
                    {

                    }
                }

            }
        }

        /// <summary>
        /// Starts a SHA-256 run for the path in FileTextBox; the result arrives in
        /// BackgroundWorker2_RunWorkerCompleted. An empty path shows a message and returns before
        /// any control changes. VerifyISOFileToolStripMenuItem_Click makes the same changes, except
        /// that it focuses FileTextBox instead of textBox4 and leaves GenerateHashButton1's image
        /// in place.
        /// </summary>
        private void GenerateHashButton1_Click(object sender, EventArgs e)
        {
            // Any exception in these steps is swallowed: the remaining steps are skipped with no
            // message, and the controls keep whatever state they had reached.
            try
            {

                // Only the empty string is rejected. A path of spaces or one naming no file still
                // reaches the worker, and an exception DoWork throws comes back through e.Error.
                if (FileTextBox.Text == "")
                {
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    xDialog.MsgBox.Show("Please find path to the file!", "Windows and Office Genuine ISO Verifier", xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
                    return;
                }

                button6.Enabled = false;
                pictureBox3.Visible = true;
                GenerateHashButton1.Image = null;
                textBox1.Visible = true;
                textBox11.Visible = false;
                ProgressBar.Visible = true;
                label6.Visible = true;
                label7.Visible = true;
                // ControlBox is turned off for the run; the not-genuine and found branches turn it
                // back on.
                ControlBox = false;
                button1.Visible = true;
                button2.Visible = false;
                // btnClear reads "Exit" during the checksum phase. The completion handler disables
                // it for the comparisons and relabels it "Delete".
                btnClear.Text = "Exit";
                btnClear.Image = Resources.exit;
                textBox4.Focus();
                textBox4.Select(0, 0);
                panel2.Visible = true;
                panel2.BackgroundImage = Resources.SHA256U;
                panel5.Visible = false;
                label3.Visible = true;
                mylabel.Visible = true;
                label11.Visible = true;
                label10.Visible = true;
                label10.Text = "Checksum calculating...";
                // The start button and its menu item are disabled before RunWorkerAsync, so
                // neither can start a second run while backgroundWorker2 is busy.
                GenerateHashButton1.Enabled = false;
                verifyISOFileToolStripMenuItem.Enabled = false;
                SelectFileButton.Enabled = false;
                fajlToolStripMenuItem.Enabled = false;
                helpPomocToolStripMenuItem.Enabled = false;
                newVersionToolStripMenuItem.Enabled = false;
                windowToolStripMenuItem.Enabled = false;
                // Both boxes are cleared before the run. The success path of the completion
                // handler writes them again; its cancelled path leaves both empty.
                txtSHA1HashData.Text = "";
                textBox1.Text = "";
                lblTitle6.Visible = false;
                lblTitle5.Visible = false;
                pictureBox1.Visible = false;
                pictureBox2.Visible = false;
                // The mode buttons stay disabled until the completion handler re-enables them, so
                // the mode cannot change during a run.
                radioButton1.Enabled = false;
                radioButton2.Enabled = false;
                // The path string is the worker's argument. DoWork runs on a thread-pool thread
                // and must put the digest bytes in e.Result, which the completion handler casts to
                // byte[].
                backgroundWorker2.RunWorkerAsync(FileTextBox.Text);
                timer2.Enabled = true;
                timer2.Start();
                timer4.Enabled = true;
                timer4.Start();
                timer5.Enabled = true;
                timer5.Start();
                label23.Visible = true;
                label23.ForeColor = Color.Yellow;
                label25.Visible = true;
                // stopWatch is replaced on each run, so elapsed time counts from this start. The
                // list start in sha1 uses the same field.
                stopWatch = new Stopwatch();
                mytimer.Enabled = true;
                stopWatch.Start();
                // When label20 holds "5", textBox6 is shown at a fixed 186×21 size with the same
                // dark background GenerateHashButton1 returns to on mouse leave. Any other value
                // leaves textBox6 as it is.
                if (label20.Text == "5")
                {
                    textBox6.Visible = true;
                    textBox6.BackColor = Color.FromArgb(38, 45, 73);
                    textBox6.AutoSize = false;
                    textBox6.Size = new Size(186, 21);
                }

            }
            catch
            {

            }

        }

        /// <summary>
        /// Switches the form to SHA-1 mode. The SHA-1 start button and verifyiso become visible,
        /// their SHA-256 counterparts are hidden, and the digest, result text and titles are
        /// cleared. The handler does not read radioButton1.Checked, so it applies this layout on
        /// any change of that button, including when it becomes unchecked.
        /// </summary>
        private void RadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                textBox28.Text = "";
                txtSHA1HashData.Text = "";
                GenerateHashButton.Visible = true;
                GenerateHashButton.Enabled = true;
                GenerateHashButton1.Visible = false;
                GenerateHashButton1.Enabled = false;
                // The mode-switch menu item for the mode already active is disabled, leaving only
                // the item that switches to the other mode.
                verifyUsingSHA1ToolStripMenuItem.Enabled = false;
                verifyUsingSHA256ToolStripMenuItem.Enabled = true;
                label2.Text = "SHA-1";
                label2.Location = new Point(65, 56);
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

                // The two checks cover both cases, so verifyiso ends up enabled exactly when
                // textBox4 holds text, while GenerateHashButton above is enabled regardless.
                if (textBox4.Text !="")
                {
                    verifyiso.Enabled = true;
                }

                if (textBox4.Text == "")
                {
                    verifyiso.Enabled = false;
                }
                

            }

            catch
            {

            }
        }

        /// <summary>
        /// Mirror of the SHA-1 handler: it shows GenerateHashButton1 and
        /// verifyISOFileToolStripMenuItem, hides the SHA-1 pair, and moves label2 to x 48. It also
        /// fires on any change of radioButton2, checked or not.
        /// </summary>
        private void RadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                textBox28.Text = "";
                txtSHA1HashData.Text = "";
                GenerateHashButton.Visible = false;
                GenerateHashButton.Enabled = false;
                GenerateHashButton1.Visible = true;
                GenerateHashButton1.Enabled = true;

                verifyUsingSHA1ToolStripMenuItem.Enabled = true;
                verifyUsingSHA256ToolStripMenuItem.Enabled = false;

                label2.Text = "SHA-256";
                label2.Location = new Point(48, 56);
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

                // As in SHA-1 mode, the verify menu item is enabled exactly when textBox4 holds
                // text.
                if (textBox4.Text !="")
                {
                    verifyISOFileToolStripMenuItem.Enabled = true;
                }

                if (textBox4.Text == "")
                {
                    verifyISOFileToolStripMenuItem.Enabled = false;
                }

            }

            catch
            {

            }
        }

        private void VerifyISOFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception in these steps is swallowed, and the controls keep the state they had
            // reached when it was thrown.
            try
            {

                // The path box must be non-empty to start, because the worker is given
                // FileTextBox.Text.
                if (FileTextBox.Text == "")
                {
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    xDialog.MsgBox.Show("Please find path to the file!", "Windows and Office Genuine ISO Verifier", xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
                    return;
                }

                button6.Enabled = false;
                pictureBox3.Visible = true;
                textBox1.Visible = true;
                textBox11.Visible = false;
                ProgressBar.Visible = true;
                label6.Visible = true;
                label7.Visible = true;
                ControlBox = false;
                button1.Visible = true;
                button2.Visible = false;
                btnClear.Text = "Exit";
                btnClear.Image = Resources.exit;
                // Focus moves to FileTextBox with the caret at the start and nothing selected.
                FileTextBox.Focus();
                FileTextBox.Select(0, 0);
                panel2.Visible = true;
                panel2.BackgroundImage = Resources.SHA256U;
                panel5.Visible = false;
                label3.Visible = true;
                mylabel.Visible = true;
                label11.Visible = true;
                label10.Visible = true;
                label10.Text = "Checksum calculating...";
                GenerateHashButton1.Enabled = false;
                verifyISOFileToolStripMenuItem.Enabled = false;
                SelectFileButton.Enabled = false;
                fajlToolStripMenuItem.Enabled = false;
                helpPomocToolStripMenuItem.Enabled = false;
                newVersionToolStripMenuItem.Enabled = false;
                windowToolStripMenuItem.Enabled = false;
                txtSHA1HashData.Text = "";
                textBox1.Text = "";
                lblTitle6.Visible = false;
                lblTitle5.Visible = false;
                pictureBox1.Visible = false;
                pictureBox2.Visible = false;
                radioButton1.Enabled = false;
                radioButton2.Enabled = false;
                // This uses the same worker and argument as the button start, so the result comes
                // back through the same completion handler.
                backgroundWorker2.RunWorkerAsync(FileTextBox.Text);
                timer2.Enabled = true;
                timer2.Start();
                timer4.Enabled = true;
                timer4.Start();
                timer5.Enabled = true;
                timer5.Start();
                label23.Visible = true;
                label23.ForeColor = Color.Yellow;
                label25.Visible = true;
                stopWatch = new Stopwatch();
                mytimer.Enabled = true;
                stopWatch.Start();


                // Same label20 check as in the button start: only "5" shows and sizes textBox6.
                if (label20.Text == "5")
                {
                    textBox6.Visible = true;
                    textBox6.BackColor = Color.FromArgb(38, 45, 73);
                    textBox6.AutoSize = false;
                    textBox6.Size = new Size(186, 21);
                }

            }
            catch
            {

            }
        }


        /// <summary>
        /// Hover shows the anim1 image and the "Verify" hint in label4; MouseLeave restores anim,
        /// podloga1, "Ready" and the dark colours. Disabled controls get no mouse input, so neither
        /// handler runs while the start handlers keep this button disabled.
        /// </summary>
        private void GenerateHashButton1_MouseHover(object sender, EventArgs e)
        {
            GenerateHashButton1.Image = Resources.anim1;
            GenerateHashButton1.BackgroundImage = Resources.podloga;
            label4.Visible = true;
            label4.Text = "Verify";
            GenerateHashButton1.BackColor = Color.LightBlue;
            GenerateHashButton1.ForeColor = Color.Black;
            label15.Visible = false;
            label16.Visible = false;
        }

        private void GenerateHashButton1_MouseLeave(object sender, EventArgs e)
        {
            GenerateHashButton1.Image = Resources.anim;
            GenerateHashButton1.BackgroundImage = Resources.podloga1;
            label4.Text = "Ready";
            GenerateHashButton1.BackColor = Color.FromArgb(38, 45, 73);
            GenerateHashButton1.ForeColor = Color.White;
            label15.Visible = false;
            label16.Visible = false;
        }


        /// <summary>
        /// The tip text is the digest at the moment the pointer enters. If the digest changes while
        /// the pointer stays over the box, the old text shows until the next entry.
        /// </summary>
        private void TxtSHA1HashData_MouseEnter(object sender, EventArgs e)
        {
            // The tip from the entry before is disposed, so only one stays on the box.
            txtSHA1HashDataToolTip?.Dispose();
            ToolTip toolTip = txtSHA1HashDataToolTip = new ToolTip();
            toolTip.ToolTipTitle = "Result of verification";
            toolTip.UseFading = true;
            toolTip.UseAnimation = true;
            toolTip.IsBalloon = true;
            toolTip.ShowAlways = true;
            // The balloon stays up for 10 000 ms (10 s), appears after 500 ms, and reappears after
            // 200 ms when moving between tipped controls. ShowAlways shows it even while the form
            // is inactive.
            toolTip.AutoPopDelay = 10000;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 200;

            toolTip.SetToolTip(this.txtSHA1HashData, txtSHA1HashData.Text);
        }

        /// <summary>
        /// Hides every control of the single-file view, including the panels, titles and result
        /// pictures, without clearing any text. Any exception ends the sequence silently at that
        /// point.
        /// </summary>
        private void sakrisingle()
        {
            try
            {
                label1.Visible = false;
                FileTextBox.Visible = false;
                label6.Visible = false;
                label7.Visible = false;
                label25.Visible = false;
                label23.Visible = false;
                textBox6.Visible = false;
                groupBox2.Visible = false;
                groupBox1.Visible = false;
                GenerateHashButton.Visible = false;
                label9.Visible = false;
                textBox4.Visible = false;
                label2.Visible = false;
                txtSHA1HashData.Visible = false;
                label34.Visible = false;
                label35.Visible = false;
                panel5.Visible = false;
                panel2.Visible = false;
                panel3.Visible = false;
                panel6.Visible = false;
                radioButton1.Visible = false;
                radioButton2.Visible = false;
                button2.Visible = false;
                button1.Visible = false;
                btnClear.Visible = false;
                lblTitle6.Visible = false;
                lblTitle5.Visible = false;
                textBox11.Visible = false;
                textBox1.Visible = false;
                pictureBox4.Visible = false;
                pictureBox3.Visible = false;
                pictureBox2.Visible = false;
                pictureBox1.Visible = false;
            }

            catch
            {

            }
        }

        /// <summary>
        /// Shows the single-file view in an idle state and empties FileTextBox, textBox4,
        /// txtSHA1HashData and textBox1. label6, label7, label23, label25, the panels, button1 and
        /// the result pictures are not made visible here; the start and completion handlers show
        /// them during a run.
        /// </summary>
        private void otkrisingle()
        {
            try
            {
                label1.Visible = true;
                FileTextBox.Visible = true;
                FileTextBox.Text = "";
                groupBox2.Visible = true;
                groupBox1.Visible = true;
                GenerateHashButton.Visible = true;
                label9.Visible = true;
                textBox4.Visible = true;
                textBox4.Text = "";
                label2.Visible = true;
                txtSHA1HashData.Visible = true;
                txtSHA1HashData.Text = "";

                // textBox24 decides the radio buttons: "2" and "3" show them, while "1" and ""
                // hide them. label34 and label35 are shown only for "2" and hidden for "1"; for ""
                // and "3" they keep their current visibility, which is hidden after sakrisingle.
                // Any other value leaves all four unchanged.
                if (textBox24.Text == "2")
                {
                    radioButton1.Visible = true;
                    radioButton2.Visible = true;
                    label34.Visible = true;
                    label35.Visible = true;
                }

                if (textBox24.Text == "1")
                {
                    radioButton1.Visible = false;
                    radioButton2.Visible = false;
                    label34.Visible = false;
                    label35.Visible = false;
                }

                if (textBox24.Text == "")
                {
                    radioButton1.Visible = false;
                    radioButton2.Visible = false;
                }

                if (textBox24.Text == "3")
                {
                    radioButton1.Visible = true;
                    radioButton2.Visible = true;                    
                }

                // The idle view shows button2, not button1; the start handlers swap the two.
                button2.Visible = true;
                btnClear.Visible = true;
                textBox1.Visible = true;
                textBox1.Text = "";

            }

            catch
            {

            }
        }

        /// <summary>
        /// Hides the five controls of the list view. otkrimultiple shows the same five and changes
        /// nothing else.
        /// </summary>
        private void sakrimultiple()
        {
            try
            {
                groupBox3.Visible = false;
                groupBox4.Visible = false;
                listView1.Visible = false;
                listView2.Visible = false;
                button4.Visible = false;
            }

            catch
            {

            }
        }

        private void otkrimultiple()
        {
            try
            {
                groupBox3.Visible = true;
                groupBox4.Visible = true;
                listView1.Visible = true;
                listView2.Visible = true;
                button4.Visible = true;
            }

            catch
            {

            }
        }


        /// <summary>
        /// Starts the list run on backgroundWorker3. An empty listView1 shows a message and
        /// returns. Otherwise the first row is selected just long enough to read its third column
        /// into label36. The form is then locked much as for a single run and the worker is
        /// started.
        /// </summary>
        private void sha1()
        {
            try
            {

                if (listView1.Items.Count == 0)
                {
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    xDialog.MsgBox.Show("Please find path to the files!", "Windows and Office Genuine ISO Verifier", xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
                    return;
                }


                // Selecting the item puts it in SelectedItems at once, which the next line reads.
                // The row must have at least three subitems, since index 2 is read.
                if (listView1.Items.Count > 0)
                {
                    listView1.Items[0].Selected = true;
                    listView1.Select();
                    ListViewItem row = listView1.SelectedItems[0];
                    label36.Text = row.SubItems[2].Text;
                }


                // The stopwatch and timer11 start only while toolStripStatusLabel1 is hidden. Once
                // that label is visible, another call keeps the running stopwatch instead of
                // restarting it.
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
                // Wait cursors on both lists, a disabled button4 and the locked menus mark the
                // list run; ControlBox is turned off as in a single run.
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
                // The worker argument is FileTextBox.Text, as in the single-file start, not a
                // value taken from listView1.
                backgroundWorker3.RunWorkerAsync(FileTextBox.Text);
                // The selection only served to read the row. It is cleared, and the first row's
                // first cell gets the (180, 220, 240) background instead.
                listView1.SelectedItems[0].Selected = false;
                listView1.Items[0].SubItems[0].BackColor = System.Drawing.Color.FromArgb(180, 220, 240);
                toolStripProgressBar2.Visible = true;
                toolStripProgressBar1.Visible = true;
                timer9.Enabled = true;

            }

            catch 
            {

            }
        }
    }
}
