/*
 * Computes the SHA-1 digest of a chosen file on a background worker, then looks that hex digest up
 * in line-based text lists to find a matching title and its companion digest, and shows the
 * verdict in the form. The lists live in text boxes: textBox7 holds a SHA-1 list and textBox16 a
 * SHA-256 list, filled from resources or a file beside the executable, and textBox20 holds a list
 * downloaded from a URL kept in textBox23. Lookups hand results to one another through textBox36
 * (the title) and textBox37 (the other digest), so the title must be found before the companion
 * lookup runs, and sha1sha256 then prints both into textBox1 and clears them.
 * GenerateHashButton_Click locks the UI and starts the worker, and RunWorkerCompleted formats the
 * digest, runs the lookups in a fixed order and restores the controls. Most methods swallow
 * exceptions, so a failed read or lookup shows only as a text box left unchanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WindowsGenuine_ISOVerifier.Properties;

namespace Md5Creator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Loads updtponlineA.txt from the executable's folder into textBox16 when that file
        /// exists; if it does not, textBox16 keeps its current text.
        /// </summary>
        private void ucitajupdtponlineA()
        {
			try
			{
				// The path is built with a forward slash, which Windows file APIs accept as a
				// separator.
				string pfile = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "/updtponlineA.txt";
				if (System.IO.File.Exists(pfile))
				{
					// Attributes are reset to Normal before the read, and the Hidden and System
					// flags are put back afterwards.
					System.IO.File.SetAttributes(pfile, FileAttributes.Normal);
					textBox16.Text = File.ReadAllText(pfile);
					// Focusing and selecting a zero-length range at offset 0 puts the caret at the
					// start, so the box shows the top of the list instead of scrolling to the end.
					textBox16.Focus();
					textBox16.Select(0, 0);
					// Each flag is OR'd onto the attributes read back just before, so the file
					// ends Hidden and System without losing any other attribute it has.
					System.IO.File.SetAttributes(pfile, System.IO.File.GetAttributes(pfile) | FileAttributes.Hidden);
					System.IO.File.SetAttributes(pfile, System.IO.File.GetAttributes(pfile) | FileAttributes.System);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Removes updtponlineA.txt beside the executable; a missing file or a failed delete leaves
		/// things as they are.
		/// </summary>
		private void delupdtponlineA()
		{
			string pfile = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "/updtponlineA.txt";
			//Brise postoji li updtponlineA.txt
			try
			{
				if (!System.IO.File.Exists(pfile))
				{
					return;
				}
				System.IO.File.Delete(pfile);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Deletes updtponlineA.txt when it has zero length, so ucitajupdtponlineA only ever loads
		/// a file that has content.
		/// </summary>
		private void provemptyupdtponlineA()
		{
			try
			{
				string pfile = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "/updtponlineA.txt";
				if (!System.IO.File.Exists(pfile))
				{
					return;//nema ga ne radi
				}

				FileInfo fileInfo = new FileInfo(pfile);
				// FileInfo.Length is the size in bytes, so a file holding only a line break is not
				// deleted here.
				if (fileInfo.Length == 0)
				{//ako je prazan datoteka brise
					System.IO.File.Delete(pfile);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Empties both local lists before calling online(); since sha256utextbox16 fills textBox16
		/// only when it is empty, a later call to it refills the SHA-256 list from resources.
		/// </summary>
		private void onlineall()
		{
			try
			{
				textBox7.Text = "";
				textBox16.Text = "";
				online();
			}
			catch
			{ }
		}

		/// <summary>
		/// Always overwrites textBox7 with the SHA-1 list stored in the application resources.
		/// </summary>
		private void sha1utextbox7()
		{
			try
			{
				textBox7.Text = WindowsGenuine_ISOVerifier.Properties.Resources.SHA1;
			}
			catch
			{ }
		}

		/// <summary>
		/// Fills textBox16 from the resource SHA-256 list only when the box is empty, so a list
		/// already loaded from updtponlineA.txt is kept.
		/// </summary>
		private void sha256utextbox16()
		{
			try
			{
				if (textBox16.Text == "")
				{
					textBox16.Text = WindowsGenuine_ISOVerifier.Properties.Resources.SHA256;
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// Looks the computed digest up in the SHA-1 list, where each digest line is followed by
		/// its title line, and on a hit writes that title into textBox36 and looks up the matching
		/// SHA-256.
		/// </summary>
		private void HashSHA1()
		{
			try
			{
				if (textBox7.Text != null)
				{
					List<string> lines = textBox7.Lines.ToList();
					string hash = txtSHA1HashData.Text;
					// The comparison is exact and case-sensitive, so the list must store the
					// digest as the same uppercase hex that RunWorkerCompleted produces.
					foreach (string a in lines)
					{
						if (a == hash)
						{
							textBox36.Text = "";
							// IndexOf returns the first matching line, so duplicate digest lines
							// all resolve to the title after the first one. For lines [D, T] with
							// a hit on D at index 0, textBox36 gets T at index 1. A hit on the
							// last line throws, and the catch ends the method.
							textBox36.Text = lines[lines.IndexOf(a) + 1];

							// Runs inside the loop, so the SHA-256 lookup always uses the title
							// just written to textBox36.
							odsha1zasha256();
						}
					}
				}
			}
			catch
			{
				return;
			}
		}

		/// <summary>
		/// Mirror of HashSHA1 for the SHA-256 list: a digest line is followed by its title, and the
		/// companion lookup then runs against the SHA-1 list.
		/// </summary>
		private void HashSHA256()
		{
			try
			{
				if (textBox16.Text != null)
				{
					List<string> lines = textBox16.Lines.ToList();
					// txtSHA1HashData holds whichever digest is being checked, so a 64-character
					// value here is matched against the SHA-256 lines.
					string hash = txtSHA1HashData.Text;
					foreach (string a in lines)
					{
						if (a == hash)
						{
							textBox36.Text = "";
							textBox36.Text = lines[lines.IndexOf(a) + 1];
							// The companion lookup needs textBox36 set first, so it has to come
							// after the title assignment.
							odsha256zasha1();
						}
					}
				}
			}
			catch
			{
				return;
			}
		}

		/// <summary>
		/// Finds the title from textBox36 in the SHA-256 list and takes the line just before it as
		/// the SHA-256 digest, writing it to textBox37.
		/// </summary>
		private void odsha1zasha256()
		{
			try
			{
				if (textBox16.Text != null)
				{
					List<string> lines = textBox16.Lines.ToList();
					string title = textBox36.Text;
					foreach (string a in lines)
					{
						// Titles ending in any of the three listed spellings of Retail.img are
						// never matched, so for such a title textBox37 keeps whatever it held
						// before.
						if ((a == title) && !a.EndsWith("Retail.img") && !a.EndsWith("RETAIL.IMG") && !a.EndsWith("Retail.Img"))
						{
							textBox37.Text = "";
							// Example: for lines [H256, T], title T at index 1 gives H256 at index
							// 0. A title on the first line gives index -1, which throws and is
							// swallowed by the catch.
							textBox37.Text = lines[lines.IndexOf(a) - 1];
						}
					}
				}
			}
			catch
			{
				return;
			}
		}
		/// <summary>
		/// Mirror of odsha1zasha256 against the SHA-1 list, which uses the same digest-then-title
		/// layout, so the line before the title is its SHA-1.
		/// </summary>
		private void odsha256zasha1()
		{
			try
			{
				if (textBox7.Text != null)
				{
					List<string> lines = textBox7.Lines.ToList();
					string title = textBox36.Text;
					foreach (string a in lines)
					{
						if ((a == title) && !a.EndsWith("Retail.img") && !a.EndsWith("RETAIL.IMG") && !a.EndsWith("Retail.Img"))
						{
							textBox37.Text = "";
							textBox37.Text = lines[lines.IndexOf(a) - 1];
						}
					}
				}
			}
			catch
			{
				return;
			}
		}

		/// <summary>
		/// Prints the found title and companion digest into textBox1, choosing the label by the
		/// length of the checked digest: 40 hex characters means SHA-1, so the companion is
		/// SHA-256, and 64 means the reverse.
		/// </summary>
		private void sha1sha256()
		{
			try
			{
				// Nothing is printed unless a title was found, so an empty textBox36 leaves
				// textBox1 empty, and the completion handler reads that as a not-found result.
				if (txtSHA1HashData.Text.Length == 40 && textBox36.Text != "")
				{
					//ispis SHA1/SHA256
					textBox1.AppendText(textBox36.Text + System.Environment.NewLine);
					textBox1.AppendText("SHA256: " + textBox37.Text);
					//ispis samo naslova u lblTitle6.Text
					lblTitle6.Text = textBox1.Lines[0].Substring(0, 14);
					// Clearing both boxes keeps a later lookup from reusing this title or digest.
					textBox36.Text = "";
					textBox37.Text = "";
				}
				if (txtSHA1HashData.Text.Length == 64 && textBox36.Text != "")
				{
					//ispis SHA256/SHA1
					textBox1.AppendText(textBox36.Text + System.Environment.NewLine);
					textBox1.AppendText("SHA1: " + textBox37.Text);
					//ispis samo naslova u lblTitle6.Text
					lblTitle6.Text = textBox1.Lines[0].Substring(0, 14);
					textBox36.Text = "";
					textBox37.Text = "";
				}
			}
			catch
			{
				return;
			}
		}

		/// <summary>
		/// Downloads the online hash list into textBox20 from the URL on the third line of
		/// textBox23, falling back to the URL on the fourth line.
		/// </summary>
		private void filltextbox20()
		{
			try
			{
				// Lines[2] is the third line; if textBox23 has fewer lines, this throws and
				// textBox20 keeps its old text.
				string url = textBox23.Lines[2];
				using (WebClient wc = new WebClient())
				using (Stream stream = wc.OpenRead(url))
				using (StreamReader reader = new StreamReader(stream))
					textBox20.Text = reader.ReadToEnd();
				// The fallback is tried only when the first download succeeds but returns nothing.
				// An exception from the first URL goes straight to the catch, so the second URL is
				// not tried.
				if (string.IsNullOrEmpty(textBox20.Text))
				{
					string url2 = textBox23.Lines[3];
					using (WebClient wc2 = new WebClient())
					using (Stream stream2 = wc2.OpenRead(url2))
					using (StreamReader reader2 = new StreamReader(stream2))
						textBox20.Text = reader2.ReadToEnd();
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// In the online list, each entry is three lines: SHA-1, then SHA-256, then title. A SHA-1
		/// hit at index i takes the title from i + 2.
		/// </summary>
		private void HashonlinezaSha1()
		{
			try
			{
				if (textBox20.Text != null)
				{
					List<string> lines = textBox20.Lines.ToList();
					string hash = txtSHA1HashData.Text;
					foreach (string a in lines)
					{
						if (a == hash)
						{
							textBox36.Text = "";
							// Example: entry [S1, S256, T] at indexes 4 to 6, with a hit on S1 at
							// 4, gives T at 6. As with the local lists, IndexOf resolves
							// duplicates to the first occurrence.
							textBox36.Text = lines[lines.IndexOf(a) + 2];
						}
					}
				}
			}
			catch
			{
				return;
			}
		}

		/// <summary>
		/// Finds the title in the online list and takes the line before it, which in the SHA-1,
		/// SHA-256, title layout is the SHA-256 digest.
		/// </summary>
		private void Hashonlineodsha1zasha256()
		{
			try
			{
				if (textBox20.Text != null)
				{
					List<string> lines = textBox20.Lines.ToList();
					string title = textBox36.Text;
					foreach (string a in lines)
					{
						if ((a == title) && !a.EndsWith("Retail.img") && !a.EndsWith("RETAIL.IMG") && !a.EndsWith("Retail.Img"))
						{
							textBox37.Text = "";
							textBox37.Text = lines[lines.IndexOf(a) - 1];
						}
					}
				}
			}
			catch
			{
				return;
			}
		}

		/// <summary>
		/// A SHA-256 hit at index i sits in the middle of its entry, so the title is at i + 1.
		/// </summary>
		private void HashonlinezaSha256()
		{
			try
			{
				if (textBox20.Text != null)
				{
					List<string> lines = textBox20.Lines.ToList();
					string hash = txtSHA1HashData.Text;
					foreach (string a in lines)
					{
						if (a == hash)
						{
							textBox36.Text = "";
							textBox36.Text = lines[lines.IndexOf(a) + 1];
						}
					}
				}
			}
			catch
			{
				return;
			}
		}

		/// <summary>
		/// From the title, the SHA-1 is two lines back: for [S1, S256, T] at 4 to 6, title 6 gives
		/// S1 at 4.
		/// </summary>
		private void Hashonlineodsha256zasha1()
		{
			try
			{
				if (textBox20.Text != null)
				{
					List<string> lines = textBox20.Lines.ToList();
					string title = textBox36.Text;
					foreach (string a in lines)
					{
						if ((a == title) && !a.EndsWith("Retail.img") && !a.EndsWith("RETAIL.IMG") && !a.EndsWith("Retail.Img"))
						{
							textBox37.Text = "";
							textBox37.Text = lines[lines.IndexOf(a) - 2];
						}
					}
				}
			}
			catch
			{
				return;
			}
		}

		/// <summary>
		/// Checks whether the digest appears in the online list and, by its length, runs the
		/// matching title lookup and then the companion lookup, leaving results in textBox36 and
		/// textBox37.
		/// </summary>
		private void Hashonline1()
		{
			try
			{
				if (textBox20.Text != null)
				{
					List<string> lines = textBox20.Lines.ToList();
					string hash = txtSHA1HashData.Text;

					foreach (string a in lines)
					{
						if (a == hash)
						{
							// Length decides the kind of digest: 40 hex characters is SHA-1 (20
							// bytes) and 64 is SHA-256 (32 bytes). Any other length finds no
							// lookup to run.
							if (a.Length == 40)
							{
								HashonlinezaSha1();
								Hashonlineodsha1zasha256();
							}
							if (a.Length == 64)
							{
								HashonlinezaSha256();
								Hashonlineodsha256zasha1();
							}
						}
					}
				}
			}
			catch
			{
				return;
			}
		}

		/// <summary>
		/// Prints the result from the online list straight into textBox1, without passing through
		/// textBox36 and textBox37, using the fixed SHA-1, SHA-256, title layout around the matched
		/// line.
		/// </summary>
		private void Hashonline1a()
		{
			try
			{
				if (textBox20.Text != null)
				{
					List<string> lines = textBox20.Lines.ToList();
					string hash = txtSHA1HashData.Text;
					foreach (string a in lines)
					{
						if (a == hash)
						{
							// For a SHA-1 hit at i, the title is at i + 2 and the SHA-256 at i +
							// 1.
							if (a.Length == 40)
							{
								//ispis SHA1/SHA256
								textBox1.AppendText(lines[lines.IndexOf(a) + 2] + System.Environment.NewLine);
								textBox1.AppendText("SHA256: " + lines[lines.IndexOf(a) + 1]);
								//ispis samo naslova u lblTitle6.Text
								lblTitle6.Text = textBox1.Lines[0].Substring(0, 14);
							};
							// For a SHA-256 hit at i, the title is at i + 1 and the SHA-1 at i -
							// 1.
							if (a.Length == 64)
							{
								//ispis SHA256/SHA1
								textBox1.AppendText(lines[lines.IndexOf(a) + 1] + System.Environment.NewLine);
								textBox1.AppendText("SHA1: " + lines[lines.IndexOf(a) - 1]);
								//ispis samo naslova u lblTitle6.Text
								lblTitle6.Text = textBox1.Lines[0].Substring(0, 14);
							};
						}
					}
				}
			}
			catch
			{
				return;
			}
		}

		private void Hash1()
		{
		}

		private void Hash1a()
		{
		}

		private void Hash2()
		{
		}

		private void Hash2a()
		{
		}

		private void Hash3()
		{
		}

		private void Hash4()
		{
		}

		private void Hash5()
		{
		}

		private void Hash5a()
		{
		}

		private void Hash6()
		{
		}

		private void Hash7()
		{
		}

		private void Hash8()
		{
		}

		private void Hash8a()
		{
		}

		private void Hash9()
		{
		}

		private void Hash10()
		{
		}

		private void Hash10a()
		{
		}

		private void Hash11()
		{
		}

		private void Hash12()
		{
		}

		private void Hash13()
		{
		}

		private void Hash14()
		{
		}

		private void Hash14a()
		{
		}

		private void Hash15()
		{
		}

		private void Hash16()
		{
		}

		private void Hash17()
		{
		}

		private void Hash18()
		{
		}

		private void Hash18a()
		{
		}

		private void Hash19()
		{
		}

		private void Hash20()
		{
		}

		private void Hash20a()
		{
		}

		private void Hash21()
		{
		}

		private void Hash22()
		{
		}

		private void Hash22a()
		{
		}

		private void Hash23()
		{
		}

		private void Hash24()
		{
		}

		private void Hash25()
		{
		}

		private void Hash25a()
		{
		}

		private void Hash26()
		{
		}

		private void Hash27()
		{
		}

		private void Hash28()
		{
		}

		private void Hash28a()
		{
		}

		private void Hash29()
		{
		}

		private void Hash30()
		{
		}

		private void Hash30a()
		{
		}

		private void Hash31()
		{
		}

		private void Hash32()
		{
		}

		private void Hash33()
		{
		}

		private void Hash33a()
		{
		}

		private void Hash34()
		{
		}

		private void Hash35()
		{
		}

		private void Hash35a()
		{
		}

		private void Hash36()
		{
		}

		private void Hash37()
		{
		}

		private void Hash38()
		{
		}

		private void Hash38a()
		{
		}

		private void Hash39()
		{
		}

		private void Hash40()
		{
		}

		private void Hash40a()
		{
		}

		private void Hash41()
		{
		}

		private void Hash42()
		{
		}

		private void Hash42a()
		{
		}

		private void Hash43()
		{
		}

		private void Hash44()
		{
		}

		private void Hash45()
		{
		}

		private void Hash45a()
		{
		}

		private void Hash46()
		{
		}

		private void Hash47()
		{
		}

		private void Hash48()
		{
		}

		private void Hash48a()
		{
		}

		private void Hash49()
		{
		}

		private void Hash50()
		{
		}

		private void Hash50a()
		{
		}

		private void Hash51()
		{
		}

		private void Hash52()
		{
		}

		private void Hash52a()
		{
		}

		private void Hash53()
		{
		}

		private void Hash53a()
		{
		}

		private void Hash54()
		{
		}

		private void dodatak()
		{
		}

		private void dodatak1()
		{
		}

		private void dodatak2()
		{
		}

		private void dodatak2a()
		{
		}

		private void dodatak2b()
		{
		}

		/// <summary>
		/// Trims lblTitle6 to the text before its first hyphen; for example, "Windows 10 Pro-x64"
		/// becomes "Windows 10 Pro". Text with no hyphen stays as it is.
		/// </summary>
		private void samomsdn()
		{
			try
			{
				lblTitle6.Text = lblTitle6.Text.Split('-')[0];
			}
			catch
			{
			}
		}

        /// <summary>
        /// Starts a hash run for the path in FileTextBox. It switches the form into its busy state,
        /// then starts the worker, timers and stopwatch.
        /// </summary>
        private void GenerateHashButton_Click(object sender, EventArgs e)
        {
			try
			{
				// Hashing starts only when the path box has text, because that path is what the
				// worker opens; the file name in textBox4 alone is not enough.
				if (FileTextBox.Text == "")
				{
					MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
					xDialog.MsgBox.Show("Please find path to the file!", "Windows and Office Genuine ISO Verifier", xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
					return;
				}
				
                // These controls are disabled before the worker starts, so no second run can begin
                // while the worker is busy. RunWorkerAsync throws when called on a busy worker.
                button6.Enabled = false;
                pictureBox3.Visible = true;
                GenerateHashButton.Image = null;
                textBox1.Visible = true;
                textBox11.Visible = false;
                ProgressBar.Visible = true;
                label6.Visible = true;
                label7.Visible = true;
                ControlBox = false;
                button1.Visible = true;
                button2.Visible = false;
                btnClear.Text = "Exit";
                btnClear.Image = WindowsGenuine_ISOVerifier.Properties.Resources.exit;
                textBox4.Focus();
                textBox4.Select(0, 0);
                panel2.Visible = true;
                panel2.BackgroundImage = WindowsGenuine_ISOVerifier.Properties.Resources.SHAU;
                panel5.Visible = false;
                label3.Visible = true;
                mylabel.Visible = true;
                label11.Visible = true;
                label10.Visible = true;
                label10.Text = "Checksum calculating...";
                GenerateHashButton.Enabled = false;
                verifyiso.Enabled = false;
                verifyISOFileToolStripMenuItem.Enabled = false;
                SelectFileButton.Enabled = false;
                fajlToolStripMenuItem.Enabled = false;
                helpPomocToolStripMenuItem.Enabled = false;
                newVersionToolStripMenuItem.Enabled = false;
                windowToolStripMenuItem.Enabled = false;

                // Old output is cleared so the completion handler's empty-textBox1 test reflects
                // only this run.
                txtSHA1HashData.Text = "";
                textBox1.Text = "";
                lblTitle6.Visible = false;
                lblTitle5.Visible = false;
                pictureBox1.Visible = false;
                pictureBox2.Visible = false;
                radioButton1.Enabled = false;
                radioButton2.Enabled = false;
                // The file path is handed to the worker as its argument, so the worker never reads
                // the text box from the background thread.
                BackgroundWorker.RunWorkerAsync(FileTextBox.Text);

                // Timers 4 and 5 run during hashing, and the completion handler stops them once
                // the digest is ready.
                timer2.Enabled = true;
                timer2.Start();

                timer4.Enabled = true;
                timer4.Start();

                timer5.Enabled = true;
                timer5.Start();

                label23.Visible = true;
                label23.ForeColor = Color.Yellow;
                label25.Visible = true;

                // A new Stopwatch is created for each run, so elapsed time starts from zero every
                // time.
                stopWatch = new Stopwatch();
                mytimer.Enabled = true;
                stopWatch.Start();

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

        /// <summary>
        /// Keeps the path-dependent commands in step with FileTextBox. Clearing the path hides
        /// panel1 and disables opening the file location.
        /// </summary>
        private void FileTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {               
                if (FileTextBox.Text == "")
                {
                    // The old background image is disposed before it is dropped, which frees its
                    // GDI resources at once.
                    panel1.BackgroundImage.Dispose();
                    panel1.BackgroundImage = null;
                    panel1.Visible = false;

                    textBox29.Text = "";
                    openFileLocationToolStripMenuItem2.Enabled = false;
                    
                }
                if (FileTextBox.Text != "")
                {
                    openFileLocationToolStripMenuItem2.Enabled = true;
                }

                // The verify command for the selected mode is enabled only when the path names an
                // existing file; radioButton1 drives the verifyiso button and radioButton2 the
                // menu item.
                if (radioButton1.Checked)
                {
                    verifyiso.Enabled = File.Exists(FileTextBox.Text);
                }
                if (radioButton2.Checked)
                {
                    verifyISOFileToolStripMenuItem.Enabled = File.Exists(FileTextBox.Text);
                }
                
            }
            catch
            { }
        }

        /// <summary>
        /// Runs on the worker thread. It hashes the file in 4096-byte blocks with SHA-1, reports
        /// progress and returns the digest bytes as the result.
        /// </summary>
        private void BackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            byte[] buffer;
            byte[] oldBuffer;
            int sizeRead;
            int oldSize;
            long totalFileSize;
            long currentSize = 0;
            int sentPercent = -1;

            // An exception from opening or reading the file is passed on to RunWorkerCompleted as
            // e.Error. The using blocks close the stream and hash object on every exit, including
            // cancellation.
            using (Stream stream = File.OpenRead((string)e.Argument))
            using (HashAlgorithm algorithm = SHA1.Create())
            {
                totalFileSize = stream.Length;

                buffer = new byte[4096];
                // The first block is read before the loop, so the loop always holds one block
                // ahead and can tell which block is the last.
                sizeRead = stream.Read(buffer, 0, buffer.Length);
                currentSize += sizeRead;

                // Each pass hashes the previous block only after reading the next one. For a
                // 10,000-byte file, the reads return 4096, 4096, 1808 and 0, so the first two
                // blocks go to TransformBlock and the 1808-byte block to TransformFinalBlock. An
                // empty file reads 0 at once and finalises with zero bytes.
                do
                {
                    // Cancellation is checked once per block, so it takes effect within one
                    // 4096-byte read. e.Result is left unset.
                    if (BackgroundWorker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    oldSize = sizeRead;
                    oldBuffer = buffer;
                    // A fresh buffer keeps the next read from overwriting the block still waiting
                    // to be hashed.
                    buffer = new byte[4096];

                    sizeRead = stream.Read(buffer, 0, buffer.Length);
                    currentSize += sizeRead;

                    // Short reads before the end are handled, because oldSize carries the real
                    // byte count. Only a read of 0 marks the end of the file.
                    if (sizeRead == 0)
                    {
                        algorithm.TransformFinalBlock(oldBuffer, 0, oldSize);
                    }
                    else
                    {
                        algorithm.TransformBlock(oldBuffer, 0, oldSize, oldBuffer, 0);
                    }

                    // Percentage of bytes read so far, for example 2,048 MB of 4,096 MB gives 50.
                    // A zero-length file would divide by zero, so it reports 100 instead. A report
                    // goes out only when the whole percentage changes, so the window's queue is
                    // not flooded with one report per block.
                    int percent = totalFileSize > 0 ? (int)((currentSize * 100d) / totalFileSize) : 100;
                    if (percent != sentPercent)
                        BackgroundWorker.ReportProgress(sentPercent = percent);
                }
                while (sizeRead != 0);

                // Hash is readable only after TransformFinalBlock has run, which the loop
                // guarantees before it exits.
                e.Result = algorithm.Hash;
            }
        }

        private void BackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failed run (a missing, locked or unreadable file) has no digest: the form is
            // restored as Abort does and the error is shown. A cancelled run leaves the form in
            // its busy state; nothing is restored here.
            if (e.Error != null)
            {
                button1.PerformClick();
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                xDialog.MsgBox.Show(e.Error.Message, Text, xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Warning);
            }
            else if (e.Cancelled)
            {
            }
            else
            {
                // Each byte becomes two uppercase hex digits, so the 20-byte SHA-1 gives a
                // 40-character string. The list lookups compare against this exact form.
                StringBuilder sb = new StringBuilder();
                label3.Visible = false;
                label4.Text = "";
                foreach (byte b in (byte[])e.Result)
                {
                    sb.AppendFormat("{0:X2}", b);
                }
                txtSHA1HashData.Text = sb.ToString();

                panel2.Visible = false;
                panel5.Visible = true;
                panel5.BackgroundImage = WindowsGenuine_ISOVerifier.Properties.Resources.SHAC;

                ProgressBar.Visible = true;
                // The bar is set to 100 here whatever its value, and the lookup sequence below
                // then restarts it at 1.
                if (ProgressBar.Value == 99)
                {
                    label3.Text = "100";
                    label10.Text = "Compares...";
                }
                ProgressBar.Value = 100;
                label3.Text = "100";
                label10.Text = "Compares...";

                {
                    panel3.Visible = true;
                    button1.Enabled = false;
                    btnClear.Enabled = false;
                    
                    // Stopping timers 4 and 5 here ends the hashing-phase timers before the
                    // comparison phase starts.
                    timer4.Enabled = false;
                    timer4.Stop();
                    
                    timer5.Enabled = false;
                    timer5.Stop();

                    // Order matters: the online lookup fills textBox36 and textBox37 first, and
                    // the local SHA-1 lookup then overwrites them on a hit of its own. sha1sha256
                    // prints whichever title is left and clears both boxes.
                    Hashonline1();
                    Hash1();
                    HashSHA1();
                    sha1sha256();//za update24 sha1->sha256

                    // The bar and percentage text step up in fixed amounts as each call in the
                    // sequence returns, so progress reflects the position in the sequence, not the
                    // time each call takes.
                    ProgressBar.Value = 1;
                    label3.Text = "1%";
                    label10.Text = "Compares...";
                    Hash1a();
                    ProgressBar.Value = 2;
                    label3.Text = "2%";
                    label10.Text = "Compares...";
                    Hash2();
                    Hash2a();
                    ProgressBar.Value = 4;
                    label3.Text = "4%";
                    label10.Text = "Compares...";
                    Hash3();
                    ProgressBar.Value = 6;
                    label3.Text = "6%";
                    label10.Text = "Compares...";
                    Hash4();
                    ProgressBar.Value = 8;
                    label3.Text = "8%";
                    label10.Text = "Compares...";
                    Hash5();
                    Hash5a();
                    ProgressBar.Value = 10;
                    label3.Text = "10%";
                    label10.Text = "Compares...";
                    Hash6();
                    ProgressBar.Value = 12;
                    label3.Text = "12%";
                    label10.Text = "Compares...";
                    Hash7();
                    ProgressBar.Value = 14;
                    label3.Text = "14%";
                    label10.Text = "Compares...";
                    Hash8();
                    Hash8a();
                    ProgressBar.Value = 16;
                    label3.Text = "16%";
                    label10.Text = "Compares...";
                    Hash9();
                    ProgressBar.Value = 18;
                    label3.Text = "18%";
                    label10.Text = "Compares...";
                    Hash10();
                    Hash10a();
                    ProgressBar.Value = 20;
                    label3.Text = "20%";
                    label10.Text = "Compares...";
                    Hash11();
                    ProgressBar.Value = 22;
                    label3.Text = "22%";
                    label10.Text = "Compares...";
                    Hash12();
                    ProgressBar.Value = 24;
                    label3.Text = "24%";
                    label10.Text = "Compares...";
                    Hash13();
                    ProgressBar.Value = 26;
                    label3.Text = "26%";
                    label10.Text = "Compares...";
                    Hash14();
                    ProgressBar.Value = 27;
                    label3.Text = "27%";
                    label10.Text = "Compares...";
                    Hash14a();
                    ProgressBar.Value = 28;
                    label3.Text = "28%";
                    label10.Text = "Compares...";
                    Hash15();
                    ProgressBar.Value = 30;
                    label3.Text = "30%";
                    label10.Text = "Compares...";
                    Hash16();
                    ProgressBar.Value = 32;
                    label3.Text = "32%";
                    label10.Text = "Compares...";
                    Hash17();
                    ProgressBar.Value = 34;
                    label3.Text = "34%";
                    label10.Text = "Compares...";
                    Hash18();
                    Hash18a();
                    ProgressBar.Value = 36;
                    label3.Text = "36%";
                    label10.Text = "Compares...";
                    Hash19();
                    ProgressBar.Value = 38;
                    label3.Text = "38%";
                    label10.Text = "Compares...";
                    Hash20();
                    Hash20a();
                    ProgressBar.Value = 40;
                    label3.Text = "40%";
                    label10.Text = "Compares...";
                    Hash21();
                    ProgressBar.Value = 42;
                    label3.Text = "42%";
                    label10.Text = "Compares...";
                    Hash22();
                    Hash22a();
                    ProgressBar.Value = 44;
                    label3.Text = "44%";
                    label10.Text = "Compares...";
                    Hash23();
                    ProgressBar.Value = 46;
                    label3.Text = "46%";
                    label10.Text = "Compares...";
                    Hash24();
                    ProgressBar.Value = 48;
                    label3.Text = "48%";
                    label10.Text = "Compares...";
                    Hash25();
                    Hash25a();
                    ProgressBar.Value = 50;
                    label3.Text = "50%";
                    label10.Text = "Compares...";
                    Hash26();
                    ProgressBar.Value = 52;
                    label3.Text = "52%";
                    label10.Text = "Compares...";
                    Hash27();
                    ProgressBar.Value = 54;
                    label3.Text = "54%";
                    label10.Text = "Compares...";
                    Hash28();
                    Hash28a();
                    ProgressBar.Value = 56;
                    label3.Text = "56%";
                    label10.Text = "Compares...";
                    Hash29();
                    ProgressBar.Value = 58;
                    label3.Text = "58%";
                    label10.Text = "Compares...";
                    Hash30();
                    Hash30a();
                    ProgressBar.Value = 60;
                    label3.Text = "60%";
                    label10.Text = "Compares...";
                    Hash31();
                    ProgressBar.Value = 62;
                    label3.Text = "62%";
                    label10.Text = "Compares...";
                    Hash32();
                    ProgressBar.Value = 64;
                    label3.Text = "64%";
                    label10.Text = "Compares...";
                    Hash33();
                    Hash33a();
                    ProgressBar.Value = 66;
                    label3.Text = "66%";
                    label10.Text = "Compares...";
                    Hash34();
                    ProgressBar.Value = 68;
                    label3.Text = "68%";
                    label10.Text = "Compares...";
                    Hash35();
                    ProgressBar.Value = 70;
                    label3.Text = "70%";
                    label10.Text = "Compares...";
                    Hash35a();
                    ProgressBar.Value = 71;
                    label3.Text = "71%";
                    label10.Text = "Compares...";
                    Hash36();
                    ProgressBar.Value = 72;
                    label3.Text = "72%";
                    label10.Text = "Compares...";
                    Hash37();
                    ProgressBar.Value = 74;
                    label3.Text = "74%";
                    label10.Text = "Compares...";
                    Hash38();
                    Hash38a();
                    ProgressBar.Value = 76;
                    label3.Text = "76%";
                    label10.Text = "Compares...";
                    Hash39();
                    ProgressBar.Value = 78;
                    label3.Text = "78%";
                    label10.Text = "Compares...";
                    Hash40();
                    Hash40a();
                    ProgressBar.Value = 80;
                    label3.Text = "80%";
                    label10.Text = "Compares...";
                    Hash41();
                    ProgressBar.Value = 82;
                    label3.Text = "82%";
                    label10.Text = "Compares...";
                    Hash42();
                    Hash42a();
                    ProgressBar.Value = 84;
                    label3.Text = "84%";
                    label10.Text = "Compares...";
                    Hash43();
                    ProgressBar.Value = 86;
                    label3.Text = "86%";
                    label10.Text = "Compares...";
                    Hash44();
                    ProgressBar.Value = 88;
                    label3.Text = "88%";
                    label10.Text = "Compares...";
                    Hash45();
                    ProgressBar.Value = 90;
                    label3.Text = "90%";
                    label10.Text = "Compares...";
                    Hash45a();
                    ProgressBar.Value = 91;
                    label3.Text = "91%";
                    label10.Text = "Compares...";
                    Hash46();
                    ProgressBar.Value = 92;
                    label3.Text = "92%";
                    label10.Text = "Compares...";
                    Hash47();
                    ProgressBar.Value = 94;
                    label3.Text = "94%";
                    label10.Text = "Compares...";
                    Hash48();
                    ProgressBar.Value = 95;
                    label3.Text = "95%";
                    label10.Text = "Compares...";
                    Hash48a();
                    Hash49();
                    ProgressBar.Value = 96;
                    label3.Text = "96%";
                    label10.Text = "Compares...";
                    Hash50();
                    Hash50a();
                    ProgressBar.Value = 97;
                    label3.Text = "97%";
                    label10.Text = "Compares...";
                    Hash51();
                    ProgressBar.Value = 98;
                    label3.Text = "98%";
                    label10.Text = "Compares...";
                    Hash52();
                    Hash52a();
                    ProgressBar.Value = 99;
                    label3.Text = "99%";
                    label10.Text = "Compares...";
                    Hash53();
                    Hash53a();
                    Hash54();
                    dodatak();
                    dodatak1();
                    dodatak2();
                    dodatak2a();
                    dodatak2b();
                    // The last step sets 100% once every call in the sequence has returned.
                    ProgressBar.Value = 100;
                    label3.Text = "100%";
                    label10.Text = "              Comparison...";
                    // samomsdn runs after the lookups, so it trims the title printed by
                    // sha1sha256.
                    samomsdn();
                    SelectFileButton.Enabled = true;
                    textBox1.ForeColor = Color.Black;
                    // The first Font call sets the style to Regular and the second sets the size
                    // to 10 points, resetting any bold red styling left by an earlier not-found
                    // result.
                    textBox1.Font = new Font(textBox1.Font, FontStyle.Regular);
                    textBox1.Font = new Font(textBox1.Font.FontFamily, 10);
                    panel3.Visible = false;
                    panel6.Visible = true;
                    button1.Enabled = true;
                    GenerateHashButton.Image = WindowsGenuine_ISOVerifier.Properties.Resources.anim;
                    
                    deletesve();
                    
                    // An empty textBox1 means no lookup printed a title, so the digest was found
                    // in none of the lists.
                    if (string.IsNullOrEmpty(textBox1.Text))
                    {
                        lblTitle5.Visible = true;
                        lblTitle5.Text = "NOT GENUINE (MSDN)";

                        textBox1.Text = "Hash is not found in base!";
                        textBox1.ForeColor = Color.Red;
                        textBox1.Font = new Font(textBox1.Font, FontStyle.Bold);
                        textBox1.Font = new Font(textBox1.Font.FontFamily, 13);
                        

                        // In the not-found layout lblTitle5 takes the upper position; the found
                        // branch below swaps the two labels.
                        lblTitle5.Location = new Point(194, 17);
                        lblTitle6.Location = new Point(371, 132);

                        pictureBox2.Visible = true;
                        pictureBox3.Visible = false;
                        button1.Visible = false;
                        button2.Visible = true;
                        btnClear.Enabled = true;
                        btnClear.Text = "Delete";
                        btnClear.Image = WindowsGenuine_ISOVerifier.Properties.Resources.del;
                        Cursor.Current = Cursors.Default;
                        ControlBox = true;
                        timer1.Enabled = true;
                        ProgressBar.Visible = true;
                        ProgressBar.Value = 100;
                        label3.Visible = true;
                        label3.Text = "100%";
                        Text = "Successfully verified...100% \\SHA-1-Done! \\Comparison-Done!";
                        label10.Visible = true;
                        label10.Text = "              Comparison...";
                        fajlToolStripMenuItem.Enabled = true;
                        openIso.Enabled = true;
                        verifyiso.Enabled = true;
                        deleteiso.Enabled = true;
                        izlaz.Enabled = true;
                        helpPomocToolStripMenuItem.Enabled = true;
                        aboutAutorToolStripMenuItem.Enabled = true;
                        infoUputstvoToolStripMenuItem.Enabled = true;
                        newVersionToolStripMenuItem.Enabled = true;
                        windowToolStripMenuItem.Enabled = true;
                        osvezi.Enabled = true;                        

                        GenerateHashButton.Enabled = true;
                        verifyiso.Enabled = true;
                        SelectFileButton.Enabled = true;
                        button6.Enabled = true;
                        radioButton1.Enabled = true;
                        radioButton2.Enabled = true;

                        deletesve();

                        // Sleep blocks the UI thread for 1.5 seconds before hashes256 runs, so the
                        // window does not respond during that time.
                        Thread.Sleep(1500);
                        hashes256();
                    }
                    else
                    {
                        // A non-empty digest box means the worker finished normally, so generating
                        // and verifying are enabled again.
                        if (txtSHA1HashData.TextLength > 0)
                        {
                            GenerateHashButton.Enabled = true;
                            verifyiso.Enabled = true;
                            btnClear.Enabled = true;
                            deletesve();
                        }
                        // A printed title means a match was found, so the form shows the found
                        // picture and restores the menus and buttons.
                        if (textBox1.TextLength > 0)
                        {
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
                            Text = "Successfully verified...100% \\SHA-1-Done! \\Comparison-Done!";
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

                            GenerateHashButton.Enabled = true;
                            verifyiso.Enabled = true;
                            SelectFileButton.Enabled = true;
                            btnClear.Enabled = true;
                            btnClear.Text = "Delete";
                            btnClear.Image = WindowsGenuine_ISOVerifier.Properties.Resources.del;
                            button1.Visible = false;
                            button2.Visible = true;
                            button6.Enabled = true;
                            radioButton1.Enabled = true;
                            radioButton2.Enabled = true;

                            deletesve();
                        }
                        else
                        {
                        }

                    }
                }
            }
            
        }
    }
}
