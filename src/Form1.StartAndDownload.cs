/*
 * Startup, shutdown, result saving, launching a checksum verification and downloading an archive
 * for the main form. Form1_Load first calls provjeradalijepokrenutprogram, which takes a named
 * mutex; a second copy sets the mutex field to null, and Form1_Load and Form1_FormClosing return
 * early when they see that null. verifyiso_Click locks the interface and starts BackgroundWorker
 * with the file path plus several timers, and timer1_Tick later resets the progress display.
 * Download and Download1 fetch a link read from textBox23 into the executable's folder or the
 * Desktop, and each has a completion handler that removes a cancelled or empty archive and
 * re-enables the controls. The lastSaved field is written by the save handler and read by
 * Form1_FormClosing.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Threading;
using Microsoft.Win32;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using WindowsGenuine_ISOVerifier.Properties;
using xDialog;
using Task = System.Threading.Tasks.Task;

namespace Md5Creator
{
    public partial class Form1 : Form
    {

        #region obrisi
         /// <summary>
         /// Opens HKEY_CLASSES_ROOT\* for writing and deletes its "Check" subtree. Passing false as
         /// the second argument makes a missing "Check" subtree a no-op. If "*" cannot be opened,
         /// OpenSubKey returns null and the resulting exception is swallowed, as is a refused
         /// write.
         /// </summary>
         void obrisi()
        {
            try
            {
                string keyPath = "*";
                using (RegistryKey myKey = Registry.ClassesRoot.OpenSubKey(keyPath, true))
                {
                    myKey.DeleteSubKeyTree("Check", false);
                }
            }
            catch { }
        }
        /// <summary>
        /// Same pattern under HKEY_LOCAL_MACHINE\SOFTWARE\Classes\Classes for the "Detect" subtree.
        /// Writing under LocalMachine normally needs administrator rights; without them the
        /// exception is swallowed and the registry is left unchanged.
        /// </summary>
        void obrisi1()
        {
            try
            {
                string keyPath = "SOFTWARE\\Classes\\Classes";
                using (RegistryKey myKey = Registry.LocalMachine.OpenSubKey(keyPath, true))
                {
                    myKey.DeleteSubKeyTree("Detect", false);
                }
            }
            catch { }
        }
        /// <summary>
        /// Same pattern under HKEY_CURRENT_USER\SOFTWARE\Classes for the "Provjer" subtree, which
        /// the current user can normally write without elevation.
        /// </summary>
        void obrisi2()
        {
            try
            {
                string keyPath = "SOFTWARE\\Classes";
                using (RegistryKey myKey = Registry.CurrentUser.OpenSubKey(keyPath, true))
                {
                    myKey.DeleteSubKeyTree("Provjer", false);
                }
            }
            catch { }
        }
        #endregion obrisi

        #region provjeradalijepokrenutprogram
         /// <summary>
         /// Single-instance check, followed by first-copy setup. The mutex is created already
         /// owned. createdNew comes back false when another process already created a mutex with
         /// the same name, so the name string must stay identical between copies for the check to
         /// work.
         /// </summary>
         void provjeradalijepokrenutprogram()
        {
            try
            {
                bool createdNew;
                // The mutex is kept in the mutex field rather than a local, so it stays alive
                // while the first copy runs and later handlers can test it for null.
                mutex = new Mutex(true, "Windows and Office Genuine ISO Verifier v.11.21.45.24.exe", out createdNew);
                if (!createdNew)
                {
                    MessageBox.Show("The program is already running."
                        , "Windows and Office Genuine ISO Verifier v.11.21.45.24.exe"
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Stop);
                    // Application.Exit only posts the shutdown, so the method does not stop here;
                    // the createdNew test below keeps the rest of the setup from running in the
                    // second copy. The second copy lets go of the mutex; without it, Form1_Load,
                    // Form1_FormClosing and Form1_FormClosed stop early and leave the first copy's
                    // files alone.
                    mutex.Dispose();
                    mutex = null;
                    Application.Exit();
                }
                // Only the first copy gets here. Upis and Upis1 run before the length tests below,
                // because those tests read FileTextBox and textBox4, which must already be filled.
                if (createdNew)
                {
                    BackColor = Color.FromArgb(38, 45, 73);
                    textBox1.Visible = true;
                    textBox11.Visible = false;
                    Upis();
                    Upis1();
                    // When a path is already present in FileTextBox after Upis and Upis1, izadji
                    // runs before the buttons are set up.
                    if (FileTextBox.TextLength > 0)
                        izadji();
                    // The empty and non-empty tests on textBox4 are complements, so exactly one
                    // branch runs. With no file name, saving is disabled. With a name, hash
                    // generation and verification are enabled, and GenerateHashButton1 and the
                    // verify menu item are disabled.
                    if (textBox4.TextLength == 0)
                    {
                        saveVerificationDataToolStripMenuItem.Enabled = false;
                        textBox2.Focus();
                        textBox2.Select();
                    }
                    if (textBox4.TextLength > 0)
                    {
                        textBox2.Focus();
                        textBox2.Select();
                        GenerateHashButton.Enabled = true;
                        verifyiso.Enabled = true;
                        GenerateHashButton1.Enabled = false;
                        verifyISOFileToolStripMenuItem.Enabled = false;
                    }
                    
                    // Tooltips are attached once, at the end of setup. Each helper creates its own
                    // ToolTip, so calling one again would attach a second tooltip to the same
                    // control.
                    tooltipbut2();
                    tooltipselectfile();
                    tooltipgeneratehash();
                    tooltipgeneratehash1();
                    tooltipbut1();
                    tooltiptext();
                    tooltippicbox6();
                    tooltippicbox10();
                    tooltippicbox11();
                    tooltiplabel34();
                    tooltiplabel35();
                    tooltipbut4();
                    label10tol();
                }

            }
            catch { }
        }
        /// <summary>
        /// Balloon tooltip for label34. ShowAlways lets it appear even when the form is inactive.
        /// It opens after 500 ms, stays 10 s, and waits 200 ms before moving to another control.
        /// </summary>
        private void tooltiplabel34()
        {
            ToolTip toolTip = new ToolTip();
            toolTip.ToolTipTitle = "Important note";
            toolTip.UseFading = true;
            toolTip.UseAnimation = true;
            toolTip.IsBalloon = true;
            toolTip.ShowAlways = true;
            toolTip.AutoPopDelay = 10000;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 200;
            toolTip.SetToolTip(label34, "Check Verify using SHA-256 to verify Windows 10, 11 and Windows Server (updated January 2024)");
        }
        /// <summary>
        /// Same settings as the label34 tooltip, with the same text, attached to label35.
        /// </summary>
        private void tooltiplabel35()
        {
            ToolTip toolTip = new ToolTip();
            toolTip.ToolTipTitle = "Important note";
            toolTip.UseFading = true;
            toolTip.UseAnimation = true;
            toolTip.IsBalloon = true;
            toolTip.ShowAlways = true;
            toolTip.AutoPopDelay = 10000;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 200;
            toolTip.SetToolTip(label35, "Check Verify using SHA-256 to verify Windows 10, 11 and Windows Server (updated January 2024)");
        }
        /// <summary>
        /// Balloon tooltip for label10, the label that verifyiso_Click shows while a checksum is
        /// being computed.
        /// </summary>
        private void label10tol()
        {
            ToolTip toolTip = new ToolTip();
            toolTip.ToolTipTitle = "Checksums calculating";
            toolTip.UseFading = true;
            toolTip.UseAnimation = true;
            toolTip.IsBalloon = true;
            toolTip.ShowAlways = true;
            toolTip.AutoPopDelay = 10000;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 200;
            toolTip.SetToolTip(label10, "Please wait...Checksums calculating...");
        }
        #endregion provjeradalijepokrenutprogram









        #region onlajnsve
        /// <summary>
        /// onlineall runs only when textBox7 and textBox16 are both empty. Form1_Load fills those
        /// boxes through sha1utextbox7 and sha256utextbox16 first, so the call depends on what
        /// those two left behind.
        /// </summary>
        private void onlajnsve()
        {
            try
            {
                if (textBox7.Text == "" && textBox16.Text == "")
                {
                    onlineall();
                }
            }
            catch
            {
            }
        }
        #endregion onlajnsve

        #region ugasi
        /// <summary>
        /// CancelAsync only requests cancellation; the worker's own code has to check
        /// CancellationPending. If WorkerSupportsCancellation is false, CancelAsync throws
        /// InvalidOperationException, which the empty catch absorbs.
        /// </summary>
        public void ugasi()
        {
            try
            {
                backgroundWorker1.CancelAsync();
            }
            catch { }
        }
        #endregion ugasi

        #region upali
        /// <summary>
        /// RunWorkerAsync throws InvalidOperationException when backgroundWorker1 is already busy.
        /// The catch swallows it, so a second call while a run is in progress does nothing.
        /// </summary>
        public void upali()
        {
            try
            {
                backgroundWorker1.RunWorkerAsync();
            }
            catch { }
        }
        /// <summary>
        /// Both workers share one try block. If backgroundWorker5 is busy and throws,
        /// backgroundWorker6 is not started either.
        /// </summary>
        public void upali1()
        {
            try
            {
                backgroundWorker5.RunWorkerAsync();
                backgroundWorker6.RunWorkerAsync();
            }
            catch { }
        }
        #endregion upali

        #region ugasi1
        /// <summary>
        /// Testing WorkerSupportsCancellation before each CancelAsync avoids the
        /// InvalidOperationException. It also lets each worker be cancelled independently of the
        /// other's setting.
        /// </summary>
        public void ugasi1()
        {
            try
            {
                if (backgroundWorker5.WorkerSupportsCancellation == true)
                {
                    backgroundWorker5.CancelAsync();
                }
                if (backgroundWorker6.WorkerSupportsCancellation == true)
                {
                    backgroundWorker6.CancelAsync();
                }

            }
            catch { }
        }
        #endregion ugasi1

        #region status
        /// <summary>
        /// Sends one ICMP echo with a 32-byte zero buffer to google.com and waits up to 1000 ms,
        /// blocking the calling thread for that time. label50 becomes "OK" on success and empty on
        /// any other status. An exception, such as a failed name lookup, leaves label50 unchanged.
        /// </summary>
        private void status()
        {
            try
            {
                using (Ping ping = new Ping())
                {
                    string host = "google.com";
                    byte[] buffer = new byte[32];
                    int timeout = 1000;
                    PingOptions options = new PingOptions();

                    PingReply reply = ping.Send(host, timeout, buffer, options);
                    if (reply.Status == IPStatus.Success)
                    {
                        label50.Text = "OK";
                    }
                    else
                    {
                        label50.Text = "";
                    }
                }
            }
            catch (Exception) { }
        }

        #endregion status

        #region Form1_Load
        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {

                // The loading caption and a progress bar at 90 stay visible while the startup
                // steps below run on the UI thread.
                progressBar1.Visible = true;
                progressBar1.Value = 90;
                Text = "The program is loading. Please wait ...";
                label4.Text = "The program is loading. Please wait ...";


                provjeradalijepokrenutprogram();
                if (mutex == null)
                    return;
                // Order matters: textBox7 and textBox16 are filled before onlajnsve tests them,
                // and deletesve runs before onlajnsve.
                sha1utextbox7();
                sha256utextbox16();
                drajvsve();
                deletesve();
                onlajnsve();
                timer7.Start();
                form1 = this;

                // textBox28 records the selected algorithm as "sha-1" or "sha-256". If neither
                // radio button is checked, it keeps whatever text it had.
                if (radioButton1.Checked)
                    textBox28.Text = "sha-1";
                if (radioButton2.Checked)
                    textBox28.Text = "sha-256";


                // panel1 becomes a child of textBox29, docked to the left edge with a transparent
                // background, so it is drawn inside the text box rather than beside it. The
                // Controls.Add that follows targets the same parent.
                panel1.Parent = textBox29;

                textBox29.Controls.Add(panel1);
                panel1.BackColor = Color.Transparent; 
                panel1.Cursor = Cursors.Default;
                panel1.Dock = DockStyle.Left;
                filltextbox20();

            }
            catch
            {

            }
        }
        #endregion Form1_Load

        #region timer1_Tick
        /// <summary>
        /// Zbir runs first and SumAndDisplay second. The timers are stopped only when ProgressBar
        /// has reached 100, but the reset and hiding after that block run on every tick, whatever
        /// the value was.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            #region metoda zbir
            Zbir();
            #endregion metoda zbir

            #region metoda sumdisplay
            SumAndDisplay();
            #endregion metoda sumdisplay
           
            #region zaustavi timere
            // The check has to come before ProgressBar.Value is set to 0 further down. Stopping
            // stopWatch here freezes the elapsed time that the save handler later writes from
            // mylabel.
            if (ProgressBar.Value == 100)
            {
                stopWatch.Stop();
                mytimer.Enabled = false;
                timer2.Enabled = false;
                timer2.Stop();
                timer1.Stop();
                label10.Visible = false;
                mylabel.Visible = false;
                label11.Visible = false;
            }
            #endregion zaustavi timere

            // After this reset the bar reads 0, so a later tick no longer passes the 100 test
            // unless something sets the value again first.
            ProgressBar.Value = 0;
            ProgressBar.Visible = false;

            Text = "Windows and Office Genuine ISO Verifier v.11.21.45.24";

            textBox6.Visible = false;
            label3.Visible = false;
            panel2.Visible = false;
            panel3.Visible = false;
            panel5.Visible = false;
            panel6.Visible = false;
            label25.Visible = false;
            label23.Visible = false;
            label24.Visible = false;
        }
        #endregion timer1_Tick

        #region btnClear_Click
        //metoda za clear
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {

                // verifyiso_Click relabels btnClear to "Exit" while a verification runs. Kill ends
                // the process at once, so the image assignment after it, Form1_FormClosing and
                // deletesve do not run on this path.
                if (btnClear.Text == "Exit")
                {
                    Process.GetCurrentProcess().Kill();
                    btnClear.Image = Resources.exit;
                }
                // Only FileTextBox is tested. Other boxes can still hold text while the path is
                // empty, and the user is told the boxes are empty anyway.
                if (string.IsNullOrEmpty(FileTextBox.Text))
                {
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    MsgBox.Show("Text boxes are already empty!", Text, MsgBox.Buttons.OK, MsgBox.Icon.Info);
                    return;

                }
                else
                {
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    DialogResult d = MsgBox.Show("Do you want to delete content?", "Warning - Delete", MsgBox.Buttons.YesNo, MsgBox.Icon.Warning);
                    // On Yes, the path, result, file name, textBox29, checksum and title labels
                    // are cleared, the result icons and size labels are hidden, and verification
                    // is disabled until a new path is chosen.
                    if (d == DialogResult.Yes)
                    {
                        FileTextBox.Text = "";
                        textBox1.Text = "";
                        textBox4.Text = "";
                        textBox29.Text = "";
                        txtSHA1HashData.Text = "";
                        lblTitle6.Text = "";
                        lblTitle5.Text = "";
                        pictureBox1.Visible = false;
                        pictureBox2.Visible = false;
                        pictureBox3.Visible = false;
                        label6.Visible = false;
                        label7.Visible = false;
                        verifyiso.Enabled = false;
                        verifyISOFileToolStripMenuItem.Enabled = false;


                    }
                    if (d == DialogResult.No)
                        return;
                }
            }
            catch
            {
            }
        }
        #endregion btnClear_Click

        #region Form1_FormClosing
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // A second copy has a null mutex, so it closes without asking anything.
                if (mutex == null)
                    return;
                // The exit prompt appears only when lastSaved matches neither the shown file name
                // nor the shown checksum. After a save, lastSaved holds the checksum, so closing
                // right after a save skips the prompt.
                if (lastSaved != textBox4.Text && lastSaved != txtSHA1HashData.Text)
                {
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    DialogResult d = MsgBox.Show("Do you want to exit?", "Exit", MsgBox.Buttons.YesNo, MsgBox.Icon.Question);

                    // Yes runs deletesve and returns without setting e.Cancel, so the form closes.
                    if (d == DialogResult.Yes)
                    {
                        deletesve();
                        return;
                    }

                    // No cancels the close. deletesve still runs first, so choosing to stay also
                    // removes what deletesve removes. An empty checksum or result also cancels the
                    // close when Yes was not chosen.
                    if (d == DialogResult.No || txtSHA1HashData.Text == "" || textBox1.Text == "")
                    {
                        deletesve();
                        e.Cancel = true;
                    }
                }
            }
            catch { }
        }
        #endregion Form1_FormClosing

        #region izadji
        /// <summary>
        /// The five helpers run in a fixed order inside one try block. An exception in one of them
        /// skips all that follow it.
        /// </summary>
        void deletesve()
        {
            try
            {
                delupdtponline();
                delupdtponlineA();
                delhomepage();
                delhomepage1();
                delupdtefiles();
            }
            catch { }
        }
        /// <summary>
        /// GetDirectoryName of a path ending in a separator returns that directory itself,
        /// "c:\Windows\System32", and "/msbd.sys" is then appended; Windows accepts the mixed
        /// separators. Errors such as a refused deletion are swallowed.
        /// </summary>
        void delsha256()
        {
            string tempdir = Path.GetDirectoryName(@"c:\Windows\System32\") + "/msbd.sys";
            try
            {
                if (File.Exists(tempdir))
                    File.Delete(tempdir);
                else
                    return;

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Close raises Form1_FormClosing, which may ask for confirmation and call deletesve again.
        /// Clicking here therefore can run deletesve twice.
        /// </summary>
        private void izlaz_Click(object sender, EventArgs e)
        {
            try
            {
                deletesve();
                this.Close();
            }

            catch
            {

            }
        }
        #endregion izadji

        #region rename
        /// <summary>
        /// Copies the path into textBox8 and its directory into textBox17, the shown file name into
        /// textBox9, and the first result line into textBox19, textBox18 and textBox10. When
        /// textBox1 is empty, Lines is an empty array, so Lines[0] throws and the catch leaves the
        /// boxes after textBox9 unchanged.
        /// </summary>
        private void rename()
        {
            try
            {
                textBox8.Text = FileTextBox.Text;
                string fileName = textBox8.Text;
                textBox17.Text = Path.GetDirectoryName(fileName);



                textBox9.Text = textBox4.Text;
                textBox19.Text = textBox1.Lines[0];
                textBox18.Text = textBox19.Text;
                textBox10.Text = textBox19.Text;


                // The two tests are complements. Renaming is enabled only when the first result
                // line differs from the current file name; for example, "a.iso" against "b.iso"
                // enables it, and "a.iso" against "a.iso" disables it.
                if (textBox9.Text == textBox18.Text)
                {
                    renameToolStripMenuItem.Enabled = false;
                }
                if (textBox9.Text != textBox18.Text)
                {
                    renameToolStripMenuItem.Enabled = true;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Removes everything before the first colon and keeps the colon itself. For example,
        /// "SHA-1: abc" becomes ": abc". Text with no colon is left unchanged.
        /// </summary>
        private void removebefore()
        {
            try
            {
                string str = textBox19.Text;
                int ind = str.IndexOf(":");
                if (ind != -1)
                    textBox19.Text = str.Remove(0, ind);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Removes everything before the first "- " and keeps the dash. For example, "Name -
        /// Win.iso" becomes "- Win.iso". Text without "- " is left unchanged.
        /// </summary>
        private void removebefore1()
        {
            try
            {
                string str = textBox19.Text;
                int ind = str.IndexOf("- ");
                if (ind != -1)
                    textBox19.Text = str.Remove(0, ind);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Result text enables saving. Empty result text disables saving and renaming and clears
        /// the helper boxes that rename fills. Empty text then makes Lines[0] throw, which skips
        /// both the not-found test and rename.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            try
            {
               
                    if (textBox1.TextLength > 0)

                        saveVerificationDataToolStripMenuItem.Enabled = true;

                    if (textBox1.TextLength == 0)
                    {

                        saveVerificationDataToolStripMenuItem.Enabled = false;
                        textBox8.Text = "";
                        textBox9.Text = "";
                        textBox10.Text = "";
                        textBox17.Text = "";
                        textBox18.Text = "";
                        textBox19.Text = "";

                    renameToolStripMenuItem.Enabled = false;
                    }
                // rename runs after this test and sets renameToolStripMenuItem again from its own
                // comparison, so that comparison decides the item's final state.
                if (textBox1.Lines[0] == "Hash is not found in base!")
                {
                    renameToolStripMenuItem.Enabled = false;

                }
                rename();
                
            }
            catch { }
        }
        #endregion rename

        #region verify
        /// <summary>
        /// The dialog starts in textBox2's folder and suggests the file name plus ".txt".
        /// FilterIndex 2 selects "All files". The StreamWriter replaces any existing file, which
        /// OverwritePrompt asks about first.
        /// </summary>
        private void saveVerificationDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.saveFileDialog1.OverwritePrompt = true;
                this.saveFileDialog1.Title = "Save result of verification";
                this.saveFileDialog1.InitialDirectory = textBox2.Text;
                this.saveFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
                this.saveFileDialog1.FilterIndex = 2;
                this.saveFileDialog1.RestoreDirectory = true;
                this.saveFileDialog1.DefaultExt = ".txt";
                this.saveFileDialog1.FileName = textBox4.Text + ".txt";
                if (this.saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    using (StreamWriter s = new StreamWriter(this.saveFileDialog1.FileName))
                    {
                        // The report is written in this order: window title, separator, file name,
                        // result, size, elapsed time, speed, checksum, second result line, date
                        // and time. Each part is ended with an explicit "\r\n".
                        s.Write(Text);
                        s.Write("\r\n");

                        s.Write("--------------------------------------------------");
                        s.Write("\r\n");
                        s.Write("\r\n");

                        s.Write("Name verified the file:");
                        s.Write("\r\n");

                        s.Write(textBox4.Text);
                        s.Write("\r\n");
                        s.Write("\r\n");
                       

                        s.Write("Result of verification:");
                        // Only when textBox1 is shown in red is lblTitle5's text written before
                        // the first result line.
                        if (textBox1.ForeColor == Color.Red)
                        {
                            s.Write("\r\n");
                            s.Write(lblTitle5.Text);
                        }
                        s.Write("\r\n");
                        s.Write(textBox1.Lines[0]);
                        s.Write("\r\n");
                     

                        s.Write("File size: ");
                        s.Write(label7.Text);
                        s.Write("\r\n");
                       
                        s.Write("\r\n");


                        s.Write("Elapsed time of verification: |  ");
                        s.Write(mylabel.Text);

                        // Only the exact text "00:01  | " gets the singular "second.". Any other
                        // value, for example "00:05  | ", gets "minutes/seconds.".
                        if (mylabel.Text == "00:01  | ")
                        {
                            s.Write("second.");
                        }
                        else
                        {
                            s.Write("minutes/seconds.");
                        }
                        s.Write("\r\n");
                        s.Write("Average speed is about: ");
                        s.Write(label15.Text);
                        s.Write("\r\n");

                        s.Write("\r\n");

                        // With neither radio button checked, no checksum line is written, but the
                        // line break after it still is.
                        if (radioButton1.Checked)
                        {
                            s.Write("SHA-1: " + txtSHA1HashData.Text);
                        }
                        if (radioButton2.Checked)
                        {
                            s.Write("SHA-256: " + txtSHA1HashData.Text);
                        }

                        s.Write("\r\n");
                        // Lines[1] needs at least two result lines. With fewer, the exception is
                        // caught, the using block still flushes what was written, and lastSaved
                        // and the success message are skipped.
                        s.Write(textBox1.Lines[1]);
                        s.Write("\r\n");
                        s.Write("\r\n");


                        s.Write("Date and time of verification:  ");
                        s.Write(label12.Text);
                        

                        textBox1.Focus();
                        // lastSaved is set twice, so only the checksum is kept.
                        // Form1_FormClosing compares lastSaved with the checksum and file name to
                        // decide whether to ask before exiting.
                        lastSaved = textBox4.Text;
                        lastSaved = txtSHA1HashData.Text;
                        textBox1.Select(0, 0);
                        MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                        MsgBox.Show("Result of verification have been saved!", Text, MsgBox.Buttons.OK, MsgBox.Icon.Info);
     
                        }

                    }
                
            }
            catch { }
        }
        private void verifyiso_Click(object sender, EventArgs e)
        {
            try
            {
               
                // Verification is refused when the path, which the worker opens, is empty.
                if (FileTextBox.Text == "")
                {
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    MsgBox.Show("Please find path to the file!", "Windows and Office Genuine ISO Verifier", MsgBox.Buttons.OK, MsgBox.Icon.Info);
                    return;

                }
               
                // The controls that could change the file or algorithm during the run are
                // disabled. ControlBox false hides the title-bar buttons, and the "Exit" caption
                // turns btnClear_Click into a process kill.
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
               
                textBox4.Focus();
                textBox4.Select(0, 0);
                panel2.Visible = true;
                panel2.BackgroundImage = Resources.SHAU;
                panel5.Visible = false;
                label3.Visible = true;
                mylabel.Visible = true;
                label11.Visible = true;
                label10.Visible = true;
                label10.Text = "Checksum calculating...";
                GenerateHashButton.Enabled = false;
                verifyiso.Enabled = false;

               

                SelectFileButton.Enabled = false;

                fajlToolStripMenuItem.Enabled = false;
                helpPomocToolStripMenuItem.Enabled = false;
                newVersionToolStripMenuItem.Enabled = false;
                windowToolStripMenuItem.Enabled = false;
                // Clearing textBox1 fires textBox1_TextChanged with empty text, which disables
                // saving until a new result arrives.
                txtSHA1HashData.Text = "";
                textBox1.Text = "";
                lblTitle6.Visible = false;
                lblTitle5.Visible = false;
                pictureBox1.Visible = false;
                pictureBox2.Visible = false;
                radioButton1.Enabled = false;
                radioButton2.Enabled = false;
                #region worker and timers
                // The worker receives the path as its argument, and timers 2, 4 and 5 start
                // alongside it.
                BackgroundWorker.RunWorkerAsync(this.FileTextBox.Text);
                timer2.Enabled = true;
                timer2.Start();

                timer4.Enabled = true;
                timer4.Start();

                timer5.Enabled = true;
                timer5.Start();

         

                 

                label23.Visible = true;
                label23.ForeColor = Color.Yellow;
                label25.Visible = true;
                #endregion worker and timers

                #region stopwatch
                // A new Stopwatch is created for each run, so the elapsed time starts at zero.
                // timer1_Tick stops it once the bar reaches 100.
                stopWatch = new Stopwatch();
               
                mytimer.Enabled = true;
                stopWatch.Start();
                #endregion stopwatch

               

                // When label20 reads "5", textBox6 is shown at 186 by 21. AutoSize must be false
                // first, or the text box would keep its font-based height.
                if (label20.Text == "5")
                {

                    textBox6.Visible = true;
                    textBox6.BackColor = Color.FromArgb(38, 45, 73);
                    textBox6.AutoSize = false;

                    textBox6.Size = new Size(186, 21);
                }
            }
            catch
            { }
        }
        #endregion verify

        #region enable/disable
        /// <summary>
        /// Re-enables the same five controls that disable turns off. The download paths call it on
        /// every outcome they handle.
        /// </summary>
        private void enable()
        {
            try
            {
                menuStrip1.Enabled = true;
                FileTextBox.Enabled = true;
                SelectFileButton.Enabled = true;
                groupBox2.Enabled = true;
                groupBox1.Enabled = true;
            }
            catch { }

        }

        /// <summary>
        /// Locks the menu, path box, file button and both group boxes while a download is in
        /// progress.
        /// </summary>
        private void disable()
        {
            try
            {
                menuStrip1.Enabled = false;
                FileTextBox.Enabled = false;
                SelectFileButton.Enabled = false;
                groupBox2.Enabled = false;
                groupBox1.Enabled = false;
            }
            catch { }
        }
        #endregion enable/disable

        #region Download
        /// <summary>
        /// The link is the ninth line of textBox23. With fewer than nine lines, the exception
        /// happens before disable runs, and the catch shows the message and calls enable. A
        /// malformed link throws UriFormatException the same way.
        /// </summary>
        private void Download()
        {
            try
            {
                string downLoadLink = textBox23.Lines[8];

                disable();
                // Of the four buttons, only button8 stays visible during this download.
                // DownloadCompleted clicks it when the download fails.
                button8.Visible = true;
                button9.Visible = false;
                button10.Visible = false;
                button11.Visible = false;
                ProgressBar.Visible = true;
                ProgressBar.Value = 0;
                pictureBox4.Visible = true;
                label10.Visible = true;
                label10.Text = "           Downloading...";
                label3.Visible = true;
                label3.Text = "0%";
                Text = "Downloading, please wait...";
                label4.Text = "Downloading, please wait...";
                // The handlers are removed before they are added, so a repeated download on the
                // same WebClient fires DownloadCompleted and DownloadProgressChanged once.
                webClient.DownloadFileCompleted -= new AsyncCompletedEventHandler(DownloadCompleted);
                webClient.DownloadProgressChanged -= new DownloadProgressChangedEventHandler(DownloadProgressChanged);
                webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(DownloadCompleted);
                webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(DownloadProgressChanged);
                webClient.DownloadFileAsync(new Uri(downLoadLink), Path.GetDirectoryName(Application.ExecutablePath) + "/Windows and Office Genuine ISO Verifier.rar");
            }
            catch
            {
                // Any archive already at the target path is deleted, so no leftover file remains,
                // and the controls are enabled again.
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                MsgBox.Show("Download is not possible!\r\nCheck your connection.", Text, MsgBox.Buttons.OK, MsgBox.Icon.Info);

                if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "/Windows and Office Genuine ISO Verifier.rar"))
                {
                    File.Delete(Path.GetDirectoryName(Application.ExecutablePath) + "/Windows and Office Genuine ISO Verifier.rar");
                }

                enable();
            }
        }
        /// <summary>
        /// WebClient raises this event through the synchronization context captured when
        /// DownloadFileAsync was called on the UI thread, so controls can be set directly.
        /// ProgressPercentage runs from 0 to 100; for example, 512 of 2048 bytes gives 25.
        /// </summary>
        private void DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            ProgressBar.Value = e.ProgressPercentage;
            label3.Text = e.ProgressPercentage + "%";
        }
        /// <summary>
        /// Handles three outcomes in order: cancelled, then failed or empty, then a non-empty
        /// archive. The interface is restored on each path that reaches its end.
        /// </summary>
        private void DownloadCompleted(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                // Every control that Download changed is restored. The cancellation message
                // appears only when an archive file existed and was deleted.
                if (e.Cancelled)
                {
                    ProgressBar.Visible = false;
                    enable();
                    textBox2.Text = "";
                    label3.Visible = false;
                    label10.Visible = false;
                    button8.Visible = false;
                    button9.Visible = false;
                    button10.Visible = false;
                    button11.Visible = false;

                    Text = "Windows and Office Genuine ISO Verifier v.11.21.45.24";

                    label4.Text = "Ready";
                    pictureBox4.Visible = false;
                    if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "/Windows and Office Genuine ISO Verifier.rar"))
                    {
                        File.Delete(Path.GetDirectoryName(Application.ExecutablePath) + "/Windows and Office Genuine ISO Verifier.rar");
                        MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                        MsgBox.Show("The download has been is cancelled!", "Windows and Office Genuine ISO Verifier v.11.21.45.24", MsgBox.Buttons.OK, MsgBox.Icon.Info);
                    }

                    return;
                }
                else
                {
                    System.IO.FileInfo archive = new System.IO.FileInfo(Path.GetDirectoryName(Application.ExecutablePath) + "/Windows and Office Genuine ISO Verifier.rar");
                    // A failed download (a partial file or none) and a zero-length file count as
                    // not possible. The archive is deleted and the controls are re-enabled.
                    if (e.Error != null || archive.Length == 0)
                    {
                        MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                        MsgBox.Show("Download is not possible!\r\nCheck your connection.", Text, MsgBox.Buttons.OK, MsgBox.Icon.Info);

                        // button8's click handler runs here, while button8 is still shown, before
                        // the empty file is deleted.
                        button8.PerformClick();
                        label3.Visible = false;
                        label10.Visible = false;
                        button8.Visible = false;
                        button9.Visible = false;
                        button10.Visible = false;
                        button11.Visible = false;

                        label4.Text = "Ready";
                        Text = "Windows and Office Genuine ISO Verifier v.11.21.45.24";
                        if (File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "/Windows and Office Genuine ISO Verifier.rar"))
                        {
                            File.Delete(Path.GetDirectoryName(Application.ExecutablePath) + "/Windows and Office Genuine ISO Verifier.rar");
                        }

                        enable();
                        return;
                    }
                    else
                    {
                        // label52 is read after FileSize3 runs. Three pool tasks then sleep 7000,
                        // 7050 and 7100 ms and use Invoke to put back "Ready", the regular font
                        // and the normal title on the UI thread, one after another.
                        if (archive.Length > 0)
                        {
                            FileSize3();
                            ProgressBar.Visible = false;
                            button8.Visible = false;
                            button9.Visible = false;
                            button10.Visible = false;
                            button11.Visible = false;
                            enable();
                            textBox2.Text = "";
                            label3.Visible = false;
                            label10.Visible = false;
                            pictureBox4.Visible = false;
                            Text = "Download completed! File size: " + label52.Text;
                            label4.Text = "Download completed! File size: " + label52.Text;
                            label4.Font = new Font("Segoe UI", 10, FontStyle.Bold);
                            Task.Factory.StartNew(() =>
                            {
                                Thread.Sleep(7000);
                                this.Invoke(new Action(() => label4.Text = "Ready"));
                            });
                            Task.Factory.StartNew(() =>
                            {
                                Thread.Sleep(7050);
                                this.Invoke(new Action(() => label4.Font = new Font("Segoe UI", 10, FontStyle.Regular)));
                            });
                            Task.Factory.StartNew(() =>
                            {
                                Thread.Sleep(7100);
                                this.Invoke(new Action(() => Text = "Windows and Office Genuine ISO Verifier v.11.21.45.24"));
                            });
                        }
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same flow as Download, using the tenth line of textBox23, webClient1, button9 and the
        /// Desktop as the target folder.
        /// </summary>
        private void Download1()
        {
            try
            {
                string downLoadLink = textBox23.Lines[9];
               
                disable();
                button9.Visible = true;
                button8.Visible = false;
                button10.Visible = false;
                button11.Visible = false;
                ProgressBar.Visible = true;
                ProgressBar.Value = 0;
                pictureBox4.Visible = true;
                label10.Visible = true;
                label10.Text = "           Downloading...";
                label3.Visible = true;
                label3.Text = "0%";
                Text = "Downloading, please wait...";
                label4.Text = "Downloading, please wait...";
                // As in Download, the handlers are removed before they are added on webClient1.
                webClient1.DownloadFileCompleted -= new AsyncCompletedEventHandler(Download1Completed);
                webClient1.DownloadProgressChanged -= new DownloadProgressChangedEventHandler(Download1ProgressChanged);
                webClient1.DownloadFileCompleted += new AsyncCompletedEventHandler(Download1Completed);
                webClient1.DownloadProgressChanged += new DownloadProgressChangedEventHandler(Download1ProgressChanged);

                webClient1.DownloadFileAsync(new Uri(downLoadLink), Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Windows and Office Genuine ISO Verifier.rar");
            }
            catch
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                MsgBox.Show("Download is not possible!\r\nCheck your connection.", Text, MsgBox.Buttons.OK, MsgBox.Icon.Info);
                if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Windows and Office Genuine ISO Verifier.rar"))
                {
                    File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Windows and Office Genuine ISO Verifier.rar");
                }
                enable();
            }
        }
        /// <summary>
        /// Same progress display as DownloadProgressChanged, fed by webClient1.
        /// </summary>
        private void Download1ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            ProgressBar.Value = e.ProgressPercentage;
            label3.Text = e.ProgressPercentage + "%";
        }
        /// <summary>
        /// Same three outcomes as DownloadCompleted, for the Desktop archive. The success path
        /// reads label52 after FileSize4 runs.
        /// </summary>
        private void Download1Completed(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled)
                {
                    ProgressBar.Visible = false;
                    enable();
                    textBox2.Text = "";
                    label3.Visible = false;
                    label10.Visible = false;
                    button9.Visible = false;
                    button8.Visible = false;
                    button10.Visible = false;
                    button11.Visible = false;

                    Text = "Windows and Office Genuine ISO Verifier v.11.21.45.24";

                    label4.Text = "Ready";
                    pictureBox4.Visible = false;
                    if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Windows and Office Genuine ISO Verifier.rar"))
                    {
                        File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Windows and Office Genuine ISO Verifier.rar");
                        MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                        MsgBox.Show("The download has been is cancelled!", "Windows and Office Genuine ISO Verifier v.11.21.45.24", MsgBox.Buttons.OK, MsgBox.Icon.Info);
                    }

                    return;
                }
                else
                {
                    System.IO.FileInfo archive = new System.IO.FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Windows and Office Genuine ISO Verifier.rar");
                    // A failed or empty Desktop download is not possible, the same rule as in
                    // DownloadCompleted.
                    if (e.Error != null || archive.Length == 0)
                    {
                        MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                        MsgBox.Show("Download is not possible!\r\nCheck your connection.", Text, MsgBox.Buttons.OK, MsgBox.Icon.Info);

                        // button9's click handler runs while button9 is still shown, before the
                        // empty file is deleted.
                        button9.PerformClick();
                        label3.Visible = false;
                        label10.Visible = false;
                        button8.Visible = false;
                        button9.Visible = false;
                        button10.Visible = false;
                        button11.Visible = false;

                        label4.Text = "Ready";
                        Text = "Windows and Office Genuine ISO Verifier v.11.21.45.24";
                        if (File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Windows and Office Genuine ISO Verifier.rar"))
                        {
                            File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Windows and Office Genuine ISO Verifier.rar");
                        }

                        enable();
                        return;
                    }
                    else
                    {
                        if (archive.Length > 0)
                        {
                            // The success message names the Desktop. The same three delayed tasks
                            // restore the status text, font and title about seven seconds later.
                            FileSize4();
                            ProgressBar.Visible = false;
                            button9.Visible = false;
                            button8.Visible = false;
                            button10.Visible = false;
                            button11.Visible = false;
                            enable();
                            textBox2.Text = "";

                            label3.Visible = false;
                            label10.Visible = false;
                            pictureBox4.Visible = false;
                            Text = "Download on Desktop is completed! File size: " + label52.Text;
                            label4.Text = "Download on Desktop is completed! File size: " + label52.Text;
                            label4.Font = new Font("Segoe UI", 10, FontStyle.Bold);
                            Task.Factory.StartNew(() =>
                            {
                                Thread.Sleep(7000);
                                this.Invoke(new Action(() => label4.Text = "Ready"));
                            });
                            Task.Factory.StartNew(() =>
                            {
                                Thread.Sleep(7050);
                                this.Invoke(new Action(() => label4.Font = new Font("Segoe UI", 10, FontStyle.Regular)));
                            });
                            Task.Factory.StartNew(() =>
                            {
                                Thread.Sleep(7100);
                                this.Invoke(new Action(() => Text = "Windows and Office Genuine ISO Verifier v.11.21.45.24"));
                            });
                        }
                    }
                }
            }
            catch
            {
            }
        }
        #endregion Download
    }
}
