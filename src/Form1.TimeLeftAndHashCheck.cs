/*
 * Drives the hash check's progress display and the actions around it on the main form.
 * BackgroundWorker2 hashes a file with SHA-256 in 4096-byte blocks and reports whole percentages,
 * which its progress handler writes into label20. On each tick, timer5 reads label20 and the
 * seconds count in label19, scales them into a total estimate in label28, subtracts to get the
 * seconds left in label30, and formats that into textBox6. These steps share state only through
 * control texts, so each one must run after the step that fills the text it reads. A reference
 * list is downloaded asynchronously to msbd.sys in the System32 folder, falling back to a second
 * address on an error or an empty file, and the search methods look up the typed hash in that
 * list. Menu handlers reset the form before showing the Shej dialog, toggle the context menu
 * entries, and offer a download when the version line differs.
 */
using Microsoft.Win32;
using System;
using System.Drawing;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Threading;
using System.Media;
using System.Security.Cryptography;
using System.Linq;
namespace Md5Creator
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Turns the seconds in label30 into text for textBox6. The checks are not exclusive: each
        /// matching one writes in turn, so the last match sets the text and the checks must stay in
        /// ascending order. For 125, the not-under-ten check writes "125 sec", the over-60 check
        /// writes "1 min : 65 sec", and the over-120 check writes "2 min : 5 sec", which stays.
        /// Text that does not parse as an integer leaves textBox6 unchanged.
        /// </summary>
        private void left()
        {
            try
            {
                int time;
                // label30 is written by razlika and overrun95 before timer5_Tick calls this
                // method, so it holds the seconds left as worked out on the current tick.
                if (int.TryParse(label30.Text, out time))
                {
                    if (time == 0)
                    {
                        // For 0 this text is replaced at once by the under-ten check below, which
                        // writes "00 sec".
                        textBox6.Text = $"Time Remaining: {0} sec";
                    }
                    if (time < 10)
                    {
                        // The first placeholder is the literal 0, so single digits are padded: 7
                        // gives "07 sec".
                        textBox6.Text = $"Time Remaining: {0}{time} sec";
                    }
                    if (!(time < 10))
                    {
                        textBox6.Text = $"Time Remaining: {time} sec";
                    }

                    // An exact 60 ends as "1 min" because this check runs after the not-under-ten
                    // one, and the over-60 check below does not fire for 60.
                    if (time == 60)
                    {
                        textBox6.Text = "Time Remaining: 1 min";
                    }
                    // Values past 119 rely on the later checks to overwrite this one. For 600, the
                    // over-540 check leaves "9 min : 60 sec" until the equals-600 check replaces
                    // it with "10 min".
                    if (time > 60)
                    {
                        textBox6.Text = "Time Remaining: 1 min : " + (time - 60).ToString() + " sec";
                    }

                    if (time == 120)
                    {
                        textBox6.Text = "Time Remaining: 2 min";
                    }
                    if (time > 120)
                    {
                        textBox6.Text = "Time Remaining: 2 min : " + (time - 120).ToString() + " sec";
                    }

                    if (time == 180)
                    {
                        textBox6.Text = "Time Remaining: 3 min";
                    }
                    if (time > 180)
                    {
                        textBox6.Text = "Time Remaining: 3 min : " + (time - 180).ToString() + " sec";
                    }

                    if (time == 240)
                    {
                        textBox6.Text = "Time Remaining: 4 min";
                    }
                    if (time > 240)
                    {
                        textBox6.Text = "Time Remaining: 4 min : " + (time - 240).ToString() + " sec";
                    }

                    if (time == 300)
                    {
                        textBox6.Text = "Time Remaining: 5 min";
                    }
                    if (time > 300)
                    {
                        textBox6.Text = "Time Remaining: 5 min : " + (time - 300).ToString() + " sec";
                    }

                    if (time == 360)
                    {
                        textBox6.Text = "Time Remaining: 6 min";
                    }
                    if (time > 360)
                    {
                        textBox6.Text = "Time Remaining: 6 min : " + (time - 360).ToString() + " sec";
                    }

                    if (time == 420)
                    {
                        textBox6.Text = "Time Remaining: 7 min";
                    }
                    if (time > 420)
                    {
                        textBox6.Text = "Time Remaining: 7 min : " + (time - 420).ToString() + " sec";
                    }

                    if (time == 480)
                    {
                        textBox6.Text = "Time Remaining: 8 min";
                    }
                    if (time > 480)
                    {
                        textBox6.Text = "Time Remaining: 8 min : " + (time - 480).ToString() + " sec";
                    }

                    if (time == 540)
                    {
                        textBox6.Text = "Time Remaining: 9 min";
                    }
                    if (time > 540)
                    {
                        textBox6.Text = "Time Remaining: 9 min : " + (time - 540).ToString() + " sec";
                    }

                    if (time == 600)
                    {
                        textBox6.Text = "Time Remaining: 10 min";
                    }
                    // For 660 this writes "10 min : 60 sec", which the general rule below then
                    // replaces with "11 min".
                    if (time > 600)
                    {
                        textBox6.Text = "Time Remaining: 10 min : " + (time - 600).ToString() + " sec";
                    }
                    // From 11 minutes on, the minutes and seconds are worked out from time.
                    if (time >= 660)
                    {
                        // Whole minutes come from integer division and the seconds from the
                        // remainder. For 725 that gives 12 min and 5 sec; for 720 the seconds part
                        // is dropped, giving "12 min".
                        textBox6.Text = "Time Remaining: " + (time / 60) + " min" + (time % 60 > 0 ? " : " + (time % 60) + " sec" : "");
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the total-time estimate in label28 when the progress in label20 is exactly 5
        /// percent. The estimate is the elapsed seconds in label19 times 20, so 4 seconds at 5
        /// percent gives 80. Every other percentage leaves label28 alone, so the value written at
        /// the last matching checkpoint stays until the next checkpoint.
        /// </summary>
        private void estimate5()
        {
            try
            {
                int elapsed;
                if (int.TryParse(label19.Text, out elapsed))
                {
                    if (label20.Text == "5")
                    {
                        // A count of 0 would give an estimate of 0, so it is counted as 1 second,
                        // which yields 20. The test is on the raw text, so only the exact string
                        // "0" takes this branch.
                        if (label19.Text == "0")
                        {
                            label28.Text = ((elapsed + 1) * 20).ToString();
                        }
                        else
                        {
                            label28.Text = (elapsed * 20).ToString();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same scheme at 10 percent: the elapsed seconds times 10, so 7 seconds gives an estimate
        /// of 70.
        /// </summary>
        private void estimate10()
        {
            try
            {
                int elapsed;
                if (int.TryParse(label19.Text, out elapsed))
                {
                    if (label20.Text == "10")
                    {
                        // As in estimate5, an exact "0" counts as 1 second, giving 10.
                        if (label19.Text == "0")
                        {
                            label28.Text = ((elapsed + 1) * 10).ToString();
                        }
                        else
                        {
                            label28.Text = (elapsed * 10).ToString();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// At 20 percent the multiplier is 5, so 12 seconds gives an estimate of 60.
        /// </summary>
        private void estimate20()
        {
            try
            {
                int elapsed;
                if (int.TryParse(label19.Text, out elapsed))
                {
                    if (label20.Text == "20")
                    {
                        if (label19.Text == "0")
                        {
                            label28.Text = ((elapsed + 1) * 5).ToString();
                        }
                        else
                        {
                            label28.Text = (elapsed * 5).ToString();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// At 50 percent the elapsed time is doubled, so 30 seconds gives 60.
        /// </summary>
        private void estimate50()
        {
            try
            {
                int elapsed;
                if (int.TryParse(label19.Text, out elapsed))
                {
                    if (label20.Text == "50")
                    {
                        if (label19.Text == "0")
                        {
                            label28.Text = ((elapsed + 1) * 2).ToString();
                        }
                        else
                        {
                            label28.Text = (elapsed * 2).ToString();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// At 33 percent the multiplier is 3, so 20 seconds gives 60. The 1 percent between 99 and
        /// 100 is left out of the scaling.
        /// </summary>
        private void estimate33()
        {
            try
            {
                int elapsed;
                if (int.TryParse(label19.Text, out elapsed))
                {
                    if (label20.Text == "33")
                    {
                        if (label19.Text == "0")
                        {
                            label28.Text = ((elapsed + 1) * 3).ToString();
                        }
                        else
                        {
                            label28.Text = (elapsed * 3).ToString();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles the seconds-left value when the elapsed time has passed the estimate and
        /// progress reads 95. The expression cancels to 1: with an estimate of 40 and 45 elapsed it
        /// is 1 + (-5) + 5. label30 therefore holds 1 instead of a negative count.
        /// </summary>
        private void overrun95()
        {
            try
            {
                int estimate, elapsed;
                // Both texts must parse. If either is not a number, nothing is written.
                if (int.TryParse(label28.Text, out estimate) && int.TryParse(label19.Text, out elapsed))
                {
                    if (elapsed > estimate)
                    {
                        if (label20.Text == "95")
                        {
                            label30.Text = (1 + (estimate - elapsed) + (elapsed - estimate)).ToString();
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Computes the seconds left into label30 from the estimate in label28 and the count in
        /// label19. While the estimate is at or above the elapsed time, the result is a plain
        /// difference: 80 minus 30 gives 50. Once the elapsed time passes the estimate, the second
        /// branch writes 1 through the same cancelling expression as overrun95, so the display
        /// never shows a negative value.
        /// </summary>
        private void razlika()
        {
            try
            {
                int estimate, elapsed;
                if (int.TryParse(label28.Text, out estimate) && int.TryParse(label19.Text, out elapsed))
                {
                    // The two conditions are exact opposites, so just one of the two writes
                    // happens on each call.
                    if (!(estimate < elapsed))
                    {
                        label30.Text = (estimate - elapsed).ToString();
                    }
                    if (elapsed > estimate)
                    {
                        label30.Text = (1 + (estimate - elapsed) + (elapsed - estimate)).ToString();
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Runs the estimate chain once per tick. Each estimate method acts only at its own
        /// percentage, the overrun check adjusts label30, and secunde runs next. razlika must come
        /// before left, because left formats whatever razlika has just put into label30; swapping
        /// them would show the previous tick's value.
        /// </summary>
        private void timer5_Tick(object sender, EventArgs e)
        {
            estimate5();
            estimate10();
            estimate20();
            estimate33();
            estimate50();
            overrun95();
            secunde();
            if (label20.Text == "5")
            {
                // The remaining-time box appears only once progress reads 5 percent, the first
                // point at which estimate5 can have set an estimate.
                textBox6.Visible = true;
            }
            razlika();
            left();
        }

        private void textBox6_TextChanged(object sender, EventArgs e)
        {
            // Each text change reapplies the dark background and a fixed 186 by 16 size with
            // AutoSize off, so the box keeps one look whatever text left writes into it.
            textBox6.BackColor = Color.FromArgb(38, 45, 73);
            textBox6.AutoSize = false;
            textBox6.Size = new Size(186, 16);
        }

        /// <summary>
        /// Forces the form's background back to the same dark color whenever anything changes it.
        /// Assigning a color equal to the current one raises no further BackColorChanged, so this
        /// handler does not recurse.
        /// </summary>
        private void Form1_BackColorChanged(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.Color.FromArgb(38, 45, 73);
        }

        /// <summary>
        /// Applies the same color lock to textBox6's background. Together with the TextChanged
        /// handler, this keeps the box matching the form.
        /// </summary>
        private void textBox6_BackColorChanged(object sender, EventArgs e)
        {
            textBox6.BackColor = System.Drawing.Color.FromArgb(38, 45, 73);
        }

        /// <summary>
        /// Clears the previous result before a new hash is typed. The hash field, result boxes,
        /// titles, status pictures and labels are emptied or hidden, and CheckResult is reset so an
        /// old verdict cannot carry over. textBox24 and textBox28 are copied into VersionLineCount
        /// and AlgorithmName before the Shej dialog opens, so those fields hold the settings as
        /// they were at the moment of the click.
        /// </summary>
        private void button2_Click_2(object sender, EventArgs e)
        {
            try
            {
                this.Text = "Please wait...";
                txtSHA1HashData.Text = "";
                textBox1.Text = "";
                textBox1.Visible = false;
                textBox11.Visible = true;
                lblTitle6.Text = "";
                lblTitle5.Text = "";
                CheckResult = "";
                VersionLineCount = textBox24.Text;
                AlgorithmName = textBox28.Text;
                textBox4.Text = "";
                FileTextBox.Text = "";
                pictureBox1.Visible = false;
                pictureBox2.Visible = false;
                pictureBox3.Visible = false;
                label6.Visible = false;
                label7.Visible = false;
                this.Text = "Windows and Office Genuine ISO Verifier v.11.21.45.24";
                WindowsGenuine_ISOVerifier.Shej frm = new WindowsGenuine_ISOVerifier.Shej();
                // ShowDialog blocks here until the Shej dialog closes. Any exception from the
                // reset or from the dialog is absorbed by the empty catch.
                frm.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Turns the context menu entries on. The exe1, iso and img calls come first, and the
        /// delete calls run before the checkE, verifyE and provjerE calls. The two menu items then
        /// swap enabled state so only the opposite action is offered, and the parent item's text,
        /// color and icon show ON before the enabledisable calls.
        /// </summary>
        private void enabledToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            exe1();
            iso();
            img();
            deletecheck();
            deleteverify();
            deleteprovjer();
            checkE();
            verifyE();
            provjerE();
            enabledToolStripMenuItem.Enabled = false;
            disabledToolStripMenuItem.Enabled = true;
            programOnTheContextMenuToolStripMenuItem.Text = "Program on the Context Menu - ON";
            programOnTheContextMenuToolStripMenuItem.ForeColor = Color.Green;
            programOnTheContextMenuToolStripMenuItem.Image = WindowsGenuine_ISOVerifier.Properties.Resources.on;
            enabledisable();
            enabledisable1();
            enabledisable2();
        }

        /// <summary>
        /// Mirrors the enable handler. It runs the delete and obrisi calls, re-enables only the ON
        /// item, marks the parent item OFF in red, and clears label31 to label33.
        /// </summary>
        private void disabledToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            deleteiso1();
            deleteimg1();
            deleteexe();
            deletecheck();
            deleteverify();
            deleteprovjer();
            obrisi();
            obrisi1();
            obrisi2();
            enabledToolStripMenuItem.Enabled = true;
            disabledToolStripMenuItem.Enabled = false;
            programOnTheContextMenuToolStripMenuItem.Text = "Program on the Context Menu - OFF";
            programOnTheContextMenuToolStripMenuItem.ForeColor = Color.Red;
            programOnTheContextMenuToolStripMenuItem.Image = WindowsGenuine_ISOVerifier.Properties.Resources.off;
            label31.Text = "";
            label32.Text = "";
            label33.Text = "";
        }

        /// <summary>
        /// Performs the same reset and dialog as button2_Click_2, step for step, so the menu entry
        /// and the button leave the form in the same state.
        /// </summary>
        private void checkSHA1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Text = "Please wait...";
                txtSHA1HashData.Text = "";
                textBox1.Text = "";
                textBox1.Visible = false;
                textBox11.Visible = true;
                lblTitle6.Text = "";
                lblTitle5.Text = "";
                CheckResult = "";
                VersionLineCount = textBox24.Text;
                AlgorithmName = textBox28.Text;
                textBox4.Text = "";
                FileTextBox.Text = "";
                pictureBox1.Visible = false;
                pictureBox2.Visible = false;
                pictureBox3.Visible = false;
                label6.Visible = false;
                label7.Visible = false;
                this.Text = "Windows and Office Genuine ISO Verifier v.11.21.45.24";
                WindowsGenuine_ISOVerifier.Shej frm = new WindowsGenuine_ISOVerifier.Shej();
                frm.ShowDialog();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Compares the first line of textBox5 with textBox3 to decide whether a newer version
        /// exists; an exact string match counts as current. textBox5 must hold at least one line,
        /// because Lines[0] is read with no guard and outside any try. On a difference the user is
        /// asked: Yes starts DownloadA1, while No clears textBox2 and restores the title and the
        /// Ready status.
        /// </summary>
        private void link1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Text = "Loading, please wait...";
            label4.Text = "Loading, please wait...";
            if (textBox5.Lines[0] == textBox3.Text)
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                xDialog.MsgBox.Show("You have the latest version of this program!", this.Text, xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
            }
            else if (textBox5.Lines[0] != textBox3.Text)
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                // The caption carries the version text from textBox5 between bars, on its own line
                // after the word Download.
                DialogResult dr = xDialog.MsgBox.Show("New Version of the Windows and Office Genuine Iso Verifier is Available!\r\nDo you want to the latest version?", "Download\r\n| " + textBox5.Lines[0] + " |", xDialog.MsgBox.Buttons.YesNo, xDialog.MsgBox.Icon.Question);
                if (dr == DialogResult.Yes)
                {
                    this.Text = "Loading, please wait...";
                    label4.Text = "Loading, please wait...";
                    DownloadA1();
                }
                else if (dr == DialogResult.No)
                {
                    textBox2.Text = "";
                    this.Text = "Windows and Office Genuine ISO Verifier v.11.21.45.24";
                    label4.Text = "Ready";
                }
                else
                {

                }
            }
        }

        /// <summary>
        /// Same flow as link1, except that Yes starts DownloadA2.
        /// </summary>
        private void link2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Text = "Loading, please wait...";
            label4.Text = "Loading, please wait...";
            if (textBox5.Lines[0] == textBox3.Text)
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                xDialog.MsgBox.Show("You have the latest version of this program!", this.Text, xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
            }
            else if (textBox5.Lines[0] != textBox3.Text)
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                DialogResult dr = xDialog.MsgBox.Show("New Version of the Windows and Office Genuine Iso Verifier is Available!\r\nDo you want to download the latest version?", "Download\r\n| " + textBox5.Lines[0] + " |", xDialog.MsgBox.Buttons.YesNo, xDialog.MsgBox.Icon.Question);
                if (dr == DialogResult.Yes)
                {
                    this.Text = "Loading, please wait...";
                    label4.Text = "Loading, please wait...";
                    DownloadA2();
                }
                else if (dr == DialogResult.No)
                {
                    textBox2.Text = "";
                    this.Text = "Windows and Office Genuine ISO Verifier v.11.21.45.24";
                    label4.Text = "Ready";
                }
                else
                {

                }
            }
        }

        /// <summary>
        /// Same flow as link1, except that Yes starts Download.
        /// </summary>
        private void server1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Text = "Loading, please wait...";
            label4.Text = "Loading, please wait...";
            if (textBox5.Lines[0] == textBox3.Text)
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                xDialog.MsgBox.Show("You have the latest version of this program!", this.Text, xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
            }
            else if (textBox5.Lines[0] != textBox3.Text)
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                DialogResult dr = xDialog.MsgBox.Show("New Version of the Windows and Office Genuine Iso Verifier is Available!\r\nDo you want to download the latest version?", "Download\r\n| " + textBox5.Lines[0] + " |", xDialog.MsgBox.Buttons.YesNo, xDialog.MsgBox.Icon.Question);
                if (dr == DialogResult.Yes)
                {
                    this.Text = "Loading, please wait...";
                    label4.Text = "Loading, please wait...";
                    Download();
                }
                else if (dr == DialogResult.No)
                {
                    textBox2.Text = "";
                    this.Text = "Windows and Office Genuine ISO Verifier v.11.21.45.24";
                    label4.Text = "Ready";
                }
                else
                {

                }
            }
        }

        /// <summary>
        /// Same flow as link1, except that Yes starts Download1.
        /// </summary>
        private void server2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Text = "Loading, please wait...";
            label4.Text = "Loading, please wait...";
            if (textBox5.Lines[0] == textBox3.Text)
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                xDialog.MsgBox.Show("You have the latest version of this program!", this.Text, xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
            }
            else if (textBox5.Lines[0] != textBox3.Text)
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                DialogResult dr = xDialog.MsgBox.Show("New Version of the Windows and Office Genuine Iso Verifier is Available!\r\nDo you want to download the latest version?", "Download\r\n| " + textBox5.Lines[0] + " |", xDialog.MsgBox.Buttons.YesNo, xDialog.MsgBox.Icon.Question);
                if (dr == DialogResult.Yes)
                {
                    this.Text = "Loading, please wait...";
                    label4.Text = "Loading, please wait...";
                    Download1();
                }
                else if (dr == DialogResult.No)
                {
                    textBox2.Text = "";
                    this.Text = "Windows and Office Genuine ISO Verifier v.11.21.45.24";
                    label4.Text = "Ready";
                }
                else
                {

                }
            }
        }

        /// <summary>
        /// Does its work on a single tick. After a two-second pause, which blocks the UI thread
        /// because timer ticks run there, it calls drajvsve only when textBox23 is empty, then
        /// calls provjera. It then stops the timer so no later tick repeats the work, fills and
        /// hides the progress bar, and returns the status to Ready.
        /// </summary>
        private void Timer7_Tick(object sender, EventArgs e)
        {
            try
            {
                System.Threading.Thread.Sleep(2000);
                if (textBox23.Text == "")
                {
                    drajvsve();
                }
                provjera();
                progressBar1.Value = 100;
                timer7.Stop();
                this.Text = "Windows and Office Genuine ISO Verifier v.11.21.45.24";
                label4.Text = "Ready";
                progressBar1.Value = 100;
                progressBar1.Visible = false;
            }
            catch
            {
                // If anything above throws, the timer is still stopped, so a failing step is not
                // retried at every interval.
                timer7.Stop();
            }
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Application.Exit raises FormClosed in a second copy too; it leaves the first
                // copy's files alone, as Form1_FormClosing does.
                if (mutex == null)
                    return;
                deletesve();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on a pool thread and only reports progress from 10 up to 100 percent in ten steps,
        /// stopping early if cancellation is requested. ReportProgress throws unless the worker is
        /// set to report progress; any exception here is absorbed, so the completed handler sees no
        /// error.
        /// </summary>
        private void BackgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // The sender is the worker that raised the event. Any other sender would make
                // worker null, and the first access would throw into the catch.
                var worker = sender as BackgroundWorker;
                for (int i = 1; i <= 10; i++)
                {
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        break;
                    }
                    worker.ReportProgress(i * 10);
                }
            }
            catch
            {
            }
        }

        private void BackgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Runs the lookup once the first worker finishes. The hash typed in the Shej dialog is
        /// copied into txtSHA1HashData, and the Hash, dodatak and SHA methods then run in a fixed
        /// sequence. Whatever textBox1 holds after them is copied into CheckResult before textBox1,
        /// the hash field and both titles are cleared. This order must stay, because clearing first
        /// would leave CheckResult empty.
        /// </summary>
        private void BackgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                // TypedHash is read through the Shej type, so it is static and still holds its
                // value after the dialog instance has closed.
                txtSHA1HashData.Text = WindowsGenuine_ISOVerifier.Shej.TypedHash;
                Hashonline1();
                Hash1();
                HashSHA1();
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

                // CheckResult keeps the outcome after the visible fields are cleared below. An
                // exception anywhere in the chain skips this line, leaving CheckResult at the
                // empty value that button2_Click_2 and the menu handler set.
                CheckResult = textBox1.Text;
                txtSHA1HashData.Text = "";
                textBox1.Text = "";
                lblTitle6.Text = "";
                lblTitle5.Text = "";
            }
            catch
            {
            }
        }

        private void Hash_1()
        {
        }

        private void Hash_1a()
        {
        }

        private void Hash_2()
        {
        }

        private void Hash_2a()
        {
        }

        private void Hash_3()
        {
        }

        private void Hash_4()
        {
        }

        private void Hash_5()
        {
        }

        private void Hash_5a()
        {
        }

        private void Hash_6()
        {
        }

        private void Hash_7()
        {
        }

        private void Hash_8()
        {
        }

        private void Hash_8a()
        {
        }

        private void Hash_9()
        {
        }

        private void Hash_10()
        {
        }

        private void Hash_10a()
        {
        }

        private void Hash_11()
        {
        }

        private void Hash_12()
        {
        }

        private void Hash_13()
        {
        }

        private void Hash_14()
        {
        }

        private void Hash_14a()
        {
        }

        private void Hash_15()
        {
        }

        private void Hash_16()
        {
        }

        private void Hash_17()
        {
        }

        private void Hash_18()
        {
        }

        private void Hash_18a()
        {
        }

        private void Hash_19()
        {
        }

        private void Hash_20()
        {
        }

        private void Hash_20a()
        {
        }

        private void Hash_21()
        {
        }

        private void Hash_22()
        {
        }

        private void Hash_22a()
        {
        }

        private void Hash_23()
        {
        }

        private void Hash_24()
        {
        }

        private void Hash_25()
        {
        }

        private void Hash_25a()
        {
        }

        private void Hash_26()
        {
        }

        private void Hash_27()
        {
        }

        private void Hash_28()
        {
        }

        private void Hash_28a()
        {
        }

        private void Hash_29()
        {
        }

        private void Hash_30()
        {
        }

        private void Hash_30a()
        {
        }

        private void Hash_31()
        {
        }

        private void Hash_32()
        {
        }

        private void Hash_33()
        {
        }

        private void Hash_33a()
        {
        }

        private void Hash_34()
        {
        }

        private void Hash_35()
        {
        }

        private void Hash_35a()
        {
        }

        private void Hash_36()
        {
        }

        private void Hash_37()
        {
        }

        private void Hash_38()
        {
        }

        private void Hash_38a()
        {
        }

        private void Hash_39()
        {
        }

        private void Hash_40()
        {
        }

        private void Hash_40a()
        {
        }

        private void Hash_41()
        {
        }

        private void Hash_42()
        {
        }

        private void Hash_42a()
        {
        }

        private void Hash_43()
        {
        }

        private void Hash_44()
        {
        }

        private void Hash_45()
        {
        }

        private void Hash_45a()
        {
        }

        private void Hash_46()
        {
        }

        private void Hash_47()
        {
        }

        private void Hash_48()
        {
        }

        private void Hash_48a()
        {
        }

        private void Hash_49()
        {
        }

        private void Hash_50()
        {
        }

        private void Hash_50a()
        {
        }

        private void Hash_51()
        {
        }

        private void Hash_52()
        {
        }

        private void Hash_52a()
        {
        }

        private void Hash_53()
        {
        }

        private void Hash_53a()
        {
        }

        private void Hash_54()
        {
        }

        private void dodatak_()
        {
        }

        private void dodatak_1()
        {
        }

        private void dodatak_2()
        {
        }

        private void dodatak_2a()
        {
        }

        private void dodatak_2b()
        {
        }

        /// <summary>
        /// Downloads the reference list to msbd.sys in the System32 folder without blocking the
        /// form. The form is disabled and the progress bar shown before the transfer starts. The
        /// completed handler re-enables the form, or on failure or an empty file hands over to
        /// Downloadsha256a. Every path back, including the catch for errors raised before the
        /// transfer starts, calls enable to match this disable.
        /// </summary>
        private void Downloadsha256()
        {
            try
            {
                // new Uri needs an absolute address, so label37.Text must supply the part before
                // the host. If it does not, the constructor throws and the catch below undoes the
                // setup.
                string url = this.label37.Text + "drive.google.com/uc?export=download&id=YOUR_FILE_ID_1";
                this.disable();
                this.progressBar1.Visible = true;
                WebClient webClient = new WebClient();
                webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(this.Downloadsha256Completed);
                webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(this.Downloadsha256ProgressChanged);
                // GetDirectoryName drops the empty name after the trailing backslash and returns
                // c:\Windows\System32, so the target is c:\Windows\System32/msbd.sys, and Windows
                // accepts the mixed separators. Because the call is made on the UI thread,
                // WebClient raises its events back on that thread, so the handlers may touch
                // controls directly.
                webClient.DownloadFileAsync(new Uri(url), System.IO.Path.GetDirectoryName(@"c:\Windows\System32\") + "/msbd.sys");
            }
            catch
            {
                // The form is enabled again whether or not the download had created the file.
                if (System.IO.File.Exists(System.IO.Path.GetDirectoryName(@"c:\Windows\System32\") + "/msbd.sys"))
                {
                    System.IO.File.Delete(System.IO.Path.GetDirectoryName(@"c:\Windows\System32\") + "/msbd.sys");
                }
                this.enable();
                this.progressBar1.Visible = false;
            }
        }

        /// <summary>
        /// Copies WebClient's whole-percent progress onto progressBar1.
        /// </summary>
        private void Downloadsha256ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            this.progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Decides whether the first download is usable. The error test comes first and the OR
        /// short-circuits, so the file length is read only when there was no error, and
        /// FileInfo.Length is not asked for a file a failed transfer never wrote.
        /// </summary>
        private void Downloadsha256Completed(object sender, AsyncCompletedEventArgs e)
        {
            // Each download makes its own WebClient, which is released here.
            ((WebClient)sender).Dispose();
            // A failed download (no rights to the folder, or no connection) may leave no file; it
            // goes to the second source like an empty one.
            if (e.Error != null || new System.IO.FileInfo(System.IO.Path.GetDirectoryName(@"c:\Windows\System32\") + "/msbd.sys").Length == 0L)
            {
                // The empty or partial file is removed so no empty list stays on disk for the
                // search methods to open.
                if (System.IO.File.Exists(System.IO.Path.GetDirectoryName(@"c:\Windows\System32\") + "/msbd.sys"))
                {
                    System.IO.File.Delete(System.IO.Path.GetDirectoryName(@"c:\Windows\System32\") + "/msbd.sys");
                }
                this.enable();
                this.progressBar1.Visible = false;
                // enable runs just before the fallback, which disables the form again at once. If
                // the fallback also fails, its handler enables the form and makes no further
                // attempt.
                Downloadsha256a();
            }
            else
            {
                // Reaching this branch means no error and a non-empty file, so the bar is hidden
                // and the status returns to Ready.
                if (new System.IO.FileInfo(System.IO.Path.GetDirectoryName(@"c:\Windows\System32\") + "/msbd.sys").Length > 0L) this.progressBar1.Visible = false;
                this.enable();
                this.textBox2.Text = "";
                this.Text = "Windows and Office Genuine ISO Verifier v.11.21.45.24";
                this.label4.Text = "Ready";
            }
        }

        /// <summary>
        /// Second source for the same file, started only from the first download's failure path. It
        /// writes to the same msbd.sys path, and its completed handler has no further fallback.
        /// </summary>
        private void Downloadsha256a()
        {
            try
            {
                string url = this.label37.Text + "drive.google.com/uc?export=download&id=YOUR_FILE_ID_2";
                this.disable();
                this.progressBar1.Visible = true;
                WebClient webClient = new WebClient();
                webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(this.Downloadsha256aCompleted);
                webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(this.Downloadsha256aProgressChanged);
                webClient.DownloadFileAsync(new Uri(url), System.IO.Path.GetDirectoryName(@"c:\Windows\System32\") + "/msbd.sys");
            }
            catch
            {
                // The form is enabled again whether or not the download had created the file.
                if (System.IO.File.Exists(System.IO.Path.GetDirectoryName(@"c:\Windows\System32\") + "/msbd.sys"))
                {
                    System.IO.File.Delete(System.IO.Path.GetDirectoryName(@"c:\Windows\System32\") + "/msbd.sys");
                }
                this.enable();
                this.progressBar1.Visible = false;
            }
        }

        private void Downloadsha256aProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            this.progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// On an error or an empty file, the file is removed and the form re-enabled, leaving no
        /// list on disk; otherwise the status returns to Ready. As in the first handler, the length
        /// test is guarded by the error test.
        /// </summary>
        private void Downloadsha256aCompleted(object sender, AsyncCompletedEventArgs e)
        {
            ((WebClient)sender).Dispose();
            // A failed download may leave no file; the form is enabled again either way.
            if (e.Error != null || new System.IO.FileInfo(System.IO.Path.GetDirectoryName(@"c:\Windows\System32\") + "/msbd.sys").Length == 0L)
            {
                if (System.IO.File.Exists(System.IO.Path.GetDirectoryName(@"c:\Windows\System32\") + "/msbd.sys"))
                {
                    System.IO.File.Delete(System.IO.Path.GetDirectoryName(@"c:\Windows\System32\") + "/msbd.sys");
                }
                this.enable();
                this.progressBar1.Visible = false;
            }
            else
            {
                if (new System.IO.FileInfo(System.IO.Path.GetDirectoryName(@"c:\Windows\System32\") + "/msbd.sys").Length > 0L) this.progressBar1.Visible = false;
                this.enable();
                this.textBox2.Text = "";
                this.Text = "Windows and Office Genuine ISO Verifier v.11.21.45.24";
                this.label4.Text = "Ready";
            }
        }

        /// <summary>
        /// Returns the line at a 1-based position by reading that many lines from the start; for
        /// LineNumber 3 the loop reads three times and keeps the third line. A missing file, a
        /// LineNumber of 0 or less, or a read error gives an empty string. Asking past the end
        /// gives null, because StreamReader.ReadLine returns null there. The file is opened afresh
        /// on each call, so each lookup scans from the top.
        /// </summary>
        public string ReadLine(string FilePath, int LineNumber)
        {
            string line = "";

            try
            {
                if (System.IO.File.Exists(FilePath))
                {
                    using (System.IO.StreamReader file = new System.IO.StreamReader(FilePath))
                    {
                        for (int i = 0; i < LineNumber; i++)
                        {
                            line = file.ReadLine();
                        }
                    }
                }
            }
            catch
            {

            }
            return line;
        }

        private void searchsha256()
        {
            try
            {
                string filename = System.IO.Path.GetDirectoryName(@"c:\Windows\System32\") + "/msbd.sys";


                foreach (var x in System.IO.File.ReadLines(filename).Select((text, index) => new { text, lineNumber = index + 1 })
                                               .Where(x => x.text == txtSHA1HashData.Text))
                {
                    // The line number passes through label51 and is parsed back, so label51 keeps
                    // the last matching line number afterwards.
                    label51.Text = x.lineNumber.ToString();
                    int hashLine;
                    if (int.TryParse(label51.Text, out hashLine))
                    {
                        // ReadLine opens the file again while ReadLines is still enumerating it.
                        // Both open it for reading with read sharing, so the two handles can
                        // coexist.
                        textBox1.Text = ReadLine(filename, hashLine + 1);
                        lblTitle6.Text = textBox1.Text;
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Looser lookup: takes the last line that contains the typed hash anywhere, then strips
        /// the hash from the end of that line. For a line "Label ABC" and the hash "ABC", textBox1
        /// becomes "Label " with the trailing space kept. lblTitle6 keeps the full line because it
        /// is set before the trim.
        /// </summary>
        private void searchsha256a()
        {
            try
            {
                string filename = System.IO.Path.GetDirectoryName(@"c:\Windows\System32\") + "/msbd.sys";


                foreach (string text in System.IO.File.ReadLines(filename))
                {
                    if (text.Contains(txtSHA1HashData.Text))
                    {
                        textBox1.Text = text;
                        lblTitle6.Text = textBox1.Text;
                    }
                }

                // With an empty hash every line contains it, so the last line of the file is
                // taken. EndsWith of an empty string is true, but the trim then removes nothing.
                if (textBox1.Text.EndsWith(txtSHA1HashData.Text))
                {
                    textBox1.Text = textBox1.Text.Substring(0, textBox1.Text.Length - txtSHA1HashData.Text.Length);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Computes the SHA-256 of the file named by the worker's argument, reading 4096-byte
        /// blocks one step ahead. Holding the next block tells the loop which block is last, so
        /// that block goes to TransformFinalBlock and all earlier ones to TransformBlock. The
        /// 32-byte hash becomes e.Result. On cancellation the method returns with no result, and
        /// the using blocks close the file and the algorithm. Exceptions such as a missing file are
        /// not caught here, so BackgroundWorker passes them to its completed handler as e.Error.
        /// </summary>
        private void BackgroundWorker2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // e.Argument is cast to string, so RunWorkerAsync must be given the file path.
            using (Stream stream = File.OpenRead((string)e.Argument))
            using (HashAlgorithm cryptoTransformSHA256 = System.Security.Cryptography.SHA256.Create())
            {
                // The length is read once. A zero length reports 100 rather than dividing by zero.
                long fileSize = stream.Length;
                long totalBytesRead = 0;
                int sentPercent = -1;

                byte[] bufferRead = new byte[4096];
                // The first block is read before the loop. For an empty file this read returns 0
                // and the loop runs once, calling TransformFinalBlock on zero bytes, which yields
                // the hash of empty input.
                int bytesRead = stream.Read(bufferRead, 0, bufferRead.Length);
                totalBytesRead += bytesRead;

                do
                {
                    if (backgroundWorker2.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }

                    int bytesReadCopy = bytesRead;

                    // A new buffer is allocated for each read so the block about to be hashed is
                    // not overwritten by the read-ahead.
                    byte[] bufferReadCopy = bufferRead;
                    bufferRead = new byte[4096];
                    bytesRead = stream.Read(bufferRead, 0, bufferRead.Length);
                    totalBytesRead += bytesRead;

                    if (bytesRead == 0)
                    {
                        // TransformFinalBlock must be called exactly once before Hash can be read.
                        // The loop ends right after it, because bytesRead is 0.
                        cryptoTransformSHA256.TransformFinalBlock(bufferReadCopy, 0, bytesReadCopy);
                    }
                    else
                    {
                        // Input and output are the same array. TransformBlock copies input to
                        // output, so the data is left as it was.
                        cryptoTransformSHA256.TransformBlock(bufferReadCopy, 0, bytesReadCopy, bufferReadCopy, 0);
                    }

                    // Reported only when the whole percentage changes, not once per block.
                    int percent = fileSize > 0 ? (int)(totalBytesRead * 100.0 / fileSize) : 100;
                    // Trace for a 10,000-byte file. The first pass hashes block one after reading
                    // block two and reports 81. The second pass hashes block two after reading the
                    // last 1,808 bytes and reports 100. The third pass finalizes those 1,808 bytes
                    // with no new report. Small files can therefore skip past the 5, 10, 20, 33
                    // and 50 checkpoints that the estimate methods wait for.
                    if (percent != sentPercent)
                        backgroundWorker2.ReportProgress(sentPercent = percent);
                } while (bytesRead != 0);

                e.Result = cryptoTransformSHA256.Hash;
            }
        }

        /// <summary>
        /// Applies each reported percentage on the UI thread. label20 receives the same value as
        /// text, which the estimate methods and timer5 compare against "5", "10" and so on, so a
        /// skipped percentage leaves that checkpoint unused. From 98 percent on, label23 takes
        /// label24's text in lime, and at 99 and 100 textBox6 shows zero seconds left.
        /// </summary>
        private void BackgroundWorker2_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressBar is a different control from progressBar1, which the downloads use, so
            // hashing and downloading show progress on separate bars.
            ProgressBar.Value = e.ProgressPercentage;
            label3.Text = $"{e.ProgressPercentage}%";
            label20.Text = ProgressBar.Value.ToString();
            label4.Text = "Operations are in progress, please wait....";
            if (!(ProgressBar.Value < 98))
            {
                label23.Text = label24.Text;
                label23.ForeColor = System.Drawing.Color.Lime;
            }
            // textBox6 is made visible here as well as in timer5_Tick, so it appears at 5 percent
            // whichever of the two runs first.
            if (label20.Text == "5")
            {
                textBox6.Visible = true;
            }

            if (ProgressBar.Value == 99)
            {
                textBox6.Text = "Time Remaining: 00 sec";

            }

            if (ProgressBar.Value == 100)
            {
                textBox6.Text = "Time Remaining: 00 sec";

            }


        }

    }
}
