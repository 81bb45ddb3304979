/*
 * Handles the menus, clicks and timers around two list views: listView1 holds input files waiting
 * to be hashed, and listView2 holds results, whose columns are hash, result text, folder, size,
 * input name and extension. Several handlers write one selected row's details to a hidden,
 * system-attributed files.txt beside the executable and open it in Notepad. delupdtefiles deletes
 * that file first, and every list click deletes it too. Timers rebuild the progress bars, status
 * texts and size totals from labels and text boxes filled elsewhere on the form. The rename
 * handlers move a file on disk to the name held in textBox10 and append an "old  =  new" line to a
 * backup text file in the same folder.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace Md5Creator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// With no entries in listBox2 this only shows an info box. Otherwise MultiSelect is
        /// switched on just for the kopi1b call and switched off again, and the selection that
        /// kopi1b leaves behind is cleared.
        /// </summary>
        private void CopyAllContentToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (listBox2.Items.Count == 0)
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                xDialog.MsgBox.Show("Such items do not exist!", "Windows and Office Genuine ISO Verifier", xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
            }
            else if (listBox2.Items.Count > 0)
            {
                listView2.MultiSelect = true;
                this.kopi1b();
                listView2.MultiSelect = false;
                listView2.SelectedIndices.Clear();
            }
        }
        /// <summary>
        /// One Process.Start runs for each selected row, passing its folder column (2). The menu
        /// item is also disabled whenever the list holds an unselected row, and
        /// ContextMenuStrip2_Opening turns it back on the next time the menu opens.
        /// </summary>
        private void OpenFileLocationToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in listView2.Items)
            {
                if (!lvi.Selected)
                {
                    openFileLocationToolStripMenuItem1.Enabled = false;
                }
                if (lvi.Selected == true)
                {
                    Process.Start(lvi.SubItems[2].Text);
                }
            }
        }
        /// <summary>
        /// Nothing changes unless the user answers Yes. Any exception thrown during the reset is
        /// swallowed, so a failure part way through leaves the remaining fields as they were.
        /// </summary>
        private void ClearAllItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                DialogResult result = xDialog.MsgBox.Show("Do you want to delete content?",
                                 "Warning - Delete",
                                 xDialog.MsgBox.Buttons.YesNo,
                                 xDialog.MsgBox.Icon.Warning);
                if (result == DialogResult.Yes)
                {
                    listView2.Items.Clear();
                    if (radioButton1.Checked)
                    {
                        // The count shown is always 0 here, because the list was emptied two steps
                        // earlier.
                        groupBox4.Text = " Result of verification SHA-1  ( " + listView2.Items.Count.ToString() + " ) ";
                        button4.Text = "Verify (SHA-1)";
                    }
                    if (radioButton2.Checked)
                    {
                        groupBox4.Text = " Result of verification SHA-256  ( " + listView2.Items.Count.ToString() + " ) ";
                        button4.Text = "Verify (SHA-256)";
                    }
                    // label39 and label40 are reset to "0". ContextMenuStrip2_Opening reads them
                    // to decide whether the two "copy all" pairs are enabled.
                    label39.Text = "0";
                    label40.Text = "0";
                    listBox1.Items.Clear();
                    listBox2.Items.Clear();
                    txtSHA1HashData.Text = "";
                    textBox1.Text = "";
                    FileTextBox.Text = "";
                    textBox4.Text = "";
                    textBox30.Clear();
                    textBox31.Clear();
                    // The form's close box is turned back on after a reset.
                    this.ControlBox = true;
                }
                else if (result == DialogResult.No)
                {
                    return;
                }
            }
            catch { }
        }
        /// <summary>
        /// The enabled state of every item is recomputed each time the menu opens, and the order of
        /// the blocks matters. An empty list disables everything first. For a non-empty list, the
        /// later blocks enable the general items, and each "copy all" pair follows its counter
        /// label: with label39 at "0", copyAllHashesToolStripMenuItem1 and
        /// copyAllContentToolStripMenuItem stay disabled. An exception anywhere is swallowed and
        /// leaves the items in whatever state was reached.
        /// </summary>
        private void ContextMenuStrip2_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The SHA-256 retry item and its separator start hidden. Within this method, only
                // trysha256 can reveal them.
                tryCheckUsingSHA256ToolStripMenuItem.Visible = false;
                toolStripSeparator13.Visible = false;

                if (listView2.Items.Count == 0)
                {
                    copySelectedRowToolStripMenuItem.Enabled = false;
                    copySelectedHashToolStripMenuItem.Enabled = false;
                    copyAllHashesToolStripMenuItem.Enabled = false;
                    copySelectedResultToolStripMenuItem.Enabled = false;
                    copyAllResultToolStripMenuItem.Enabled = false;
                    copyAllTableToolStripMenuItem.Enabled = false;
                    copyAllHashesToolStripMenuItem1.Enabled = false;
                    copyAllContentToolStripMenuItem.Enabled = false;
                    copyAllHashesToolStripMenuItem2.Enabled = false;
                    copyAllContentToolStripMenuItem1.Enabled = false;
                    openFileLocationToolStripMenuItem1.Enabled = false;
                    clearAllItemsToolStripMenuItem.Enabled = false;
                    openSelectedInNotepadToolStripMenuItem.Enabled = false;
                    checkOnrgadguardnetverificationResultHasAlreadyBeenCopiedToolStripMenuItem.Enabled = false;
                    searchOnGoogleToolStripMenuItem1.Enabled = false;
                }

                // Renaming all rows is offered only when the result list holds at least two rows.
                if (listView2.Items.Count > 1)
                {
                    renameAllInputFileToOriginalFileNameToolStripMenuItem.Enabled = true;
                }
                if (!(listView2.Items.Count > 1))
                {
                    renameAllInputFileToOriginalFileNameToolStripMenuItem.Enabled = false;
                }
                if (listView2.Items.Count > 0 && label39.Text == "0")
                {
                    copyAllHashesToolStripMenuItem1.Enabled = false;
                    copyAllContentToolStripMenuItem.Enabled = false;
                }
                if (listView2.Items.Count > 0 && label40.Text == "0")
                {
                    copyAllHashesToolStripMenuItem2.Enabled = false;
                    copyAllContentToolStripMenuItem1.Enabled = false;
                }
                if (listView2.Items.Count > 0)
                {
                    copySelectedRowToolStripMenuItem.Enabled = true;
                    copySelectedHashToolStripMenuItem.Enabled = true;
                    copyAllHashesToolStripMenuItem.Enabled = true;
                    copySelectedResultToolStripMenuItem.Enabled = true;
                    copyAllResultToolStripMenuItem.Enabled = true;
                    copyAllTableToolStripMenuItem.Enabled = true;
                    openFileLocationToolStripMenuItem1.Enabled = true;
                    clearAllItemsToolStripMenuItem.Enabled = true;
                    openSelectedInNotepadToolStripMenuItem.Enabled = true;
                    checkOnrgadguardnetverificationResultHasAlreadyBeenCopiedToolStripMenuItem.Enabled = true;
                    searchOnGoogleToolStripMenuItem1.Enabled = true;
                }
                if (listView2.Items.Count > 0 && label39.Text != "0")
                {
                    copyAllHashesToolStripMenuItem1.Enabled = true;
                    copyAllContentToolStripMenuItem.Enabled = true;
                }
                if (listView2.Items.Count > 0 && label40.Text != "0")
                {
                    copyAllHashesToolStripMenuItem2.Enabled = true;
                    copyAllContentToolStripMenuItem1.Enabled = true;
                }
                // This may reveal the retry item for the selected rows. The check below hides it
                // again while listView1 still has queued inputs.
                trysha256();
                if (listView1.Items.Count > 0)
                {
                    tryCheckUsingSHA256ToolStripMenuItem.Visible = false;
                    toolStripSeparator13.Visible = false;
                }
                // The early returns leave the single-rename item disabled. It is enabled only when
                // the result text is not the not-found message and differs from the current input
                // name. For example, textBox9 "a.iso" with textBox18 "b.iso" enables it.
                if (textBox10.Text == "Hash is not found in base!")
                {
                    renameInputFileToOriginalFileNameToolStripMenuItem.Enabled = false;
                    return;
                }
                if (textBox9.Text == textBox18.Text)
                {
                    renameInputFileToOriginalFileNameToolStripMenuItem.Enabled = false;
                    return;
                }
                if (textBox9.Text != textBox18.Text)
                {
                    renameInputFileToOriginalFileNameToolStripMenuItem.Enabled = true;
                }
            }
            catch { }
        }
        /// <summary>
        /// textBox26 is written into the first column of the first input row. On an empty list,
        /// Items[0] throws before the busy check, and the empty catch ends the handler.
        /// </summary>
        private void ListView1_Click(object sender, EventArgs e)
        {
            try
            {
                delupdtefiles();
                listView1.Items[0].SubItems[0].Text = textBox26.Text;
                // pictureBox8 being visible is treated as "work in progress". The first row is
                // selected, the warning is shown, and then the selection is cleared again.
                if (pictureBox8.Visible == true)
                {
                    listView1.Items[0].Selected = true;
                    listView1.Select();
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    xDialog.MsgBox.Show("Operations are in progress!" + Environment.NewLine + "Please wait...", "Warning!", xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Warning);
                    if (listView1.Items.Count > 0)
                    {
                        listView1.Items[0].Selected = true;
                        listView1.Select();
                        // Selection is returned in index order, so SelectedItems[0] is the row 0
                        // selected just above, and this line deselects it.
                        listView1.SelectedItems[0].Selected = false;
                        listView1.Items[0].SubItems[0].Text = textBox26.Text;
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// The path is fixed to files.txt in the executable's folder. A missing file is a no-op,
        /// and errors such as a locked file are swallowed.
        /// </summary>
        private void delupdtefiles()
        {
            string iPath = Path.GetDirectoryName(Application.ExecutablePath) + "/files.txt";
            try
            {
                if (!File.Exists(iPath))
                {
                    return;
                }
                else if (File.Exists(iPath))
                {
                    File.Delete(iPath);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// The report is built from the first selected row. The label says SHA1 or SHA256 according
        /// to the checked radio button, and nothing happens when no row is selected.
        /// </summary>
        private void ListView2_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (radioButton1.Checked == true)
                {
                    if (listView2.SelectedItems.Count > 0)
                    {
                        // The previous report is deleted first. The file from the last run was
                        // made hidden and system, and Windows refuses to overwrite an existing
                        // hidden file in place, so writing without this delete would fail into the
                        // empty catch.
                        delupdtefiles();
                        textBox27.Text = "";
                        string iPath = Path.GetDirectoryName(Application.ExecutablePath) + "/" + "files.txt";
                        ListViewItem li = this.listView2.SelectedItems[0];
                        // Column order used here: 0 hash, 1 result, 2 folder, 4 input name, 3
                        // size. The extension (5) is left out of the report.
                        textBox27.AppendText("File:" + Environment.NewLine + "Hashes: SHA1: " + li.SubItems[0].Text + Environment.NewLine + "Result of verification: " + li.SubItems[1].Text + Environment.NewLine + "Path: " + li.SubItems[2].Text + Environment.NewLine + "Name of input file: " + li.SubItems[4].Text + Environment.NewLine + "Size: " + li.SubItems[3].Text);
                        using (StreamWriter outputFile = new StreamWriter(iPath))
                        {
                            outputFile.WriteLine(this.textBox27.Text);
                            // The attributes are set while the writer is still open. The
                            // StreamWriter constructor has already created the file, so
                            // GetAttributes finds it.
                            File.SetAttributes(iPath, File.GetAttributes(iPath) | FileAttributes.Hidden); // file is hidden
                            File.SetAttributes(iPath, File.GetAttributes(iPath) | FileAttributes.System); // file is system file
                        }
                        // Notepad opens the file and it stays on disk. The next click,
                        // double-click or report deletes it.
                        System.Diagnostics.Process.Start("notepad.exe", iPath);
                        // textBox27 is only a scratch buffer for the report text and is emptied
                        // once the file is written.
                        textBox27.Text = "";
                    }
                }
                if (radioButton2.Checked == true)
                {
                    if (listView2.SelectedItems.Count > 0)
                    {
                        delupdtefiles();
                        textBox27.Text = "";
                        string iPath = Path.GetDirectoryName(Application.ExecutablePath) + "/" + "files.txt";
                        ListViewItem li = this.listView2.SelectedItems[0];
                        textBox27.AppendText("File:" + Environment.NewLine + "Hashes: SHA256: " + li.SubItems[0].Text + Environment.NewLine + "Result of verification: " + li.SubItems[1].Text + Environment.NewLine + "Path: " + li.SubItems[2].Text + Environment.NewLine + "Name of input file: " + li.SubItems[4].Text + Environment.NewLine + "Size: " + li.SubItems[3].Text);
                        using (StreamWriter outputFile = new StreamWriter(iPath))
                        {
                            outputFile.WriteLine(this.textBox27.Text);
                            File.SetAttributes(iPath, File.GetAttributes(iPath) | FileAttributes.Hidden); // file is hidden
                            File.SetAttributes(iPath, File.GetAttributes(iPath) | FileAttributes.System); // file is system file
                        }
                        System.Diagnostics.Process.Start("notepad.exe", iPath);
                        textBox27.Text = "";
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Builds the same report as ListView2_DoubleClick, except that column 4 is labelled
        /// "Name:". This version is reached from the context menu.
        /// </summary>
        private void OpenSelectedInNotepadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (radioButton1.Checked == true)
                {
                    if (listView2.SelectedItems.Count > 0)
                    {
                        delupdtefiles();
                        textBox27.Text = "";
                        string iPath = Path.GetDirectoryName(Application.ExecutablePath) + "/" + "files.txt";
                        ListViewItem li = this.listView2.SelectedItems[0];
                        textBox27.AppendText("File:" + Environment.NewLine + "Hashes: SHA1: " + li.SubItems[0].Text + Environment.NewLine + "Result of verification: " + li.SubItems[1].Text + Environment.NewLine + "Path: " + li.SubItems[2].Text + Environment.NewLine + "Name: " + li.SubItems[4].Text + Environment.NewLine + "Size: " + li.SubItems[3].Text);
                        using (StreamWriter outputFile = new StreamWriter(iPath))
                        {
                            outputFile.WriteLine(this.textBox27.Text);
                            File.SetAttributes(iPath, File.GetAttributes(iPath) | FileAttributes.Hidden); // file is hidden
                            File.SetAttributes(iPath, File.GetAttributes(iPath) | FileAttributes.System); // file is system file
                        }
                        System.Diagnostics.Process.Start("notepad.exe", iPath);
                        textBox27.Text = "";
                    }
                }
                if (radioButton2.Checked == true)
                {
                    if (listView2.SelectedItems.Count > 0)
                    {
                        delupdtefiles();
                        textBox27.Text = "";
                        string iPath = Path.GetDirectoryName(Application.ExecutablePath) + "/" + "files.txt";
                        ListViewItem li = this.listView2.SelectedItems[0];
                        textBox27.AppendText("File:" + Environment.NewLine + "Hashes: SHA256: " + li.SubItems[0].Text + Environment.NewLine + "Result of verification: " + li.SubItems[1].Text + Environment.NewLine + "Path: " + li.SubItems[2].Text + Environment.NewLine + "Name: " + li.SubItems[4].Text + Environment.NewLine + "Size: " + li.SubItems[3].Text);
                        using (StreamWriter outputFile = new StreamWriter(iPath))
                        {
                            outputFile.WriteLine(this.textBox27.Text);
                            File.SetAttributes(iPath, File.GetAttributes(iPath) | FileAttributes.Hidden); // file is hidden
                            File.SetAttributes(iPath, File.GetAttributes(iPath) | FileAttributes.System); // file is system file
                        }
                        System.Diagnostics.Process.Start("notepad.exe", iPath);
                        textBox27.Text = "";
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// files.txt is deleted on every click. The busy-state handling matches ListView1_Click,
        /// and it also re-enables the rgadguard menu item once the selection is cleared.
        /// </summary>
        private void ListView2_Click(object sender, EventArgs e)
        {
            try
            {
                delupdtefiles();
                if (pictureBox8.Visible == true)
                {
                    listView2.Items[0].Selected = true;
                    listView2.Select();
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    xDialog.MsgBox.Show("Operations are in progress!" + Environment.NewLine + "Please wait...", "Warning!", xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Warning);
                    if (listView2.Items.Count > 0)
                    {
                        listView2.Items[0].Selected = true;
                        listView2.Select();
                        listView2.SelectedItems[0].Selected = false;
                        checkOnrgadguardnetverificationResultHasAlreadyBeenCopiedToolStripMenuItem.Enabled = true;
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// The input-list report uses listView1's own columns: 0 folder, 1 name, 2 size, 3
        /// extension and 5 creation time. Column 4, the size in GB, is not written.
        /// </summary>
        private void ListView1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (listView1.SelectedItems.Count > 0)
                {
                    delupdtefiles();
                    textBox27.Text = "";
                    string iPath = Path.GetDirectoryName(Application.ExecutablePath) + "/" + "files.txt";
                    ListViewItem li = this.listView1.SelectedItems[0];
                    textBox27.AppendText("File:" + Environment.NewLine + "Path: " + li.SubItems[0].Text + Environment.NewLine + "Name: " + li.SubItems[1].Text + Environment.NewLine + "Size: " + li.SubItems[2].Text + Environment.NewLine + "Extension: " + li.SubItems[3].Text + Environment.NewLine + "Created: " + li.SubItems[5].Text);
                    using (StreamWriter outputFile = new StreamWriter(iPath))
                    {
                        outputFile.WriteLine(this.textBox27.Text);
                        File.SetAttributes(iPath, File.GetAttributes(iPath) | FileAttributes.Hidden); // file is hidden
                        File.SetAttributes(iPath, File.GetAttributes(iPath) | FileAttributes.System); // file is system file
                    }
                    System.Diagnostics.Process.Start("notepad.exe", iPath);
                    textBox27.Text = "";
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Mirrors progress into the first input row and the status strip. Row 0 is treated as the
        /// file currently being hashed.
        /// </summary>
        private void Timer6_Tick(object sender, EventArgs e)
        {
            if (listView1.Items.Count > 0)
            {
                if (label23.Text != "")
                {
                    // With label23 "512.00 MB" and label36 "4.37 GB", the size cell reads "512.00
                    // MB of 4.37 GB". With ProgressBar at 45, the first cell reads "(45%) "
                    // followed by textBox26.
                    listView1.Items[0].SubItems[2].Text = label23.Text + " of " + label36.Text;
                    listView1.Items[0].SubItems[0].Text = "(" + ProgressBar.Value + "%) " + textBox26.Text;
                }
            }

            int fileCount, fileNumber;
            // rowCount counts the queued inputs plus the entries in listBox3.
            int rowCount = listView1.Items.Count + listBox3.Items.Count;

            // An unparsable file count in textBox35 skips the status update entirely.
            if (Int32.TryParse(textBox35.Text, out fileCount))
            {
                if (!(rowCount > 99))
                {
                    // fileNumber is 1-based: 2 entries in listBox3 out of 5 files shows "3/5
                    // files...".
                    fileNumber = listBox3.Items.Count + 1;
                    toolStripStatusLabel2.Text = ProgressBar.Value + "%";
                    toolStripStatusLabel3.Text = fileNumber + "/" + fileCount + " files...";
                    toolStripStatusLabel4.Text = label46.Text;
                }
                // Above 99 rows, label46 is no longer copied into the status strip, and the file
                // counter ends with spaces instead of "...".
                if (rowCount > 99)
                {
                    fileNumber = listBox3.Items.Count + 1;
                    toolStripStatusLabel2.Text = ProgressBar.Value + "%";
                    toolStripStatusLabel3.Text = fileNumber + "/" + fileCount + " files  ";
                }
            }
        }
        /// <summary>
        /// Writes the same input-row report as ListView1_DoubleClick, reached from the context
        /// menu.
        /// </summary>
        private void OpenSelectedInNotepadToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (listView1.SelectedItems.Count > 0)
                {
                    delupdtefiles();
                    textBox27.Text = "";
                    string iPath = Path.GetDirectoryName(Application.ExecutablePath) + "/" + "files.txt";
                    ListViewItem li = this.listView1.SelectedItems[0];
                    textBox27.AppendText("File:" + Environment.NewLine + "Path: " + li.SubItems[0].Text + Environment.NewLine + "Name: " + li.SubItems[1].Text + Environment.NewLine + "Size: " + li.SubItems[2].Text + Environment.NewLine + "Extension: " + li.SubItems[3].Text + Environment.NewLine + "Created: " + li.SubItems[5].Text);
                    using (StreamWriter outputFile = new StreamWriter(iPath))
                    {
                        outputFile.WriteLine(this.textBox27.Text);
                        File.SetAttributes(iPath, File.GetAttributes(iPath) | FileAttributes.Hidden); // file is hidden
                        File.SetAttributes(iPath, File.GetAttributes(iPath) | FileAttributes.System); // file is system file
                    }
                    System.Diagnostics.Process.Start("notepad.exe", iPath);
                    textBox27.Text = "";
                }
            }
            catch
            {
            }
        }
        private void TextBox29_MouseEnter(object sender, EventArgs e)
        {
            // The delays are in milliseconds: the tip appears after 1 s and stays for 5 s.
            textBox29ToolTip?.Dispose();
            ToolTip tp = textBox29ToolTip = new ToolTip();
            tp.ToolTipTitle = "Full path";
            tp.UseFading = true;
            tp.UseAnimation = true;
            tp.ShowAlways = true;
            tp.AutoPopDelay = 5000;
            tp.InitialDelay = 1000;
            tp.ReshowDelay = 300;
            // Replace removes every run of eight spaces, not only the leading padding. A new
            // ToolTip is created on each mouse entry, and the one from the entry before is
            // disposed.
            tp.SetToolTip(this.textBox29, textBox29.Text.Replace("        ", ""));
        }
        /// <summary>
        /// Removes the selected rows from the result list while drawing is suspended. The finally
        /// block resumes drawing and refreshes both captions even when a removal throws.
        /// </summary>
        private void deleteselected()
        {
            try
            {
                this.listView2.BeginUpdate();
                foreach (ListViewItem item in listView2.SelectedItems)
                {
                    listView2.Items.Remove(item);
                }
            }
            finally
            {
                this.listView2.EndUpdate();
                // This caption always uses the SHA-256 wording.
                groupBox4.Text = " Result of verification SHA-256  ( " + listView2.Items.Count.ToString() + " ) ";
                label41.Text = "( " + listView1.Items.Count.ToString() + " ) remaining items";
            }
        }
        /// <summary>
        /// Reveals the SHA-256 retry item when any selected row has the not-found result, button4
        /// is in SHA-1 mode, textBox24 is "2" or "3", and textBox32 is shorter than 64 characters.
        /// For example, a 40-character SHA-1 hex hash passes the length test, but a 64-character
        /// SHA-256 hash does not.
        /// </summary>
        private void trysha256()
        {
            try
            {
                foreach (ListViewItem item in listView2.SelectedItems)
                {
                    if (textBox24.Text == "3" && textBox32.Text.Length < 64 && button4.Text == "Verify (SHA-1)" && item.SubItems[1].Text == "Hash is not found in base!")
                    {
                        tryCheckUsingSHA256ToolStripMenuItem.Visible = true;
                        toolStripSeparator13.Visible = true;
                    }
                    if (textBox24.Text == "2" && textBox32.Text.Length < 64 && button4.Text == "Verify (SHA-1)" && item.SubItems[1].Text == "Hash is not found in base!")
                    {
                        tryCheckUsingSHA256ToolStripMenuItem.Visible = true;
                        toolStripSeparator13.Visible = true;
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Only the first selected result row is re-queued. Its full path is rebuilt as folder +
        /// textBox25 + input name, and that path feeds both FileTextBox and the FileInfo size and
        /// time reads.
        /// </summary>
        private void TryCheckUsingSHA256ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (listView2.SelectedItems.Count > 0)
                {
                    ListViewItem li = this.listView2.SelectedItems[0];
                    // li is read before deleteselected runs. The removed ListViewItem keeps its
                    // subitems, so it can still be read afterwards.
                    this.FileTextBox.Text = li.SubItems[2].Text + textBox25.Text + li.SubItems[4].Text;
                    deleteselected();
                    // One entry comes off the front of listBox2, and label40 shows the new count.
                    // ContextMenuStrip2_Opening uses label40 to gate
                    // copyAllHashesToolStripMenuItem2 and copyAllContentToolStripMenuItem1.
                    if (listBox2.Items.Count > 0)
                    {
                        listBox2.Items.RemoveAt(0);
                        label40.Text = listBox2.Items.Count.ToString();
                    }
                    // Moves the row back to the input list in listView1's column order: folder,
                    // name, size, extension, size in GB, creation time. Column 5 of the result list
                    // holds the extension; the last two are read from the file again.
                    string[] row = new string[] { li.SubItems[2].Text, li.SubItems[4].Text, li.SubItems[3].Text, li.SubItems[5].Text, (new FileInfo(FileTextBox.Text).Length / 1073741824.0).ToString("F2"), File.GetCreationTime(FileTextBox.Text).ToString() };
                    var item = new ListViewItem(row);
                    listView1.Items.Add(item);
                    // Re-queued rows get this light blue background. Rows added elsewhere keep
                    // their own colour.
                    item.BackColor = Color.FromArgb(180, 220, 240);
                    label41.Text = "( " + listView1.Items.Count.ToString() + " ) remaining items";
                    groupBox3.Text = " Input Files  ( " + listView1.Items.Count.ToString() + " ) ";
                    // textBox35 holds the file count that Timer6_Tick and Timer9_Tick parse, so it
                    // is set to the new queue length.
                    textBox35.Text = listView1.Items.Count.ToString();
                    // Icon indices: 0 .iso, 1 .img, 2 .esd, 3 .exe, 4 for anything else. Only
                    // lower, upper and title case spellings match, so ".IsO" gets index 4.
                    if (li.SubItems[5].Text == ".iso" || li.SubItems[5].Text == ".ISO" || li.SubItems[5].Text == ".Iso")
                    {
                        listView1.SmallImageList = imageList1;
                        item.ImageIndex = 0;
                    }
                    if (li.SubItems[5].Text == ".img" || li.SubItems[5].Text == ".IMG" || li.SubItems[5].Text == ".Img")
                    {
                        listView1.SmallImageList = imageList1;
                        item.ImageIndex = 1;
                    }
                    if (li.SubItems[5].Text == ".esd" || li.SubItems[5].Text == ".ESD" || li.SubItems[5].Text == ".Esd")
                    {
                        listView1.SmallImageList = imageList1;
                        item.ImageIndex = 2;
                    }
                    if (li.SubItems[5].Text == ".exe" || li.SubItems[5].Text == ".EXE" || li.SubItems[5].Text == ".Exe")
                    {
                        listView1.SmallImageList = imageList1;
                        item.ImageIndex = 3;
                    }
                    if (li.SubItems[5].Text != ".iso" && li.SubItems[5].Text != ".ISO" && li.SubItems[5].Text != ".Iso" && li.SubItems[5].Text != ".img" && li.SubItems[5].Text != ".IMG" && li.SubItems[5].Text != ".Img" && li.SubItems[5].Text != ".esd"
                        && li.SubItems[5].Text != ".ESD" && li.SubItems[5].Text != ".Esd" && li.SubItems[5].Text != ".EXE" && li.SubItems[5].Text != ".Exe" && li.SubItems[5].Text != ".exe")
                    {
                        listView1.SmallImageList = imageList1;
                        item.ImageIndex = 4;
                    }

                    // timer12 keeps refreshing the totals through Timer12_Tick before sha256 is
                    // called for the re-queued file.
                    timer12.Start();
                    sha256();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Copies the selected row into the edit fields: textBox32 hash, textBox8 folder, textBox9
        /// input name, and textBox19, textBox18 and textBox10 the result. Setting textBox19 runs
        /// TextBox19_TextChanged first, so textBox18 copies the text after that handler has run.
        /// textBox10 then loses any ": " or "- " prefix in its own handler.
        /// </summary>
        private void ListView2_SelectedIndexChanged(object sender, EventArgs e)
        {
            foreach (ListViewItem li in listView2.SelectedItems)
            {
                textBox32.Text = li.SubItems[0].Text;
                textBox8.Text = li.SubItems[2].Text;
                textBox9.Text = li.SubItems[4].Text;
                textBox19.Text = li.SubItems[1].Text;
                textBox18.Text = textBox19.Text;
                textBox10.Text = textBox19.Text;
                // These returns end the loop and skip the retry-item and rename-all updates below.
                // For example, a not-found row leaves the rename-all item in its previous state.
                if (textBox10.Text == "Hash is not found in base!")
                {
                    renameInputFileToOriginalFileNameToolStripMenuItem.Enabled = false;
                    return;
                }
                if (textBox9.Text == textBox18.Text)
                {
                    renameInputFileToOriginalFileNameToolStripMenuItem.Enabled = false;
                    return;
                }
                if (textBox9.Text != textBox18.Text)
                {
                    renameInputFileToOriginalFileNameToolStripMenuItem.Enabled = true;
                }
                // A hash shorter than 64 characters hides the SHA-256 retry item.
                if (textBox32.Text.Length < 64)
                {
                    tryCheckUsingSHA256ToolStripMenuItem.Visible = false;
                    toolStripSeparator13.Visible = false;
                }
                if (listView2.Items.Count > 1)
                {
                    renameAllInputFileToOriginalFileNameToolStripMenuItem.Enabled = true;
                }
                if (!(listView2.Items.Count > 1))
                {
                    renameAllInputFileToOriginalFileNameToolStripMenuItem.Enabled = false;
                }
            }
        }
        /// <summary>
        /// Sums column 4 (size in GB, written with two decimals) over all input rows. The header
        /// whose text equals label45 is then renamed, for example 4.37 + 0.80 giving "Total size:
        /// 5.17 GB". An empty list resets both to "Size". If no header matches label45, nothing
        /// changes, and an unparsable cell throws to the caller's catch.
        /// </summary>
        private void ukupno()
        {
            decimal totalGb = 0;
            for (int i = 0; i < (listView1.Items.Count); i++)
            {
                totalGb += decimal.Parse(listView1.Items[i].SubItems[4].Text);
            }
            foreach (ColumnHeader thisheader in listView1.Columns)
            {
                if (thisheader.Text == label45.Text)
                {
                    label45.Text = "Total size: " + totalGb.ToString() + " GB";
                    thisheader.Text = label45.Text;
                    if (listView1.Items.Count == 0)
                    {
                        label45.Text = "Size";
                        thisheader.Text = label45.Text;
                    }
                }
            }
        }
        private void Timer9_Tick(object sender, EventArgs e)
        {
            try
            {
                int done, fileCount, step, barMaximum;
                // Here rowCount adds the result rows to the queued inputs, unlike Timer6_Tick,
                // which adds listBox3.
                int rowCount = listView1.Items.Count + listView2.Items.Count;

                if (Int32.TryParse(textBox34.Text, out done) && Int32.TryParse(textBox35.Text, out fileCount))
                {
                    if (!(rowCount > 99))
                    {
                        // Runs only while the input and result lists hold 99 rows or fewer, so
                        // fileCount is at most 99 and step is at least 1. Integer division: with
                        // 7 files, step = 14, barMaximum = 98 and shortfall = 2. A zero or unparsable
                        // count in textBox35 throws or skips, and the empty catch leaves the bar
                        // unchanged.
                        step = 99 / fileCount;
                        barMaximum = fileCount * step;
                        int shortfall = 100 - barMaximum;
                        toolStripProgressBar2.Maximum = barMaximum;
                        // Integer division again: done = 3 with the current file at 50% of 7
                        // gives 3 + 7 = 10.
                        toolStripProgressBar2.Value = done + ProgressBar.Value / fileCount;
                        label46.Text = toolStripProgressBar2.Value.ToString() + "%";
                        // From 30% on, the label adds shortfall (2 in the example), so a full bar
                        // of 98 reads 100%.
                        if (!(toolStripProgressBar2.Value < 30))
                        {
                            label46.Text = (toolStripProgressBar2.Value + shortfall).ToString() + "%";
                        }
                    }
                    // Above 99 rows the bar counts whole files instead of percent: Maximum is the
                    // file count and Value is done + 1. The second bar mirrors the per-file
                    // ProgressBar.
                    if (rowCount > 99)
                    {
                        toolStripProgressBar2.Maximum = fileCount;
                        toolStripProgressBar2.Value = done + 1;
                        toolStripProgressBar1.Value = ProgressBar.Value;
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Turns the whole number of megabytes in label22 into text for label23. For example, 1
        /// gives "1 MB", 700 stays in MB, and 1536 becomes 1536 / 1024 = 1.5, shown with two
        /// decimals as GB. Values of 1048576 and above, or unparsable text, leave label23 as it
        /// was.
        /// </summary>
        private void total2a()
        {
            try
            {
                int mb;
                if (Int32.TryParse(label22.Text, out mb))
                {
                    if (mb == 1)
                    {
                        label23.Text = "1 MB";
                    }
                    else if (mb < 1024)
                    {
                        label23.Text = String.Format("{0:#.#0} MB", mb);
                    }
                    else if (mb < 1048576)
                    {
                        label23.Text = String.Format("{0:#.#0} GB", mb / 1024F);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Any exception ends the tick early, so a failing ukupno also skips the three later
        /// refreshes until the next tick.
        /// </summary>
        private void Timer10_Tick(object sender, EventArgs e)
        {
            try
            {
                ukupno();
                total();
                total1();
                total2a();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Minutes and Seconds are components of the elapsed time, not totals. After 1 h 5 min 3 s
        /// the text reads "05:03".
        /// </summary>
        private void Timer11_Tick(object sender, EventArgs e)
        {
            toolStripStatusLabel1.Text = "Please wait...    " + label11.Text + " " + stopWatch.Elapsed.Minutes.ToString("00") + ":" + stopWatch.Elapsed.Seconds.ToString("00") + "  | Checksums calculating...";
            label47.Text = label11.Text + " " + stopWatch.Elapsed.Minutes.ToString("00") + ":" + stopWatch.Elapsed.Seconds.ToString("00") + "  | ";
        }
        /// <summary>
        /// Same refresh as Timer10_Tick without the input-size total from ukupno.
        /// </summary>
        private void Timer12_Tick(object sender, EventArgs e)
        {
            try
            {
                total();
                total1();
                total2a();
            }
            catch
            {
            }
        }
        /// <summary>
        /// An empty FileTextBox disables this item. Otherwise the folder of that path is opened
        /// through the shell.
        /// </summary>
        private void OpenFileLocationToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                if (FileTextBox.Text == "")
                {
                    openFileLocationToolStripMenuItem2.Enabled = false;
                }
                if (FileTextBox.Text != "")
                {
                    Process.Start(Path.GetDirectoryName(FileTextBox.Text));
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Logs one line per rename, "old  =  new", into "Backup of input file name.txt" in the
        /// folder textBox17 joined with textBox25. The file is created on the first call and
        /// appended to afterwards, for example "a.iso  =  b.iso". Write errors are swallowed, so
        /// the rename itself is not undone.
        /// </summary>
        private void sacuvatibekap()
        {
            try
            {
                string cilj = textBox17.Text + textBox25.Text + "Backup of input file name.txt";
                if (!File.Exists(cilj))
                {
                    using (TextWriter tw = new StreamWriter(cilj))
                    {
                        tw.WriteLine(textBox4.Text + "  =  " + textBox10.Text);
                        tw.Close();
                    }
                }
                else if (File.Exists(cilj))
                {
                    using (StreamWriter tw = new StreamWriter(cilj, true))
                    {
                        tw.WriteLine(textBox4.Text + "  =  " + textBox10.Text);
                        tw.Close();
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// textBox8 is used here as the complete source path. The target is textBox17 + textBox25 +
        /// textBox10, so the file can move to another folder as well as change its name. If the
        /// source does not exist, nothing happens and no message is shown.
        /// </summary>
        private void RenameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (textBox9.Text == textBox18.Text)
                {
                    return;
                }
                if (textBox9.Text != textBox18.Text)
                {
                    string sourcePath = textBox8.Text;
                    System.IO.FileInfo fi = new System.IO.FileInfo(sourcePath);
                    if (fi.Exists)
                    {
                        // If a file with the target name already exists, MoveTo throws. The catch
                        // then shows why, skips the backup line and leaves every field as it was.
                        fi.MoveTo(textBox17.Text + textBox25.Text + textBox10.Text);
                        // The log is written before textBox4 changes, so the line records the old
                        // name on the left and the new one on the right.
                        this.sacuvatibekap();
                        renameToolStripMenuItem.Enabled = false;
                        FileTextBox.Text = textBox17.Text + textBox25.Text + textBox10.Text;
                        textBox4.Text = textBox10.Text;
                        // The eight leading spaces are the padding that TextBox29_MouseEnter
                        // strips for the tooltip.
                        textBox29.Text = "        " + FileTextBox.Text;
                        textBox8.Text = "";
                        textBox9.Text = "";
                        textBox10.Text = "";
                        textBox17.Text = "";
                        textBox18.Text = "";
                        textBox19.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                xDialog.MsgBox.Show(ex.Message, Text, xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Warning);
            }
        }
        private void TextBox10_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the prefix is dropped, so "- a - b" becomes "a - b". Setting Text here
                // raises this handler again, which stops once no prefix remains.
                if (textBox10.Text.StartsWith(": "))
                {
                    // Substring(2) is safe here because StartsWith has already confirmed at least
                    // two characters.
                    textBox10.Text = textBox10.Text.Substring(2);
                }
                if (textBox10.Text.StartsWith("- "))
                {
                    textBox10.Text = textBox10.Text.Substring(2);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Works like sacuvatibekap but for the result list: the folder comes from textBox8 and the
        /// old name from textBox9.
        /// </summary>
        private void sacuvatibekap1()
        {
            try
            {
                string cilj = textBox8.Text + textBox25.Text + "Backup of input file name.txt";
                if (!File.Exists(cilj))
                {
                    using (TextWriter tw = new StreamWriter(cilj))
                    {
                        tw.WriteLine(textBox9.Text + "  =  " + textBox10.Text);
                        tw.Close();
                    }
                }
                else if (File.Exists(cilj))
                {
                    using (StreamWriter tw = new StreamWriter(cilj, true))
                    {
                        tw.WriteLine(textBox9.Text + "  =  " + textBox10.Text);
                        tw.Close();
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Renames within the same folder: folder textBox8 + textBox25 + textBox9 becomes textBox8
        /// + textBox25 + textBox10. An unchanged name returns early, and a missing source file does
        /// nothing.
        /// </summary>
        private void RenameInputFileToOriginalFileNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (textBox9.Text == textBox18.Text)
                {
                    return;
                }
                if (textBox9.Text != textBox18.Text)
                {
                    string sourcePath = textBox8.Text + textBox25.Text + textBox9.Text;
                    System.IO.FileInfo fi = new System.IO.FileInfo(sourcePath);
                    if (fi.Exists)
                    {
                        fi.MoveTo(textBox8.Text + textBox25.Text + textBox10.Text);
                        this.sacuvatibekap1();
                        foreach (ListViewItem li in listView2.SelectedItems)
                        {
                            // Every selected row receives the new name in column 4, so with
                            // several rows selected they all show the same name.
                            li.SubItems[4].Text = textBox10.Text;
                        }
                        // The fields are cleared only after a successful move. A failed MoveTo
                        // skips this and leaves them for the warning in the catch.
                        textBox8.Text = "";
                        textBox9.Text = "";
                        textBox10.Text = "";
                        textBox17.Text = "";
                        textBox18.Text = "";
                        textBox19.Text = "";
                        renameInputFileToOriginalFileNameToolStripMenuItem.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                xDialog.MsgBox.Show(ex.Message, Text, xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Warning);
            }
        }
        /// <summary>
        /// The first-line check disables both rename items when the result is the not-found
        /// message. After that, removebefore runs if the text contains a colon, and removebefore1
        /// runs otherwise.
        /// </summary>
        private void TextBox19_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Lines[0] is read only for non-empty text, so an empty box never reaches that
                // index.
                if (textBox19.Text != "")
                {
                    if (textBox19.Lines[0] == "Hash is not found in base!")
                    {
                        renameToolStripMenuItem.Enabled = false;
                        renameInputFileToOriginalFileNameToolStripMenuItem.Enabled = false;
                    }
                }
                if (textBox19.Text.Contains(":"))
                {
                    this.removebefore();
                }
                if (!(textBox19.Text.Contains(":")))
                {
                    this.removebefore1();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// This only ever disables the rename item when textBox1 starts with the not-found message.
        /// Nothing here enables it again.
        /// </summary>
        private void EditToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (textBox1.Text != "")
                {
                    if (textBox1.Lines[0] == "Hash is not found in base!")
                    {
                        renameToolStripMenuItem.Enabled = false;
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same check as EditToolStripMenuItem_Click, run when the pointer rests on the menu.
        /// </summary>
        private void EditToolStripMenuItem_MouseHover(object sender, EventArgs e)
        {
            try
            {
                if (textBox1.Text != "")
                {
                    if (textBox1.Lines[0] == "Hash is not found in base!")
                    {
                        renameToolStripMenuItem.Enabled = false;
                    }
                }
            }
            catch
            {
            }
        }
    }
}
