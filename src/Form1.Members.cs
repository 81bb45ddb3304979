using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace Md5Creator
{
    /// <summary>
    /// Form1's constructor, fields and size/speed helpers that the other Form1 files use.
    /// </summary>
    public partial class Form1 : Form
    {
        public static Form1 form1;
        public static string CheckResult;
        public static string VersionLineCount;
        public static string AlgorithmName;
        private static string _Val;

        Mutex mutex;
        Stopwatch stopWatch = new Stopwatch();
        string lastSaved;
        // The hover tips of the path box and the hash box, kept so each entry replaces the last.
        ToolTip textBox29ToolTip;
        ToolTip txtSHA1HashDataToolTip;

        WebClient webClient = new WebClient();
        WebClient webClient1 = new WebClient();
        WebClient webClient2 = new WebClient();
        WebClient webClient3 = new WebClient();

        public Form1()
        {
            // Mono keeps a connection busy until its response stream is closed: the limit leaves
            // room for the downloads that run at the same time through the same proxy.
            ServicePointManager.DefaultConnectionLimit = 64;
            InitializeComponent();
            // Reads the context-menu flags and sets textBox12 to the program path on every start.
            path();
        }

        /// <summary>
        /// Size text of a byte count in binary units, e.g. 1536 gives "1.50 KB".
        /// </summary>
        private static string SizeText(long bytes)
        {
            if (bytes >= 1073741824L) return (bytes / 1073741824.0).ToString("F2") + " GB";
            if (bytes >= 1048576L) return (bytes / 1048576.0).ToString("F2") + " MB";
            if (bytes >= 1024L) return (bytes / 1024.0).ToString("F2") + " KB";
            return bytes + " bytes";
        }

        /// <summary>
        /// label7 and label26: the size text of the chosen file.
        /// </summary>
        private void FileSize1()
        {
            try
            {
                label7.Text = SizeText(new FileInfo(FileTextBox.Text).Length);
                label26.Text = label7.Text;
            }
            catch { }
        }

        /// <summary>
        /// label14: the size in whole MB, which total() multiplies by the percent done; label24:
        /// the text label23 shows once hashing reaches 98%.
        /// </summary>
        private void GetFileSize()
        {
            try
            {
                label14.Text = (new FileInfo(FileTextBox.Text).Length / 1048576L).ToString();
                label24.Text = label26.Text + "  of  " + label26.Text;
            }
            catch { }
        }

        /// <summary>
        /// The same sizes for the queue file that ListView1_SelectedIndexChanged put in FileTextBox.
        /// </summary>
        private void FileSize2()
        {
            FileSize1();
            GetFileSize();
        }

        /// <summary>
        /// label52: the size of the archive downloaded into the program folder.
        /// </summary>
        private void FileSize3()
        {
            try
            {
                label52.Text = SizeText(new FileInfo(Path.GetDirectoryName(Application.ExecutablePath) + "/Windows and Office Genuine ISO Verifier.rar").Length);
            }
            catch { }
        }

        /// <summary>
        /// label52: the size of the archive downloaded onto the Desktop.
        /// </summary>
        private void FileSize4()
        {
            try
            {
                label52.Text = SizeText(new FileInfo(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "/Windows and Office Genuine ISO Verifier.rar").Length);
            }
            catch { }
        }

        /// <summary>
        /// label19: the whole seconds the verification took, at least 1.
        /// </summary>
        private void Zbir()
        {
            label19.Text = Math.Max(1L, (long)stopWatch.Elapsed.TotalSeconds).ToString();
        }

        /// <summary>
        /// label15: the average speed, the size in MB (label14) over the seconds in label19.
        /// </summary>
        private void SumAndDisplay()
        {
            int mb, seconds;
            if (int.TryParse(label14.Text, out mb) && int.TryParse(label19.Text, out seconds) && seconds > 0)
            {
                label15.Text = (mb / (double)seconds).ToString("F2") + " MB/s";
            }
        }
    }
}
