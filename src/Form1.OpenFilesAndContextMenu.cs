/*
 * Handles choosing files to verify, showing hashing progress, offering a SHA-256 retry, setting
 * tooltips, and adding or removing shell context-menu verbs in the registry. In single mode,
 * opensingle loads one chosen file into the path boxes and picks a type icon for it; in multiple
 * mode, openmultiple appends each newly chosen file to listView1 with its size, extension, a
 * gigabyte figure and its creation time. hashes256 puts the form into a busy state and passes the
 * path in FileTextBox to backgroundWorker2, whose progress reports drive
 * BackgroundWorker_ProgressChanged. path reads three flag values from three registry hives into
 * label31, label32 and label33, and from them either writes the .exe, .iso and .img verbs or
 * deletes them, updating the context-menu item to match. The flag setters and registry deleters
 * swallow every exception, so a failed registry access shows no error.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Drawing.Imaging;
using Microsoft.Win32;
using xDialog;
using System.Windows.Forms;
using System.Diagnostics;
using Properties = WindowsGenuine_ISOVerifier.Properties;

namespace Md5Creator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// When the worker was started from the UI thread, this runs on that thread for each
        /// ReportProgress call, so it can set controls directly. The percentage goes to the bar, to
        /// label3 with a percent sign, and to label20 as bare text, which the later checks compare
        /// as a string.
        /// </summary>
        private void BackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The reported percentage must lie between the bar's Minimum and Maximum, or setting
            // Value throws ArgumentOutOfRangeException.
            this.ProgressBar.Value = e.ProgressPercentage;
            this.label3.Text = e.ProgressPercentage + "%";
            this.label20.Text = this.ProgressBar.Value.ToString();
            this.label4.Text = "Operations are in progress, please wait...";
            // From 98 percent up, label23 takes label24's text and turns lime. hashes256 sets
            // label23 yellow when a run starts, so the colour change marks the end of the run.
            if (this.ProgressBar.Value >= 98)
            {
                this.label23.Text = this.label24.Text;
                this.label23.ForeColor = Color.Lime;
            }
            // label20 was just set from the bar, so this matches only a report of exactly 5.
            // textBox6 then becomes visible, and nothing in this handler hides it again.
            if (this.label20.Text == "5")
            {
                this.textBox6.Visible = true;
            }
            // Reports of 99 and 100 both pin the remaining-time text to zero. Other values leave
            // textBox6's text unchanged here.
            if (this.ProgressBar.Value == 99)
            {
                this.textBox6.Text = "Time Remaining: 00 sec";
            }
            if (this.ProgressBar.Value == 100)
            {
                this.textBox6.Text = "Time Remaining: 00 sec";
            }
        }           
       
        /// <summary>
        /// Offers a SHA-256 check after the SHA-1 lookup has failed. On Yes it switches the form
        /// into its running state and starts backgroundWorker2 on the selected file.
        /// </summary>
        private void hashes256()
        {
            // && binds tighter than ||, so the prompt appears whenever textBox24 holds "3",
            // whatever textBox1 shows. For "2", the first line of textBox1 must also be the
            // not-found message.
            if (this.textBox1.Lines[0] == "Hash is not found in base!" && this.textBox24.Text == "2" || this.textBox24.Text == "3")
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                DialogResult dialogResult = MsgBox.Show(("Maybe database of SHA1 for this file is not available.\r\n" + "Try checking using SHA-256? "), "NOT GENUINE (MSDN)", MsgBox.Buttons.YesNo, MsgBox.Icon.Warning);
                // On Yes the form is locked for the run: file choice, menus, radio buttons and the
                // generate button are disabled, the control box is hidden, btnClear becomes Exit,
                // and the progress controls appear before the worker starts.
                if (dialogResult == DialogResult.Yes)
                {
                    this.button7.Visible = false;
                    this.button6.Visible = false;
                    this.pictureBox3.Visible = true;
                    this.textBox1.Visible = true;
                    this.textBox11.Visible = false;
                    this.ProgressBar.Visible = true;
                    // radioButton2 is checked here and both radio buttons are disabled further
                    // down, so the SHA-256 choice cannot be changed while the run is going.
                    this.radioButton2.Checked = true;
                    this.label6.Visible = true;
                    this.label7.Visible = true;
                    this.ControlBox = false;
                    this.button1.Visible = true;
                    this.button2.Visible = false;
                    this.btnClear.Text = "Exit";
                    this.btnClear.Image = Properties.Resources.exit;
                    this.textBox4.Focus();
                    this.textBox4.Select(0, 0); 
                    this.panel2.Visible = true;
                    this.panel2.BackgroundImage = Properties.Resources.SHA256U;
                    this.panel5.Visible = false;
                    this.label3.Visible = true;
                    this.mylabel.Visible = true;
                    this.label11.Visible = true;
                    this.label10.Visible = true;
                    this.label10.Text = "Checksum calculating...";
                    this.GenerateHashButton1.Enabled = false;
                    this.verifyISOFileToolStripMenuItem.Enabled = false;
                    this.SelectFileButton.Enabled = false;
                    this.fajlToolStripMenuItem.Enabled = false;
                    this.label2.Text = "SHA-256";
                    this.label2.Location = new Point(48, 56);
                    this.label4.Text = "Ready";
                    this.label16.Visible = false;
                    this.label15.Text = "";
                    this.verifyISOFileToolStripMenuItem.Enabled = false;
                    this.SelectFileButton.Enabled = false;
                    this.fajlToolStripMenuItem.Enabled = false;
                    this.helpPomocToolStripMenuItem.Enabled = false;
                    this.newVersionToolStripMenuItem.Enabled = false;
                    this.windowToolStripMenuItem.Enabled = false;
                    // Earlier results are cleared before the new run starts, so stale text is not
                    // mistaken for its outcome.
                    this.txtSHA1HashData.Text = "";
                    this.textBox1.Text = "";
                    this.lblTitle6.Visible = false;
                    this.lblTitle5.Visible = false;
                    this.pictureBox1.Visible = false;
                    this.pictureBox2.Visible = false;
                    this.radioButton1.Enabled = false;
                    this.radioButton2.Enabled = false;
                    // The path in FileTextBox is passed as the worker's argument.
                    // backgroundWorker2 must be idle at this point, because RunWorkerAsync throws
                    // InvalidOperationException while the worker is busy.
                    this.backgroundWorker2.RunWorkerAsync(this.FileTextBox.Text);
                    this.timer2.Enabled = true;
                    this.timer2.Start();
                    this.timer4.Enabled = true;
                    this.timer4.Start();
                    this.timer5.Enabled = true;
                    this.timer5.Start();
                    this.label23.Visible = true;
                    this.label23.ForeColor = Color.Yellow;
                    this.button6.Enabled = true;
                    this.label25.Visible = true;
                    // A new Stopwatch is created for each run, so the elapsed time starts from
                    // zero instead of adding on to an earlier run.
                    this.stopWatch = new Stopwatch();
                    this.mytimer.Enabled = true;
                    this.stopWatch.Start();
                    // label20 still holds the last percentage reported before this point, so this
                    // styling of textBox6 applies only if that report was exactly 5.
                    if (this.label20.Text == "5")
                    {
                        this.textBox6.Visible = true;
                        this.textBox6.BackColor = Color.FromArgb(38, 45, 73);
                        this.textBox6.AutoSize = false;
                        this.textBox6.Size = new Size(186, 21);
                    }
                  
                }
                else if (dialogResult == DialogResult.No)
                {
                    // On No, textBox1 is set to just the not-found message, which drops any other
                    // lines it held.
                    this.textBox1.Text = "Hash is not found in base!";
                }
            }
        }
        
        /// <summary>
        /// Lets the user pick one file and loads it as the current target: a type icon, the path
        /// and name boxes, the size fields, and cleared result fields.
        /// </summary>
        private void opensingle()
        {
            this.textBox1.Visible = true;
            this.textBox11.Visible = false;
            this.label6.Visible = true;
            this.label7.Visible = true;
            // label6 and label7 follow whether a file was already chosen, but they are shown again
            // at the end of this method once a new file is accepted.
            if (this.FileTextBox.TextLength == 0)
            {
                this.label6.Visible = false;
                this.label7.Visible = false;
            }
            if (this.FileTextBox.TextLength > 0)
            {
                this.label6.Visible = true;
                this.label7.Visible = true;
            }
            // The first filter entry puts four extensions under one label. With "All files", any
            // type can be picked, and an unlisted type gets the generic icon.
            this.OpenFileDialog.Filter = "ISO File|*.iso;*.esd;*.img;*.exe|All files|*.*";
            // Cancelling returns before any path or result field changes, so the previous file and
            // its results stay in place.
            if (this.OpenFileDialog.ShowDialog() != DialogResult.OK)
                return;
            // listView3 is cleared on each pass, so after the loop it holds only the last file's
            // extension.
            foreach (string fileName in this.OpenFileDialog.FileNames)
            {
                this.listView3.Items.Clear();
                FileInfo fileInfo = new FileInfo(fileName);
                this.listView3.Items.Add(fileInfo.Extension);
                // Matching is by exact string, and only the three spellings listed for each type
                // count. A mixed case such as .iSo matches none of the four tests and gets the
                // generic icon from the last branch.
                if (fileInfo.Extension == ".iso" || fileInfo.Extension == ".ISO" || fileInfo.Extension == ".Iso")
                {
                    this.panel1.Visible = true;
                    this.panel1.BackgroundImage = Properties.Resources.iso24;
                }
                if (fileInfo.Extension == ".img" || fileInfo.Extension == ".IMG" || fileInfo.Extension == ".Img")
                {
                    this.panel1.Visible = true;
                    this.panel1.BackgroundImage = Properties.Resources.img24;
                }
                if (fileInfo.Extension == ".esd" || fileInfo.Extension == ".ESD" || fileInfo.Extension == ".Esd")
                {
                    this.panel1.Visible = true;
                    this.panel1.BackgroundImage = Properties.Resources.esd24;
                }
                if (fileInfo.Extension == ".exe" || fileInfo.Extension == ".EXE" || fileInfo.Extension == ".Exe")
                {
                    this.panel1.Visible = true;
                    this.panel1.BackgroundImage = Properties.Resources.exe24;
                }
                // This test is the negation of the four above: it runs only when the extension
                // matches none of the twelve spellings.
                if (fileInfo.Extension != ".iso" && fileInfo.Extension != ".ISO" && (fileInfo.Extension != ".Iso" && fileInfo.Extension != ".img") && (fileInfo.Extension != ".IMG" && fileInfo.Extension != ".Img" && (fileInfo.Extension != ".esd" && fileInfo.Extension != ".ESD")) && (fileInfo.Extension != ".Esd" && fileInfo.Extension != ".EXE" && (fileInfo.Extension != ".Exe" && fileInfo.Extension != ".exe")))
                {
                    this.panel1.Visible = true;
                    this.panel1.BackgroundImage = Properties.Resources.win24;
                }
            }
            // FileTextBox holds the path that hashes256 later passes to the worker. textBox29
            // shows the path indented by eight spaces, textBox4 shows just the file name, and
            // textBox2 shows the full path again.
            this.FileTextBox.Text = this.OpenFileDialog.FileName;
            this.textBox29.Text = "        " + this.OpenFileDialog.FileName;
            this.textBox4.Text = Path.GetFileName(this.OpenFileDialog.FileName);
            this.textBox2.Text = this.OpenFileDialog.FileName;
            this.FileSize1();
            this.GetFileSize();
            // Result text and result pictures left from any earlier file are cleared, so the new
            // file starts with no verdict shown.
            this.txtSHA1HashData.Text = "";
            this.textBox1.Text = "";
            this.lblTitle5.Text = "";
            this.lblTitle6.Text = "";
            this.textBox8.Text = "";
            this.textBox9.Text = "";
            this.textBox10.Text = "";
            this.textBox17.Text = "";
            this.textBox18.Text = "";
            this.textBox19.Text = "";
            this.pictureBox1.Visible = false;
            this.pictureBox2.Visible = false;
            this.pictureBox3.Visible = false;
            this.label6.Visible = true;
            this.label7.Visible = true;
        }

        /// <summary>
        /// Lets the user pick several files and adds each new one to listView1 as a row of six
        /// columns: folder, name, scaled size, extension, size in gigabytes, and creation time.
        /// </summary>
        private void openmultiple()
        {
            // The dialog here is local and is disposed by the using block, while opensingle reuses
            // the form's OpenFileDialog field.
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "ISO File|*.iso;*.esd;*.img;*.exe|All files|*.*";
                openFileDialog.Multiselect = true;
                // Cancelling returns with listView1 unchanged.
                if (openFileDialog.ShowDialog() != DialogResult.OK)
                    return;
                foreach (string fileName in openFileDialog.FileNames)
                {
                    // Reading Length throws if the file no longer exists. That exception ends the
                    // loop and reaches the catch in SelectFileButton_Click, and rows already added
                    // stay.
                    FileInfo fileInfo = new FileInfo(fileName);
                    // A duplicate is the same file: the same folder and the same name. A
                    // same-named file from another folder, or a name that starts another, is
                    // still added.
                    if (!this.listView1.Items.Cast<ListViewItem>().Any(item => item.Text == fileInfo.DirectoryName && item.SubItems[1].Text == fileInfo.Name))
                    {
                        ListViewItem listViewItem = this.listView1.Items.Add(fileInfo.DirectoryName);
                        listViewItem.SubItems.Add(fileInfo.Name);
                        // The size column is chosen by range, with two decimals: from 1 KB up to 1
                        // MB in KB, from 1 MB up to 1 GB in MB, and from 1 GB up in GB. For
                        // example, 2,048 bytes shows as 2.00 KB.
                        if (fileInfo.Length >= 1024L && fileInfo.Length < 1048576L)
                        {
                            listViewItem.SubItems.Add((fileInfo.Length / 1024.0).ToString("F2") + " KB");
                            listViewItem.SubItems.Add(fileInfo.Extension);
                            // This column is always the size in gigabytes with no unit, so small
                            // files show 0.00. For 2,048 bytes the value is about 0.0000019, which
                            // rounds to 0.00.
                            listViewItem.SubItems.Add((fileInfo.Length / 1073741824.0).ToString("F2"));
                            // CreationTime.ToString() formats the date in the current culture.
                            listViewItem.SubItems.Add(fileInfo.CreationTime.ToString());
                            if (fileInfo.Extension == ".iso" || fileInfo.Extension == ".ISO" || fileInfo.Extension == ".Iso")
                            {
                                // The image list is assigned whenever an icon is chosen. Indices 0
                                // to 4 stand for iso, img, esd, exe and any other type, so they
                                // must follow the order of the images in imageList1.
                                this.listView1.SmallImageList = this.imageList1;
                                listViewItem.ImageIndex = 0;
                            }
                            if (fileInfo.Extension == ".img" || fileInfo.Extension == ".IMG" || fileInfo.Extension == ".Img")
                            {
                                this.listView1.SmallImageList = this.imageList1;
                                listViewItem.ImageIndex = 1;
                            }
                            if (fileInfo.Extension == ".esd" || fileInfo.Extension == ".ESD" || fileInfo.Extension == ".Esd")
                            {
                                this.listView1.SmallImageList = this.imageList1;
                                listViewItem.ImageIndex = 2;
                            }
                            if (fileInfo.Extension == ".exe" || fileInfo.Extension == ".EXE" || fileInfo.Extension == ".Exe")
                            {
                                this.listView1.SmallImageList = this.imageList1;
                                listViewItem.ImageIndex = 3;
                            }
                            // As in opensingle, this is the negation of all twelve spellings
                            // above, and it selects index 4.
                            if (fileInfo.Extension != ".iso" && fileInfo.Extension != ".ISO" && (fileInfo.Extension != ".Iso" && fileInfo.Extension != ".img") && (fileInfo.Extension != ".IMG" && fileInfo.Extension != ".Img" && (fileInfo.Extension != ".esd") && fileInfo.Extension != ".ESD" && (fileInfo.Extension != ".Esd" && fileInfo.Extension != ".EXE") && (fileInfo.Extension != ".Exe" && fileInfo.Extension != ".exe")))
                            {
                                this.listView1.SmallImageList = this.imageList1;
                                listViewItem.ImageIndex = 4;
                            }
                        }
                        else if (fileInfo.Length >= 1048576L && fileInfo.Length < 1073741824L)
                        {
                            // The column layout matches the KB band, with the size divided by
                            // 1,048,576. For example, 52,428,800 bytes shows as 50.00 MB, and 0.05
                            // in the gigabyte column.
                            listViewItem.SubItems.Add((fileInfo.Length / 1048576.0).ToString("F2") + " MB");
                            listViewItem.SubItems.Add(fileInfo.Extension);                                    
                            listViewItem.SubItems.Add((fileInfo.Length / 1073741824.0).ToString("F2"));
                            listViewItem.SubItems.Add(fileInfo.CreationTime.ToString());
                            if (fileInfo.Extension == ".iso" || fileInfo.Extension == ".ISO" || fileInfo.Extension == ".Iso")
                            {
                                this.listView1.SmallImageList = this.imageList1;
                                listViewItem.ImageIndex = 0;
                            }
                            if (fileInfo.Extension == ".img" || fileInfo.Extension == ".IMG" || fileInfo.Extension == ".Img")
                            {
                                this.listView1.SmallImageList = this.imageList1;
                                listViewItem.ImageIndex = 1;
                            }
                            if (fileInfo.Extension == ".esd" || fileInfo.Extension == ".ESD" || fileInfo.Extension == ".Esd")
                            {
                                this.listView1.SmallImageList = this.imageList1;
                                listViewItem.ImageIndex = 2;
                            }
                            if (fileInfo.Extension == ".exe" || fileInfo.Extension == ".EXE" || fileInfo.Extension == ".Exe")
                            {
                                this.listView1.SmallImageList = this.imageList1;
                                listViewItem.ImageIndex = 3;
                            }
                            if (fileInfo.Extension != ".iso" && fileInfo.Extension != ".ISO" && (fileInfo.Extension != ".Iso" && fileInfo.Extension != ".img") && (fileInfo.Extension != ".IMG" && fileInfo.Extension != ".Img" && (fileInfo.Extension != ".esd") && fileInfo.Extension != ".ESD" && (fileInfo.Extension != ".Esd" && fileInfo.Extension != ".EXE") && (fileInfo.Extension != ".Exe" && fileInfo.Extension != ".exe")))
                            {
                                this.listView1.SmallImageList = this.imageList1;
                                listViewItem.ImageIndex = 4;
                            }
                        }
                        else if (fileInfo.Length >= 1073741824L)
                        {
                            // From 1,073,741,824 bytes up, the size column and the unitless column
                            // show the same number, and only the first has GB added. For example,
                            // 4,831,838,208 bytes gives 4.50 GB and 4.50.
                            listViewItem.SubItems.Add((fileInfo.Length / 1073741824.0).ToString("F2") + " GB");
                            listViewItem.SubItems.Add(fileInfo.Extension);
                            listViewItem.SubItems.Add((fileInfo.Length / 1073741824.0).ToString("F2"));
                            listViewItem.SubItems.Add(fileInfo.CreationTime.ToString());
                            if (fileInfo.Extension == ".iso" || fileInfo.Extension == ".ISO" || fileInfo.Extension == ".Iso")
                            {
                                this.listView1.SmallImageList = this.imageList1;
                                listViewItem.ImageIndex = 0;
                            }
                            if (fileInfo.Extension == ".img" || fileInfo.Extension == ".IMG" || fileInfo.Extension == ".Img")
                            {
                                this.listView1.SmallImageList = this.imageList1;
                                listViewItem.ImageIndex = 1;
                            }
                            if (fileInfo.Extension == ".esd" || fileInfo.Extension == ".ESD" || fileInfo.Extension == ".Esd")
                            {
                                this.listView1.SmallImageList = this.imageList1;
                                listViewItem.ImageIndex = 2;
                            }
                            if (fileInfo.Extension == ".exe" || fileInfo.Extension == ".EXE" || fileInfo.Extension == ".Exe")
                            {
                                this.listView1.SmallImageList = this.imageList1;
                                listViewItem.ImageIndex = 3;
                            }
                            if (fileInfo.Extension != ".iso" && fileInfo.Extension != ".ISO" && (fileInfo.Extension != ".Iso" && fileInfo.Extension != ".img") && (fileInfo.Extension != ".IMG" && fileInfo.Extension != ".Img" && (fileInfo.Extension != ".esd" && fileInfo.Extension != ".ESD") && (fileInfo.Extension != ".Esd" && fileInfo.Extension != ".EXE" && (fileInfo.Extension != ".Exe" && fileInfo.Extension != ".exe"))))
                            {
                                this.listView1.SmallImageList = this.imageList1;
                                listViewItem.ImageIndex = 4;
                            }
                        }
                        // Under 1 KB the size shows in bytes, with the same columns after it.
                        else
                        {
                            listViewItem.SubItems.Add(fileInfo.Length.ToString() + " bytes");
                            listViewItem.SubItems.Add(fileInfo.Extension);
                            // A file under 1 KB shows 0.00 here. For example, 512 bytes shows as
                            // 512 bytes and 0.00.
                            listViewItem.SubItems.Add((fileInfo.Length / 1073741824.0).ToString("F2"));
                            listViewItem.SubItems.Add(fileInfo.CreationTime.ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles the file button. It resets earlier state, asks the two batch workers to stop,
        /// opens the single or the multiple dialog depending on which mode menu item is enabled,
        /// and then refreshes the counters for multiple mode.
        /// </summary>
        private void SelectFileButton_Click(object sender, EventArgs e)
        {
            // Any exception from clearing, cancelling or opening files is caught here and shown;
            // the click then ends.
            try
            {
                this.delupdtefiles();
                // CancelAsync throws InvalidOperationException when WorkerSupportsCancellation is
                // false, which is why each call is guarded. It only sets CancellationPending, so a
                // worker can still be running when the dialog opens.
                if (this.backgroundWorker5.WorkerSupportsCancellation)
                {
                    this.backgroundWorker5.CancelAsync();
                }
                if (this.backgroundWorker6.WorkerSupportsCancellation)
                {
                    this.backgroundWorker6.CancelAsync();
                }
                // The mode is read from which switch item is enabled:
                // checkMultipleISOToolStripMenuItem opens one file, and
                // checkSingleISOToolStripMenuItem opens several. The two tests are independent, so
                // if both items are enabled, both dialogs run one after the other.
                if (this.checkMultipleISOToolStripMenuItem.Enabled == true)
                {
                    this.opensingle();
                }
                if (this.checkSingleISOToolStripMenuItem.Enabled == true)
                {
                    this.openmultiple();
                    // timer10 starts even when the multiple dialog was cancelled, because
                    // openmultiple returns normally in that case.
                    this.timer10.Start();
                    // The counters show all rows now in listView1, not just the files added by
                    // this pick. For example, 3 earlier rows plus 2 new ones give ( 5 ) in both
                    // captions and 5 in textBox35. If neither radio button is checked, the
                    // captions are left as they were.
                    if (radioButton1.Checked==true)
                    {
                        groupBox3.Text = " Input Files  " + "( " + listView1.Items.Count.ToString() + " )" + " ";
                        label41.Text = "( " + listView1.Items.Count.ToString() + " )" + " remaining items";
                        button4.Text = "Verify (SHA-1)";
                        textBox35.Text = listView1.Items.Count.ToString();
                    }
                    if (radioButton2.Checked == true)
                    {
                        groupBox3.Text = " Input Files  " + "( " + listView1.Items.Count.ToString() + " )" + " ";
                        label41.Text = "( " + listView1.Items.Count.ToString() + " )" + " remaining items";
                        button4.Text = "Verify (SHA-256)";
                        textBox35.Text = listView1.Items.Count.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                MsgBox.Show(ex.Message, this.Text, MsgBox.Buttons.OK, MsgBox.Icon.Warning);
            }
        }      
      
        /// <summary>
        /// Each tooltip method creates its own ToolTip with delays in milliseconds. Here the
        /// balloon appears 200 ms after hovering, stays for 5 seconds, and takes 500 ms to reappear
        /// when the pointer moves to another control.
        /// </summary>
        private void tooltipbut2()
        {
            ToolTip toolTip = new ToolTip();
            toolTip.ToolTipTitle = "Check SHA hashes for Windows and Office";
            toolTip.UseFading = true;
            toolTip.UseAnimation = true;
            toolTip.IsBalloon = true;
            toolTip.ShowAlways = true;
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 200;
            toolTip.ReshowDelay = 500;
            toolTip.SetToolTip(this.button2, "Verification includes all edition, all languages:\r\nWindows OS, Windows Server and Office (MSDN, VLSC).");
        }

        /// <summary>
        /// Uses the same settings as tooltipbut2 except for a 1000 ms initial delay, which every
        /// later tooltip method in this file also uses.
        /// </summary>
        private void tooltipselectfile()
        {
            ToolTip toolTip = new ToolTip();
            toolTip.ToolTipTitle = "Input files";
            toolTip.UseFading = true;
            toolTip.UseAnimation = true;
            toolTip.IsBalloon = true;
            toolTip.ShowAlways = true;
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 1000;
            toolTip.ReshowDelay = 500;
            toolTip.SetToolTip(this.SelectFileButton, "Input files (full path)");
        }

        /// <summary>
        /// GenerateHashButton and GenerateHashButton1 get the same title and text from two separate
        /// methods.
        /// </summary>
        private void tooltipgeneratehash()
        {
            ToolTip toolTip = new ToolTip();
            toolTip.ToolTipTitle = "Verify file";
            toolTip.UseFading = true;
            toolTip.UseAnimation = true;
            toolTip.IsBalloon = true;
            toolTip.ShowAlways = true;
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 1000;
            toolTip.ReshowDelay = 500;
            toolTip.SetToolTip(this.GenerateHashButton, "Verification includes all edition, all languages:\r\nWindows OS, Windows Server and Office (MSDN, VLSC...).");
        }

        private void tooltipgeneratehash1()
        {
            ToolTip toolTip = new ToolTip();
            toolTip.ToolTipTitle = "Verify file";
            toolTip.UseFading = true;
            toolTip.UseAnimation = true;
            toolTip.IsBalloon = true;
            toolTip.ShowAlways = true;
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 1000;
            toolTip.ReshowDelay = 500;
            toolTip.SetToolTip(this.GenerateHashButton1, "Verification includes all edition, all languages:\r\nWindows OS, Windows Server and Office (MSDN, VLSC...).");
        }
             
        
        private void tooltipclear()
        {
            ToolTip toolTip = new ToolTip();
            toolTip.ToolTipTitle = "Delete content";
            toolTip.UseFading = true;
            toolTip.UseAnimation = true;
            toolTip.IsBalloon = true;
            toolTip.ShowAlways = true;
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 1000;
            toolTip.ReshowDelay = 500;
            // tooltipclearexit also targets btnClear. Its tip should match the button's current
            // role, which hashes256 switches to Exit.
            toolTip.SetToolTip(this.btnClear, "Delete all content");
        }

        /// <summary>
        /// Gives btnClear an Exit-titled tip with the text Cancel, using a ToolTip instance
        /// separate from the one tooltipclear creates.
        /// </summary>
        private void tooltipclearexit()
        {
            ToolTip toolTip = new ToolTip();
            toolTip.ToolTipTitle = "Exit";
            toolTip.UseFading = true;
            toolTip.UseAnimation = true;
            toolTip.IsBalloon = true;
            toolTip.ShowAlways = true;
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 1000;
            toolTip.ReshowDelay = 500;
            toolTip.SetToolTip(this.btnClear, "Cancel");
        }

        private void tooltipbut1()
        {
            ToolTip toolTip = new ToolTip();
            toolTip.ToolTipTitle = "Abort";
            toolTip.UseFading = true;
            toolTip.UseAnimation = true;
            toolTip.IsBalloon = true;
            toolTip.ShowAlways = true;
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 1000;
            toolTip.ReshowDelay = 500;
            toolTip.SetToolTip(this.button1, "Abort verification");
        }

        /// <summary>
        /// Attaches a balloon tip to pictureBox6 that credits the program's author.
        /// </summary>
        private void tooltippicbox6()
        {
            ToolTip toolTip = new ToolTip();
            toolTip.ToolTipTitle = "Alex Sample - Sampletown";
            toolTip.UseFading = true;
            toolTip.UseAnimation = true;
            toolTip.IsBalloon = true;
            toolTip.ShowAlways = true;
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 1000;
            toolTip.ReshowDelay = 500;
            toolTip.SetToolTip(this.pictureBox6, "Author of this program");
        }

        /// <summary>
        /// pictureBox10 and pictureBox11 receive identical thank-you tips from two separate
        /// methods.
        /// </summary>
        private void tooltippicbox10()
        {
            ToolTip toolTip = new ToolTip();
            toolTip.ToolTipTitle = "Thank you!";
            toolTip.UseFading = true;
            toolTip.UseAnimation = true;
            toolTip.IsBalloon = true;
            toolTip.ShowAlways = true;
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 1000;
            toolTip.ReshowDelay = 500;
            toolTip.SetToolTip(this.pictureBox10, "Thank you for your donation!");
        }

        private void tooltippicbox11()
        {
            ToolTip toolTip = new ToolTip();
            toolTip.ToolTipTitle = "Thank you!";
            toolTip.UseFading = true;
            toolTip.UseAnimation = true;
            toolTip.IsBalloon = true;
            toolTip.ShowAlways = true;
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 1000;
            toolTip.ReshowDelay = 500;
            toolTip.SetToolTip(this.pictureBox11, "Thank you for your donation!");
        }

        private void tooltipbut4()
        {
            ToolTip toolTip = new ToolTip();
            toolTip.ToolTipTitle = "Verify file";
            toolTip.UseFading = true;
            toolTip.UseAnimation = true;
            toolTip.IsBalloon = true;
            toolTip.ShowAlways = true;
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 1000;
            toolTip.ReshowDelay = 500;
            toolTip.SetToolTip(this.button4, "Verification includes all edition, all languages:\r\nWindows OS, Windows Server and Office (MSDN, VLSC...).");
        }

        /// <summary>
        /// Unlike the other tooltip methods, this one leaves IsBalloon at its default of false, so
        /// the tip on textBox1 is a plain rectangle.
        /// </summary>
        private void tooltiptext()
        {
            ToolTip toolTip = new ToolTip();
            toolTip.ToolTipTitle = "Result of verification";
            toolTip.UseFading = true;
            toolTip.UseAnimation = true;
            toolTip.ShowAlways = true;
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 1000;
            toolTip.ReshowDelay = 500;
            toolTip.SetToolTip(this.textBox1, "Verification includes all edition, all languages:\r\nWindows OS, Windows Server and Office (MSDN, VLSC...).");
        }

        /// <summary>
        /// Adds a verb named after the program under exefile\Shell, with its icon and command taken
        /// from textBox12. This method has no try block, so a registry failure such as missing
        /// write access propagates to the caller. deleteexe1 removes the key this method creates.
        /// </summary>
        private void exe()
        {
            RegistryKey subKey1 = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("exefile\\Shell\\" + "Windows and Office Genuine ISO Verifier");
            subKey1.SetValue("", "Windows and Office Genuine ISO Verifier");
            // The icon value is the executable path followed by ", 0", which selects the first
            // icon in that file.
            subKey1.SetValue("icon", this.textBox12.Text + ", 0");
            subKey1.Close();
            // The command key sits under the verb key. When the verb is picked, the shell runs its
            // default value with %1 replaced by the path of the clicked file.
            RegistryKey subKey2 = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("exefile\\Shell\\" + "Windows and Office Genuine ISO Verifier" + "\\command");
            // The quotes keep a program path and a file path with spaces whole.
            subKey2.SetValue("", "\"" + this.textBox12.Text + "\" \"%1\"");
            subKey2.Close();
        }

        /// <summary>
        /// Registers the same verb for .exe files under SystemFileAssociations, with the key name
        /// subtitle. deleteexe removes it. Any exception is swallowed, so a failed write shows no
        /// error.
        /// </summary>
        private void exe1()
        {
            try
            {
                Microsoft.Win32.RegistryKey subKey1 = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("SystemFileAssociations\\.exe\\shell\\subtitle");
                subKey1.SetValue("", "Windows and Office Genuine ISO Verifier");
                subKey1.SetValue("icon", this.textBox12.Text + ", 0");
                subKey1.Close();
                Microsoft.Win32.RegistryKey subKey2 = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("SystemFileAssociations\\.exe\\shell\\subtitle\\command");
                // textBox12 must hold the bare executable path, as path() sets it. The quotes
                // around it and around %1 keep each path with spaces whole.
                subKey2.SetValue("", "\"" + this.textBox12.Text + "\" \"%1\"");
                subKey2.Close();
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Writes the same keys as exe1, for .iso files. deleteiso1 removes them, and any failure
        /// is swallowed.
        /// </summary>
        private void iso()
        {
            try
            {
                Microsoft.Win32.RegistryKey subKey1 = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("SystemFileAssociations\\.iso\\shell\\subtitle");
                subKey1.SetValue("", "Windows and Office Genuine ISO Verifier");
                subKey1.SetValue("icon", this.textBox12.Text + ", 0");
                subKey1.Close();
                Microsoft.Win32.RegistryKey subKey2 = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("SystemFileAssociations\\.iso\\shell\\subtitle\\command");
                subKey2.SetValue("", "\"" + this.textBox12.Text + "\" \"%1\"");
                subKey2.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Registers the verb for .img files. deleteimg1 removes the same key.
        /// </summary>
        private void img()
        {
            try
            {
                Microsoft.Win32.RegistryKey subKey1 = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("SystemFileAssociations\\.img\\shell\\subtitle");
                subKey1.SetValue("", "Windows and Office Genuine ISO Verifier");
                subKey1.SetValue("icon", this.textBox12.Text + ", 0");
                subKey1.Close();
                Microsoft.Win32.RegistryKey subKey2 = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("SystemFileAssociations\\.img\\shell\\subtitle\\command");
                subKey2.SetValue("", "\"" + this.textBox12.Text + "\" \"%1\"");
                subKey2.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Stores Enabled in the Check value on HKEY_CLASSES_ROOT\*. enabledisable reads this value
        /// into label31, where path treats it as on.
        /// </summary>
        private void checkE()
        {
            try
            {
                Microsoft.Win32.RegistryKey subKey = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("*");
                subKey.SetValue("Check", "Enabled");
                subKey.Close();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Stores Disabled in the same Check value. On the next call to path, this alone is enough
        /// to remove the verbs.
        /// </summary>
        private void checkD()
        {
            try
            {
                Microsoft.Win32.RegistryKey subKey = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("*");
                subKey.SetValue("Check", "Disabled");
                subKey.Close();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Removes the Check value. Passing false means a missing value is not an error. If the *
        /// key is missing, OpenSubKey returns null, and the resulting exception is caught.
        /// </summary>
        private void deletecheck()
        {
            try
            {
                string name = "*";
                using (RegistryKey registryKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(name, true))
                {
                    registryKey.DeleteValue("Check", false);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Removes Detect from HKEY_LOCAL_MACHINE\SOFTWARE\Classes\Classes. verifyE and verifyD
        /// write this value, and enabledisable1 reads it.
        /// </summary>
        private void deleteverify()
        {
            try
            {
                string name = "SOFTWARE\\Classes\\Classes";
                using (RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(name, true))
                {
                    registryKey.DeleteValue("Detect", false);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Removes Provjer from the current user's SOFTWARE\Classes key. provjerE and provjerD
        /// write this value, and enabledisable2 reads it.
        /// </summary>
        private void deleteprovjer()
        {
            try
            {
                string name = "SOFTWARE\\Classes";
                using (RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(name, true))
                {
                    registryKey.DeleteValue("Provjer", false);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Writes ON to Detect in the local-machine hive, which path treats as on. Any failure,
        /// such as missing write access, is swallowed.
        /// </summary>
        private void verifyE()
        {
            try
            {
                Microsoft.Win32.RegistryKey subKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\Classes\\Classes");
                subKey.SetValue("Detect", "ON");
                subKey.Close();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Writes OFF to the same Detect value, which path treats as off.
        /// </summary>
        private void verifyD()
        {
            try
            {
                Microsoft.Win32.RegistryKey subKey = Microsoft.Win32.Registry.LocalMachine.CreateSubKey("SOFTWARE\\Classes\\Classes");
                subKey.SetValue("Detect", "OFF");
                subKey.Close();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Writes Uklj to Provjer under the current user, which path treats as on.
        /// </summary>
        private void provjerE()
        {
            try
            {
                Microsoft.Win32.RegistryKey subKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Classes");
                subKey.SetValue("Provjer", "Uklj");
                subKey.Close();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Writes Isklj to Provjer, which path treats as off.
        /// </summary>
        private void provjerD()
        {
            try
            {
                Microsoft.Win32.RegistryKey subKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Classes");
                subKey.SetValue("Provjer", "Isklj");
                subKey.Close();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Copies the Check flag into label31. If the key or the value is missing, OpenSubKey or
        /// GetValue returns null, the call on it throws, and the empty catch leaves label31 as it
        /// was.
        /// </summary>
        private void enabledisable()
        {
            try
            {
                using (RegistryKey registryKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("*"))
                {
                    label31.Text = registryKey.GetValue("Check").ToString();
                }
            }
            catch
            {

            } 
        }

        /// <summary>
        /// Copies Detect into label32, handling a missing key or value the same way as
        /// enabledisable.
        /// </summary>
        private void enabledisable1()
        {
            try
            {
                using (RegistryKey registryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Classes\\Classes"))
                {
                    label32.Text = registryKey.GetValue("Detect").ToString();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Copies Provjer into label33, with the same handling of a missing key or value.
        /// </summary>
        private void enabledisable2()
        {
            try
            {
                using (RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Classes"))
                {
                    label33.Text = registryKey.GetValue("Provjer").ToString();
                }
            }
            catch
            {

            } 
        }

        /// <summary>
        /// Brings the context-menu verbs in line with the three stored flags, then sets the menu
        /// items and the ON/OFF caption to match.
        /// </summary>
        private void path()
        {
            try
            {
                // textBox12 has to be set before exe1, iso and img run, because they write its
                // text into the command keys.
                this.textBox12.Text = Application.ExecutablePath;
                this.enabledisable();
                this.enabledisable1();
                this.enabledisable2();
                // The off test comes first and uses ||, so a single flag that is off outweighs the
                // others being on. For example, label31 holding Enabled and label32 holding OFF
                // still removes the verbs and all three flag values.
                if (this.label31.Text == "Disabled" || this.label32.Text == "OFF" || this.label33.Text == "Isklj")
                {
                    this.deleteiso1();
                    this.deleteimg1();
                    this.deleteexe();
                    this.deletecheck();
                    this.deleteverify();
                    this.deleteprovjer();
                    this.obrisi();
                    this.obrisi1();
                    this.obrisi2();
                    // The labels are cleared after the cleanup, so they no longer show values that
                    // have just been deleted.
                    this.label31.Text = "";
                    this.label32.Text = "";
                    this.label33.Text = "";

                    this.enabledToolStripMenuItem.Enabled = true;
                    this.disabledToolStripMenuItem.Enabled = false;
                    this.programOnTheContextMenuToolStripMenuItem.Text = "Program on the Context Menu - OFF"; 
                    this.programOnTheContextMenuToolStripMenuItem.ForeColor = Color.Red;
                    this.programOnTheContextMenuToolStripMenuItem.Image = Properties.Resources.off;
                }
                else if (this.label31.Text == "Enabled" || this.label32.Text == "ON" || this.label33.Text == "Uklj")
                {
                    // This branch is reached only when no flag is off and at least one is on. The
                    // verbs are written with the path in textBox12, and the labels are then read
                    // again from the registry.
                    this.exe1();
                    this.iso();
                    this.img();
                    this.enabledToolStripMenuItem.Enabled = false;
                    this.disabledToolStripMenuItem.Enabled = true;
                    this.programOnTheContextMenuToolStripMenuItem.Text = "Program on the Context Menu - ON"; 
                    this.programOnTheContextMenuToolStripMenuItem.ForeColor = Color.Green;
                    this.programOnTheContextMenuToolStripMenuItem.Image = Properties.Resources.on;
                    this.enabledisable();
                    this.enabledisable1();
                    this.enabledisable2();
                }
                else if (this.label31.Text == "" || this.label32.Text=="" || this.label33.Text == "")
                {
                    // This branch is reached when no flag is on or off and at least one label is
                    // empty, for example when all three reads failed on blank labels. The cleanup
                    // matches the off branch. If all three labels hold some other non-empty text,
                    // none of the branches runs.
                    this.deleteiso1();
                    this.deleteimg1();
                    this.deleteexe();
                    this.deletecheck();
                    this.deleteverify();
                    this.deleteprovjer();
                    this.obrisi();
                    this.obrisi1();
                    this.obrisi2();
                    this.label31.Text = "";
                    this.label32.Text = "";
                    this.label33.Text = "";
                    this.enabledToolStripMenuItem.Enabled = true;
                    this.disabledToolStripMenuItem.Enabled = false;
                    this.programOnTheContextMenuToolStripMenuItem.Text = "Program on the Context Menu - OFF"; 
                    this.programOnTheContextMenuToolStripMenuItem.ForeColor = Color.Red;
                    this.programOnTheContextMenuToolStripMenuItem.Image = Properties.Resources.off;
                }
                
            }
            catch
            {
               
            }
        }

        /// <summary>
        /// Sets textBox12 to the executable path followed by a space and %1, which differs from the
        /// bare path that path stores there.
        /// </summary>
        private void path1()
        {
            this.textBox12.Text = Application.ExecutablePath + " %1";
        }   

        /// <summary>
        /// Removes the .exe subtitle tree that exe1 writes, including its command subkey. Passing
        /// false to DeleteSubKeyTree means a missing key is not an error.
        /// </summary>
        private void deleteexe()
        {
            try
            {
                string name = "SystemFileAssociations\\.exe\\shell";
                using (RegistryKey registryKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(name, true))
                {
                    registryKey.DeleteSubKeyTree("subtitle", false);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Removes the exefile\Shell verb that exe creates, including its command subkey.
        /// </summary>
        private void deleteexe1()
        {
            try
            {
                string name = "exefile\\Shell";
                using (RegistryKey registryKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(name, true))
                {
                    registryKey.DeleteSubKeyTree("Windows and Office Genuine ISO Verifier", false);
                }
            }
            catch
            {

            }
        }


        /// <summary>
        /// Removes the .iso subtitle tree that iso writes. A missing parent key makes OpenSubKey
        /// return null, and the resulting exception is caught.
        /// </summary>
        private void deleteiso1()
        {
            try
            {
                string name = "SystemFileAssociations\\.iso\\shell";
                using (RegistryKey registryKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(name, true))
                {
                    registryKey.DeleteSubKeyTree("subtitle", false);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// The counterpart of img: it removes the .img subtitle tree, including its command subkey,
        /// and ignores a missing key.
        /// </summary>
        private void deleteimg1()
        {
            try
            {
                string name = "SystemFileAssociations\\.img\\shell";
                using (RegistryKey registryKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(name, true))
                {
                    registryKey.DeleteSubKeyTree("subtitle", false);
                }
            }
            catch
            {

            }
        }
        
    }
}
