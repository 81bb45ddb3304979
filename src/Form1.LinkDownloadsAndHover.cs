/*
 * Runs two WebClient file downloads, fetches a home-page address from two sources, and drives the
 * status line, hover hints and timers of Form1. DownloadA1 and DownloadA2 lock the form with
 * disable(), show the progress widgets, subscribe handlers to webClient2 or webClient3 and start
 * an asynchronous download. Their progress handlers mirror the percentage, and their completion
 * handlers sort the outcome into cancelled, failed or empty, and non-empty, removing any file left
 * and calling enable() in the first two cases. homepageall clears textBox13 and textBox15, runs
 * homepage and then homepage1 synchronously, and builds an address only when both came back blank.
 * label4 serves as the shared status line: hover handlers write hints into it, and leave handlers
 * and finished downloads put "Ready" back.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Net;
using System.ComponentModel;
using System.Threading;
using System.Media;
using System.Diagnostics;
using System.Drawing;

namespace Md5Creator {
    public partial class Form1 : Form {
        private void DownloadA1() {
            try {
                // Index 8 is the ninth entry of textBox23.Lines. With fewer lines this throws
                // IndexOutOfRangeException before disable() runs, and a URL that is not absolute
                // makes new Uri throw UriFormatException; both reach the catch, which shows the
                // message and calls enable().
                string url = textBox23.Lines[8];
                disable();
                // Of button8 to button11, only button10 is left visible during this download, and
                // DownloadA1Completed clicks button10 when the download fails or comes back empty.
                button10.Visible = true;
                button8.Visible = false;
                button9.Visible = false;
                button11.Visible = false;
                ProgressBar.Visible = true;
                // The bar is reset before the new download starts, so a value left by an earlier
                // run is not shown until the first progress event arrives.
                ProgressBar.Value = 0;
                pictureBox4.Visible = true;
                label10.Visible = true;
                label10.Text = "           Downloading...";
                label3.Visible = true;
                label3.Text = "0%";
                this.Text = "Downloading, please wait...";
                label4.Text = "Downloading, please wait...";
                // These handlers are removed before they are attached, so webClient2 keeps one
                // subscription of each however often this runs.
                webClient2.DownloadFileCompleted  -= new System.ComponentModel.AsyncCompletedEventHandler(DownloadA1Completed);
                webClient2.DownloadProgressChanged -= new DownloadProgressChangedEventHandler(DownloadA1ProgressChanged);
                webClient2.DownloadFileCompleted  += new System.ComponentModel.AsyncCompletedEventHandler(DownloadA1Completed);
                webClient2.DownloadProgressChanged += new DownloadProgressChangedEventHandler(DownloadA1ProgressChanged);
                // DownloadFileAsync returns at once. Everything after this point happens in
                // DownloadA1ProgressChanged and DownloadA1Completed, which run on the UI thread
                // because the download was started from it.
                webClient2.DownloadFileAsync(new Uri(url), Path.GetDirectoryName(Application.ExecutablePath) + "/Windows and Office Genuine ISO Verifier.rar");
            } catch {
                // Besides a missing text line or a bad URL, this catch also takes any exception
                // thrown at once by DownloadFileAsync, such as WebClient's NotSupportedException
                // when the client is still busy. The delete below removes whatever file already
                // sits at the target path, whether or not this attempt created it.
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                xDialog.MsgBox.Show("Download is not possible!\r\nCheck your connection.", this.Text, xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
                if (System.IO.File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "/Windows and Office Genuine ISO Verifier.rar")) System.IO.File.Delete(Path.GetDirectoryName(Application.ExecutablePath) + "/Windows and Office Genuine ISO Verifier.rar");
                enable();
            }
        }
        private void DownloadA1ProgressChanged(object sender, DownloadProgressChangedEventArgs e) {
            // ProgressPercentage comes from WebClient as received bytes over total bytes, so 1,024
            // KB of 4,096 KB gives 25 on the bar and "25%" in label3.
            ProgressBar.Value = e.ProgressPercentage;
            label3.Text = e.ProgressPercentage + "%";
        }
        /// <summary>
        /// Handles the end of the webClient2 download in three cases: cancelled, failed or empty
        /// file (treated as a connection failure) and non-empty file (treated as success).
        /// </summary>
        private void DownloadA1Completed(object sender, AsyncCompletedEventArgs e) {
            // Any exception in the three branches below reaches the empty catch at the end and is
            // not reported, so the UI stays as it was at the point where it was thrown.
            try {
                // Cancelled is true after CancelAsync on webClient2, as cancel2 calls it. The UI
                // is restored first, and the message is shown only when a partial file exists to
                // delete, so a cancellation before any file was created passes without a message.
                if(e.Cancelled) {
                    ProgressBar.Visible = false;
                    enable();
                    textBox2.Text = "";
                    label3.Visible = false;
                    label10.Visible = false;
                    button10.Visible = false;
                    button8.Visible = false;
                    button9.Visible = false;
                    button11.Visible = false;
                    this.Text = "Windows and Office Genuine ISO Verifier v.11.21.45.24";
                    label4.Text = "Ready";
                    pictureBox4.Visible = false;
                    if(System.IO.File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "/Windows and Office Genuine ISO Verifier.rar")) {
                        System.IO.File.Delete(Path.GetDirectoryName(Application.ExecutablePath) + "/Windows and Office Genuine ISO Verifier.rar");
                        MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                        xDialog.MsgBox.Show("The download has been is cancelled!", "Windows and Office Genuine ISO Verifier v.11.21.45.24", xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
                    }
                    // Without this return, the next check would build a FileInfo on the file just
                    // deleted; reading Length of a missing file throws FileNotFoundException,
                    // which would land in the empty catch.
                    return;
                }
                // A failed download leaves a partial file or none; it is checked first, so
                // FileInfo.Length is read only for a download that ended without an error.
                if(e.Error != null || new System.IO.FileInfo(Path.GetDirectoryName(Application.ExecutablePath) + "/Windows and Office Genuine ISO Verifier.rar").Length == 0) {
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    xDialog.MsgBox.Show("Download is not possible!\r\nCheck your connection.", this.Text, xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
                    // Raises button10's Click handler as if the user had pressed it, while
                    // button10 is still shown.
                    button10.PerformClick();
                    label3.Visible = false;
                    label10.Visible = false;
                    button8.Visible = false;
                    button9.Visible = false;
                    button10.Visible = false;
                    button11.Visible = false;
                    label4.Text = "Ready";
                    this.Text = "Windows and Office Genuine ISO Verifier v.11.21.45.24";
                    // Both cases end here: a partial file from a failed download, and a
                    // zero-length file from a download that reported no error. Each is removed so
                    // that it is not left beside the executable.
                    if(System.IO.File.Exists(Path.GetDirectoryName(Application.ExecutablePath) + "/Windows and Office Genuine ISO Verifier.rar")) System.IO.File.Delete(Path.GetDirectoryName(Application.ExecutablePath) + "/Windows and Office Genuine ISO Verifier.rar");
                    enable();
                    return;
                }
                // This point is reached only when no error was reported and the file was not
                // empty, so Length is positive here unless the file changed on disk in between.
                if(new System.IO.FileInfo(Path.GetDirectoryName(Application.ExecutablePath) + "/Windows and Office Genuine ISO Verifier.rar").Length > 0) {
                    // The title and label4 below read label52 to show the size, so FileSize3 is
                    // called before those reads.
                    FileSize3();
                    ProgressBar.Visible = false;
                    button10.Visible = false;
                    button8.Visible = false;
                    button9.Visible = false;
                    button11.Visible = false;
                    enable();
                    textBox2.Text = "";
                    label3.Visible = false;
                    label10.Visible = false;
                    pictureBox4.Visible = false;
                    this.Text = "Download completed! File size: " + label52.Text;
                    label4.Text = "Download completed! File size: " + label52.Text;
                    // The bold font marks the finished message until the delayed tasks below put
                    // everything back.
                    label4.Font = new System.Drawing.Font("Segoe UI", 10f, FontStyle.Bold);
                    // Each task sleeps on a thread-pool thread, then uses Invoke to run its change
                    // on the UI thread, as controls may be touched only from the thread that
                    // created them. The delays of 7000, 7050 and 7100 ms set the text back to
                    // "Ready" first, then the regular font, then the default title.
                    System.Threading.Tasks.Task.Factory.StartNew(() => {
                        System.Threading.Thread.Sleep(7000);
                        this.Invoke((MethodInvoker)(() => label4.Text = "Ready"));
                    });
                    System.Threading.Tasks.Task.Factory.StartNew(() => {
                        System.Threading.Thread.Sleep(7050);
                        this.Invoke((MethodInvoker)(() => label4.Font = new System.Drawing.Font("Segoe UI", 10f, FontStyle.Regular)));
                    });
                    System.Threading.Tasks.Task.Factory.StartNew(() => {
                        System.Threading.Thread.Sleep(7100);
                        this.Invoke((MethodInvoker)(() => this.Text = "Windows and Office Genuine ISO Verifier v.11.21.45.24"));
                    });
                }
            } catch {
            }
        }
        private void DownloadA2() {
            try {
                // Index 9 is the tenth entry of textBox23.Lines; the failures of a missing entry
                // or a bad URL go to the catch just as in DownloadA1.
                string url = textBox23.Lines[9];
                disable();
                // Here button11 is the one left visible, and DownloadA2Completed clicks it when
                // the download fails or is empty.
                button11.Visible = true;
                button8.Visible = false;
                button9.Visible = false;
                button10.Visible = false;
                ProgressBar.Visible = true;
                ProgressBar.Value = 0;
                pictureBox4.Visible = true;
                label10.Visible = true;
                label10.Text = "           Downloading...";
                label3.Visible = true;
                label3.Text = "0%";
                this.Text = "Downloading, please wait...";
                label4.Text = "Downloading, please wait...";
                webClient3.DownloadFileCompleted -= new System.ComponentModel.AsyncCompletedEventHandler(DownloadA2Completed);
                webClient3.DownloadProgressChanged -= new DownloadProgressChangedEventHandler(DownloadA2ProgressChanged);
                webClient3.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(DownloadA2Completed);
                webClient3.DownloadProgressChanged += new DownloadProgressChangedEventHandler(DownloadA2ProgressChanged);
                // DownloadA2 differs from DownloadA1 only in its source entry, its client
                // (webClient3), its shown button and its target, which is the user's Desktop from
                // Environment.GetFolderPath instead of the executable's folder; both use the same
                // file name.
                webClient3.DownloadFileAsync(new Uri(url), Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Windows and Office Genuine ISO Verifier.rar");
            } catch {
                // Only the Desktop copy is removed here; a file of the same name beside the
                // executable is left alone.
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                xDialog.MsgBox.Show("Download is not possible!\r\nCheck your connection.", this.Text, xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
                if (System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Windows and Office Genuine ISO Verifier.rar")) System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Windows and Office Genuine ISO Verifier.rar");
                enable();
            }
        }
        private void DownloadA2ProgressChanged(object sender, DownloadProgressChangedEventArgs e) {
            ProgressBar.Value = e.ProgressPercentage;
            label3.Text = e.ProgressPercentage + "%";
        }
        /// <summary>
        /// Mirrors DownloadA1Completed for the desktop path. Here button11 is the button clicked
        /// on an empty download, and FileSize4 fills label52.
        /// </summary>
        private void DownloadA2Completed(object sender, AsyncCompletedEventArgs e) {
            try {
                // As in DownloadA1Completed, the message appears only when a partial Desktop file
                // existed and was deleted; the return keeps the size checks from reading a file
                // that is gone.
                if(e.Cancelled) {
                    ProgressBar.Visible = false;
                    enable();
                    textBox2.Text = "";
                    label3.Visible = false;
                    label10.Visible = false;
                    button11.Visible = false;
                    button8.Visible = false;
                    button9.Visible = false;
                    button10.Visible = false;
                    this.Text = "Windows and Office Genuine ISO Verifier v.11.21.45.24";
                    label4.Text = "Ready";
                    pictureBox4.Visible = false;
                    if(System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Windows and Office Genuine ISO Verifier.rar")) {
                        System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Windows and Office Genuine ISO Verifier.rar");
                        MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                        xDialog.MsgBox.Show("The download has been is cancelled!", "Windows and Office Genuine ISO Verifier v.11.21.45.24", xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
                    }
                    return;
                }
                // A failed download (the desktop file partial or missing) is checked before
                // Length is read, as in DownloadA1Completed.
                if(e.Error != null || new System.IO.FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Windows and Office Genuine ISO Verifier.rar").Length == 0) {
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    xDialog.MsgBox.Show("Download is not possible!\r\nCheck your connection.", this.Text, xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
                    // The click runs while button11 is still visible; it is hidden a few
                    // statements later.
                    button11.PerformClick();
                    label3.Visible = false;
                    label10.Visible = false;
                    button8.Visible = false;
                    button9.Visible = false;
                    button10.Visible = false;
                    button11.Visible = false;
                    label4.Text = "Ready";
                    this.Text = "Windows and Office Genuine ISO Verifier v.11.21.45.24";
                    if(System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Windows and Office Genuine ISO Verifier.rar")) System.IO.File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Windows and Office Genuine ISO Verifier.rar");
                    enable();
                    return;
                }
                if(new System.IO.FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Windows and Office Genuine ISO Verifier.rar").Length > 0) {
                    // label52 is read for the title and label4 right below, so FileSize4 is called
                    // before them.
                    FileSize4();
                    ProgressBar.Visible = false;
                    button11.Visible = false;
                    button8.Visible = false;
                    button9.Visible = false;
                    button10.Visible = false;
                    enable();
                    textBox2.Text = "";
                    label3.Visible = false;
                    label10.Visible = false;
                    pictureBox4.Visible = false;
                    this.Text = "Download o Desktop is completed! File size: " + label52.Text;
                    label4.Text = "Download on Desktop is completed! File size: " + label52.Text;
                    label4.Font = new System.Drawing.Font("Segoe UI", 10f, FontStyle.Bold);
                    // The same three delayed tasks as in DownloadA1Completed: status text at 7.0
                    // s, font at 7.05 s, title at 7.1 s, each marshalled to the UI thread with
                    // Invoke.
                    System.Threading.Tasks.Task.Factory.StartNew(() => {
                        System.Threading.Thread.Sleep(7000);
                        this.Invoke((MethodInvoker)(() => label4.Text = "Ready"));
                    });
                    System.Threading.Tasks.Task.Factory.StartNew(() => {
                        System.Threading.Thread.Sleep(7050);
                        this.Invoke((MethodInvoker)(() => label4.Font = new System.Drawing.Font("Segoe UI", 10f, FontStyle.Regular)));
                    });
                    System.Threading.Tasks.Task.Factory.StartNew(() => {
                        System.Threading.Thread.Sleep(7100);
                        this.Invoke((MethodInvoker)(() => this.Text = "Windows and Office Genuine ISO Verifier v.11.21.45.24"));
                    });
                }
            } catch {
            }
        }
        /// <summary>
        /// Each cancel method calls CancelAsync and then Dispose on one client, and swallows any
        /// exception from either call. CancelAsync aborts a running asynchronous operation, and
        /// WebClient then reports it to DownloadFileCompleted with Cancelled set to true.
        /// </summary>
        private void cancel() {
            try {
                webClient.CancelAsync();
                webClient.Dispose();
            } catch {
            }
        }
        private void cancel1() {
            try {
                webClient1.CancelAsync();
                webClient1.Dispose();
            } catch {
            }
        }
        /// <summary>
        /// With a DownloadA1 download running, this sends DownloadA1Completed into its Cancelled
        /// branch, which removes the partial file and restores the UI.
        /// </summary>
        private void cancel2() {
            try {
                webClient2.CancelAsync();
                webClient2.Dispose();
            } catch {
            }
        }
        /// <summary>
        /// With a DownloadA2 download running, this sends DownloadA2Completed into its Cancelled
        /// branch, which removes the partial Desktop file.
        /// </summary>
        private void cancel3() {
            try {
                webClient3.CancelAsync();
                webClient3.Dispose();
            } catch {
            }
        }
        /// <summary>
        /// Downloads the home page address from line 10 of textBox23 into the hidden file
        /// homepage.txt. The result is read in homepageCompleted. The download ends before this
        /// method returns, so homepageall sees its result.
        /// </summary>
        private void homepage() {
            try {
                // If textBox23 has no entry at index 10, or the download fails, the exception ends
                // up in the empty catch. textBox13 then keeps the empty text that homepageall gave
                // it, which lets the fallback there apply.
                string url = textBox23.Lines[10];
                string file = Path.GetDirectoryName(Application.ExecutablePath) + "/homepage.txt";
                using(WebClient client = new WebClient()) {
                    client.DownloadFileCompleted  += new System.ComponentModel.AsyncCompletedEventHandler(homepageCompleted);
                    client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(homepageProgressChanged);
                    // The synchronous download raises no completion event, so homepageCompleted is
                    // called once the file is there. A failed download throws to the catch and
                    // leaves no file.
                    client.DownloadFile(new Uri(url), Path.GetDirectoryName(Application.ExecutablePath) + "/homepage.txt");
                    // Hidden and System are added on top of the file's current attributes; each
                    // call reads the attributes again, so the second call keeps the Hidden flag
                    // set by the first.
                    File.SetAttributes(file, File.GetAttributes(file) | FileAttributes.Hidden);
                    File.SetAttributes(file, File.GetAttributes(file) | FileAttributes.System);
                    // The arguments report no error and no cancellation, so homepageCompleted
                    // behaves as after a successful asynchronous download.
                    homepageCompleted(client, new AsyncCompletedEventArgs(null, false, null));
                }
            } catch {
            }
        }
        private void homepageProgressChanged(object sender, DownloadProgressChangedEventArgs e) {
        }
        /// <summary>
        /// The order matters: an empty file is deleted first, so the Exists test in ucitajhomepage
        /// fails and textBox13 keeps its cleared value instead of receiving "". delhomepage then
        /// removes whatever file is left. For example, a zero-byte download leaves textBox13 blank
        /// for homepageall's fallback.
        /// </summary>
        private void homepageCompleted(object sender, AsyncCompletedEventArgs e) {
            try {
                provemptyhomepage();
                ucitajhomepage();
                delhomepage();
            } catch {
            }
        }
        private void ucitajhomepage() {
            try {
                string file = Path.GetDirectoryName(Application.ExecutablePath) + "/homepage.txt";
                if(System.IO.File.Exists(file)) {
                    // Setting Normal replaces all attributes, clearing Hidden and System before
                    // the read; both flags are added back afterwards, and delhomepage deletes the
                    // file right after.
                    File.SetAttributes(file, FileAttributes.Normal);
                    // The whole file becomes the text, including any trailing newline.
                    // osvezi_Click trims it before parsing, and homepageall's IsNullOrWhiteSpace
                    // check treats a file holding only whitespace as no address.
                    textBox13.Text = System.IO.File.ReadAllText(file);
                    textBox13.Focus();
                    File.SetAttributes(file, File.GetAttributes(file) | FileAttributes.Hidden);
                    File.SetAttributes(file, File.GetAttributes(file) | FileAttributes.System);
                }
            } catch {
            }
        }
        /// <summary>
        /// Hidden and System attributes do not stop File.Delete; a missing file returns early, and
        /// any other failure is swallowed.
        /// </summary>
        private void delhomepage() {
            string file = Path.GetDirectoryName(Application.ExecutablePath) + "/homepage.txt";
            try {
                if(!System.IO.File.Exists(file))
                    return;
                System.IO.File.Delete(file);
            } catch {
            }
        }
        private void provemptyhomepage() {
            try {
                string file = Path.GetDirectoryName(Application.ExecutablePath) + "/homepage.txt";
                if(!System.IO.File.Exists(file))
                    return;
                // A zero-length download is removed so that it counts as no result instead of
                // loading an empty text.
                if(new System.IO.FileInfo(file).Length == 0) {
                    System.IO.File.Delete(file);
                }
            } catch {
            }
        }
        /// <summary>
        /// The second source: the same steps as homepage, with index 11 of textBox23.Lines, the
        /// file homepage1.txt and textBox15 as the target.
        /// </summary>
        private void homepage1() {
            try {
                string url = textBox23.Lines[11];
                string file = Path.GetDirectoryName(Application.ExecutablePath) + "/homepage1.txt";
                using(WebClient client = new WebClient()) {
                    client.DownloadFileCompleted  += new System.ComponentModel.AsyncCompletedEventHandler(homepage1Completed);
                    client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(homepage1ProgressChanged);
                    client.DownloadFile(new Uri(url), Path.GetDirectoryName(Application.ExecutablePath) + "/homepage1.txt");
                    File.SetAttributes(file, File.GetAttributes(file) | FileAttributes.Hidden);
                    File.SetAttributes(file, File.GetAttributes(file) | FileAttributes.System);
                    homepage1Completed(client, new AsyncCompletedEventArgs(null, false, null));
                }
            } catch {
            }
        }
        private void homepage1ProgressChanged(object sender, DownloadProgressChangedEventArgs e) {
        }
        /// <summary>
        /// The first source wins. textBox13 takes textBox15's text only when it is still blank
        /// after homepage, so an empty homepage.txt and a filled homepage1.txt end with the second
        /// address in textBox13.
        /// </summary>
        private void homepage1Completed(object sender, AsyncCompletedEventArgs e) {
            try {
                provemptyhomepage1();
                ucitajhomepage1();
                delhomepage1();
                if(string.IsNullOrWhiteSpace(textBox13.Text)) {
                    textBox13.Text = textBox15.Text;
                }
            } catch {
            }
        }
        private void ucitajhomepage1() {
            try {
                string file = Path.GetDirectoryName(Application.ExecutablePath) + "/homepage1.txt";
                if(System.IO.File.Exists(file)) {
                    File.SetAttributes(file, FileAttributes.Normal);
                    // The text goes into textBox15 first; homepage1Completed decides afterwards
                    // whether textBox13 takes it.
                    textBox15.Text = System.IO.File.ReadAllText(file);
                    textBox15.Focus();
                    File.SetAttributes(file, File.GetAttributes(file) | FileAttributes.Hidden);
                    File.SetAttributes(file, File.GetAttributes(file) | FileAttributes.System);
                }
            } catch {
            }
        }
        private void delhomepage1() {
            string file = Path.GetDirectoryName(Application.ExecutablePath) + "/homepage1.txt";
            try {
                if(!System.IO.File.Exists(file))
                    return;
                System.IO.File.Delete(file);
            } catch {
            }
        }
        /// <summary>
        /// As with provemptyhomepage, this keeps a zero-length homepage1.txt from being read into
        /// textBox15.
        /// </summary>
        private void provemptyhomepage1() {
            try {
                string file = Path.GetDirectoryName(Application.ExecutablePath) + "/homepage1.txt";
                if(!System.IO.File.Exists(file))
                    return;
                if(new System.IO.FileInfo(file).Length == 0) {
                    System.IO.File.Delete(file);
                }
            } catch {
            }
        }
        /// <summary>
        /// Everything runs on the calling thread: both downloads finish, or fail into their
        /// catches, before the blank check. The fallback calls sveostalo and only then joins
        /// label38's text, index 1 of textBox21.Lines and ".com" with nothing between them. If
        /// textBox21 has fewer than two lines, the catch leaves textBox13 empty.
        /// </summary>
        private void homepageall() {
            try {
                // Clearing both boxes keeps values from an earlier call from being taken as
                // results of this one.
                textBox13.Text = "";
                textBox15.Text = "";
                // Both downloads and their completion handlers have run when the check below is
                // made, so the fallback is assigned only when neither source gave an address.
                homepage();
                homepage1();
                if(string.IsNullOrWhiteSpace(textBox13.Text)) {
                    sveostalo();
                    textBox13.Text = label38.Text + textBox21.Lines[1] + ".com";
                }
            } catch {
            }
        }
        /// <summary>
        /// The page opened is whatever textBox13 holds right after homepageall returns: the
        /// fetched address, or the fallback value set there.
        /// </summary>
        private void osvezi_Click(object sender, EventArgs e) {
            try {
                this.Text = "Loading, please wait...";
                homepageall();
                this.Text = "Windows and Office Genuine ISO Verifier v.11.21.45.24";
                string page = textBox13.Text;
                Uri pageUri;
                // Only an absolute http or https address passes. A bare host name without a
                // scheme, an empty string, or another scheme such as file makes the handler return
                // without opening anything.
                if(!Uri.TryCreate(page.Trim(), UriKind.Absolute, out pageUri) ||
                   (pageUri.Scheme != Uri.UriSchemeHttp && pageUri.Scheme != Uri.UriSchemeHttps)) {
                    return;
                }
                System.Diagnostics.ProcessStartInfo sInfo = new System.Diagnostics.ProcessStartInfo(pageUri.AbsoluteUri);
                Process.Start(sInfo);
            } catch {
            }
        }
        /// <summary>
        /// The mode is read from which menu item is enabled: an enabled multiple-ISO item means
        /// single mode is active, and an enabled single-ISO item means multiple mode is active. The
        /// two tests are separate ifs, so both run if both items are enabled. Any exception is
        /// shown as a warning with its message.
        /// </summary>
        private void openIso_Click(object sender, EventArgs e) {
            try {
                delupdtefiles();
                if(checkMultipleISOToolStripMenuItem.Enabled) {
                    opensingle();
                }
                if(checkSingleISOToolStripMenuItem.Enabled) {
                    openmultiple();
                    // The radio buttons only choose the hash name on button4; with neither
                    // checked, the counts are not written. For example, 3 items give " Input Files
                    // ( 3 ) ", "( 3 ) remaining items" and "3" in textBox35.
                    if(radioButton1.Checked) {
                        groupBox3.Text = " Input Files  ( " + listView1.Items.Count.ToString() + " ) ";
                        label41.Text = "( " + listView1.Items.Count.ToString() + " ) remaining items";
                        button4.Text = "Verify (SHA-1)";
                        textBox35.Text = listView1.Items.Count.ToString();
                    }
                    if(radioButton2.Checked) {
                        groupBox3.Text = " Input Files  ( " + listView1.Items.Count.ToString() + " ) ";
                        label41.Text = "( " + listView1.Items.Count.ToString() + " ) remaining items";
                        button4.Text = "Verify (SHA-256)";
                        textBox35.Text = listView1.Items.Count.ToString();
                    }
                }
            } catch(Exception ex) {
                MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                xDialog.MsgBox.Show(ex.Message, this.Text, xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Warning);
            }
        }
        private void deleteiso_Click(object sender, EventArgs e) {
            try {
                // Only FileTextBox decides whether there is anything to delete; the other boxes
                // are cleared on Yes, whatever they hold.
                if(string.IsNullOrEmpty(FileTextBox.Text)) {
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    xDialog.MsgBox.Show("Text boxes are already empty!", this.Text, xDialog.MsgBox.Buttons.OK, xDialog.MsgBox.Icon.Info);
                } else {
                    MsgBoxHelper.PrepToCenterMsgBoxOnForm(this);
                    DialogResult result = xDialog.MsgBox.Show("Do you want to delete content?", "Warning - Delete", xDialog.MsgBox.Buttons.YesNo, xDialog.MsgBox.Icon.Warning);
                    // Yes clears the fields, hides the result pictures and labels, and disables
                    // both verify controls. No returns, and any other dialog result leaves
                    // everything as it is.
                    if(result == System.Windows.Forms.DialogResult.Yes) {
                        FileTextBox.Text = "";
                        textBox1.Text = "";
                        textBox4.Text = "";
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
                    } else if(result == System.Windows.Forms.DialogResult.No) {
                        return;
                    }
                }
            } catch {
            }
        }
        /// <summary>
        /// The hover handlers share one pattern: on hover they write a hint into label4 and
        /// highlight the control, and on leave they restore the colours and set label4 to "Ready".
        /// Both hover and leave handlers hide label15 and label16.
        /// </summary>
        private void SelectFileButton_MouseHover(object sender, EventArgs e) {
            label4.Visible = true;
            label4.Text = "Input file (full path)";
            SelectFileButton.BackColor = System.Drawing.Color.LightBlue;
            SelectFileButton.ForeColor = System.Drawing.Color.Black;
            label15.Visible = false;
            label16.Visible = false;
        }
        private void SelectFileButton_MouseLeave(object sender, EventArgs e) {
            label4.Text = "Ready";
            SelectFileButton.BackColor = System.Drawing.Color.Transparent;
            SelectFileButton.ForeColor = System.Drawing.Color.White;
            label15.Visible = false;
            label16.Visible = false;
        }
        private void GenerateHashButton_MouseHover(object sender, EventArgs e) {
            // On hover this button also swaps its image and background image; the leave handler
            // swaps them back and restores the fixed colour (38, 45, 73) instead of Transparent.
            GenerateHashButton.Image = global::WindowsGenuine_ISOVerifier.Properties.Resources.anim1;
            GenerateHashButton.BackgroundImage = global::WindowsGenuine_ISOVerifier.Properties.Resources.podloga;
            label4.Visible = true;
            label4.Text = "Verify";
            GenerateHashButton.BackColor = System.Drawing.Color.LightBlue;
            GenerateHashButton.ForeColor = System.Drawing.Color.Black;
            label15.Visible = false;
            label16.Visible = false;
        }
        private void GenerateHashButton_MouseLeave(object sender, EventArgs e) {
            GenerateHashButton.Image = global::WindowsGenuine_ISOVerifier.Properties.Resources.anim;
            GenerateHashButton.BackgroundImage = global::WindowsGenuine_ISOVerifier.Properties.Resources.podloga1;
            label4.Text = "Ready";
            GenerateHashButton.BackColor = System.Drawing.Color.FromArgb(38, 45, 73);
            GenerateHashButton.ForeColor = System.Drawing.Color.White;
            label15.Visible = false;
            label16.Visible = false;
        }
        /// <summary>
        /// label4 is made visible without changing its text, so the last status or hint stays on
        /// screen.
        /// </summary>
        private void txtSHA1HashData_MouseHover(object sender, EventArgs e) {
            label4.Visible = true;
            label15.Visible = false;
            label16.Visible = false;
        }
        private void txtSHA1HashData_MouseLeave(object sender, EventArgs e) {
            label15.Visible = false;
            label16.Visible = false;
        }
        private void btnClear_MouseHover(object sender, EventArgs e) {
            // The hint depends on btnClear's current Text. Only "Exit" and "Delete" are handled;
            // any other text leaves the label, colours and image unchanged. button1_Click sets the
            // text to "Delete".
            if(btnClear.Text == "Exit") {
                label4.Visible = true;
                label4.Text = "Exit";
                btnClear.BackColor = System.Drawing.Color.LightBlue;
                btnClear.ForeColor = System.Drawing.Color.Black;
                label15.Visible = false;
                label16.Visible = false;
                btnClear.Image = WindowsGenuine_ISOVerifier.Properties.Resources.exit;
            }
            if(btnClear.Text == "Delete") {
                label4.Visible = true;
                label4.Text = "Delete content";
                btnClear.BackColor = System.Drawing.Color.LightBlue;
                btnClear.ForeColor = System.Drawing.Color.Black;
                label15.Visible = false;
                label16.Visible = false;
                btnClear.Image = WindowsGenuine_ISOVerifier.Properties.Resources.del;
            }
        }
        private void btnClear_MouseLeave(object sender, EventArgs e) {
            label4.Text = "Ready";
            btnClear.BackColor = System.Drawing.Color.Transparent;
            btnClear.ForeColor = System.Drawing.Color.White;
            label15.Visible = false;
            label16.Visible = false;
        }
        private void textBox1_MouseHover(object sender, EventArgs e) {
            label4.Visible = true;
            label15.Visible = false;
            label16.Visible = false;
        }
        /// <summary>
        /// Leaving textBox1 resets SelectFileButton's colours, not textBox1's own.
        /// </summary>
        private void textBox1_MouseLeave(object sender, EventArgs e) {
            SelectFileButton.BackColor = System.Drawing.Color.Transparent;
            SelectFileButton.ForeColor = System.Drawing.Color.White;
            label15.Visible = false;
            label16.Visible = false;
        }
        /// <summary>
        /// ShowDialog is modal, so this handler waits until the About window is closed.
        /// </summary>
        private void aboutAutorToolStripMenuItem_Click(object sender, EventArgs e) {
            WindowsGenuine_ISOVerifier.About about = new WindowsGenuine_ISOVerifier.About();
            about.ShowDialog();
        }
        private void infoUputstvoToolStripMenuItem_Click(object sender, EventArgs e) {
            WindowsGenuine_ISOVerifier.Information information = new WindowsGenuine_ISOVerifier.Information();
            information.ShowDialog();
        }
        private void mytimer_Tick(object sender, EventArgs e) {
            // Elapsed.Minutes and Elapsed.Seconds are components, not totals, so hours are
            // dropped: an elapsed time of 1 h 2 min 5 s shows "02:05  | ". label17 and label18 get
            // the same two-digit values that secunde parses.
            mylabel.Text = stopWatch.Elapsed.Minutes.ToString("00") + ":" + stopWatch.Elapsed.Seconds.ToString("00") + "  | ";
            label18.Text = stopWatch.Elapsed.Seconds.ToString("00");
            label17.Text = stopWatch.Elapsed.Minutes.ToString("00");
        }
        private void button1_Click(object sender, EventArgs e) {
            // CancelAsync only requests cancellation by setting CancellationPending; each worker
            // stops when its own DoWork code checks that flag. The UI below is therefore restored
            // without waiting for the work to end.
            BackgroundWorker.CancelAsync();
            backgroundWorker2.CancelAsync();
            textBox6.Visible = false;
            textBox6.BackColor = System.Drawing.Color.FromArgb(38, 45, 73);
            mylabel.Visible = false;
            label11.Visible = false;
            label10.Visible = false;
            label3.Visible = false;
            ProgressBar.Visible = false;
            panel2.Visible = false;
            panel3.Visible = false;
            panel5.Visible = false;
            panel6.Visible = false;
            btnClear.Visible = true;
            button1.Visible = false;
            button2.Visible = true;
            // ControlBox is turned back on so the title-bar buttons return once the run is
            // aborted.
            ControlBox = true;
            label4.Text = "Ready";
            pictureBox3.Visible = false;
            GenerateHashButton.Enabled = true;
            GenerateHashButton1.Enabled = true;
            verifyiso.Enabled = true;
            verifyISOFileToolStripMenuItem.Enabled = true;
            SelectFileButton.Enabled = true;
            fajlToolStripMenuItem.Enabled = true;
            helpPomocToolStripMenuItem.Enabled = true;
            newVersionToolStripMenuItem.Enabled = true;
            // Setting the text to "Delete" selects the "Delete content" branch of
            // btnClear_MouseHover.
            btnClear.Text = "Delete";
            windowToolStripMenuItem.Enabled = true;
            btnClear.Image = WindowsGenuine_ISOVerifier.Properties.Resources.del;
            button6.Enabled = true;
            openIso.Enabled = true;
            deleteiso.Enabled = true;
            izlaz.Enabled = true;
            label26.Visible = false;
            label25.Visible = false;
            label24.Visible = false;
            label23.Visible = false;
            label13.Visible = false;
            radioButton1.Enabled = true;
            radioButton2.Enabled = true;
            textBox4.Focus();
            // Select(0, 0) puts the caret at the start of textBox4 with nothing selected.
            textBox4.Select(0, 0);
            // The elapsed-time display, the clock and the totals timer all stop here, so their
            // labels keep their last values.
            mytimer.Stop();
            timer2.Stop();
            timer4.Stop();
            timer5.Stop();
        }
        private void button1_MouseHover(object sender, EventArgs e) {
            // The cursor is set to the default arrow while it is over the abort button.
            Cursor.Current = Cursors.Default;
            label4.Visible = true;
            label4.Text = "Abort verification";
            button1.BackColor = System.Drawing.Color.LightBlue;
            button1.ForeColor = System.Drawing.Color.Black;
            label15.Visible = false;
            label16.Visible = false;
        }
        private void button1_MouseLeave(object sender, EventArgs e) {
            label4.Text = "Ready";
            button1.BackColor = Color.Transparent;
            button1.ForeColor = Color.White;
            label15.Visible = false;
            label16.Visible = false;
        }
        private void button2_MouseHover(object sender, EventArgs e) {
            label4.Visible = true;
            label4.Text = "Check SHA-1 for Windows and Office";
            button2.BackColor = System.Drawing.Color.LightBlue;
            button2.ForeColor = System.Drawing.Color.Black;
            label15.Visible = false;
            label16.Visible = false;
        }
        private void button2_MouseLeave(object sender, EventArgs e) {
            label4.Text = "Ready";
            button2.BackColor = System.Drawing.Color.Transparent;
            button2.ForeColor = System.Drawing.Color.White;
            label15.Visible = false;
            label16.Visible = false;
        }
        private void timer2_Tick(object sender, EventArgs e) {
            // DateTime.Now.ToString() uses the current culture's short date and long time pattern.
            label12.Text = System.DateTime.Now.ToString();
        }
        private void timer3_Tick(object sender, EventArgs e) {
            Random rand = new Random();
            int alpha, red, green, blue;
            // Random.Next treats its upper bound as exclusive, so each channel takes a value from
            // 0 to 254, and an alpha of 0 makes the menu text fully transparent for that tick.
            alpha = rand.Next(0, 255);
            red = rand.Next(0, 255);
            green = rand.Next(0, 255);
            blue = rand.Next(0, 255);
            this.newVersionToolStripMenuItem.ForeColor = Color.FromArgb(alpha, red, green, blue);
        }
        private void timer4_Tick(object sender, EventArgs e) {
            // The three totals are computed in this order on each tick of timer4, which
            // button1_Click stops.
            total();
            total1();
            total2();
        }
        /// <summary>
        /// Converts the mm and ss labels into total seconds in label19. For example, "02" and "15"
        /// give 120 + 15 = 135. Minutes from 11 on are counted as min * 60 + sec. Text that does
        /// not parse as numbers leaves label19 unchanged.
        /// </summary>
        private void secunde() {
            try {
                int min, sec;
                if(int.TryParse(label17.Text, out min) && int.TryParse(label18.Text, out sec)) {
                    // The cases compare the raw text, so only two-digit forms such as "05" match
                    // them; "5" parses but matches none of them and fails min > 10, so label19 is
                    // left as it was. mytimer_Tick always writes two digits.
                    if(label17.Text == "00") {
                        label19.Text = sec.ToString();
                    }
                    if(label17.Text == "01") {
                        label19.Text = (60 + sec).ToString();
                    }
                    if(label17.Text == "02") {
                        label19.Text = (120 + sec).ToString();
                    }
                    if(label17.Text == "03") {
                        label19.Text = (180 + sec).ToString();
                    }
                    if(label17.Text == "04") {
                        label19.Text = (240 + sec).ToString();
                    }
                    if(label17.Text == "05") {
                        label19.Text = (300 + sec).ToString();
                    }
                    if(label17.Text == "06") {
                        label19.Text = (360 + sec).ToString();
                    }
                    if(label17.Text == "07") {
                        label19.Text = (420 + sec).ToString();
                    }
                    if(label17.Text == "08") {
                        label19.Text = (480 + sec).ToString();
                    }
                    if(label17.Text == "09") {
                        label19.Text = (540 + sec).ToString();
                    }
                    if(label17.Text == "10") {
                        label19.Text = (600 + sec).ToString();
                    }
                    // From 11 minutes on the parsed number is used, so "12" and "30" give 12 * 60
                    // + 30 = 750.
                    if(min > 10) {
                        label19.Text = (min * 60 + sec).ToString();
                    }
                }
            } catch {
            }
        }
    }
}
