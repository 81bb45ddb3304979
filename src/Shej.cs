using System;
using System.Windows.Forms;
using Md5Creator;

namespace WindowsGenuine_ISOVerifier
{
    /// <summary>
    /// Checks a typed SHA-1 or SHA-256 hash. The lookup runs in Form1 (upali starts
    /// backgroundWorker1, whose completion puts the result in Form1.CheckResult).
    /// </summary>
    public partial class Shej : Form
    {
        public static string TypedHash;

        public Shej()
        {
            InitializeComponent();
            // Form1 hands over how many algorithm lines the version file has and which is chosen.
            label1.Text = Form1.VersionLineCount == "1" ? "Type or paste a SHA-1 hash:" : "Type or paste a SHA-1 or SHA-256 hash:";
            label3.Text = Form1.AlgorithmName == "sha-256" ? "SHA-256" : "SHA-1";
        }

        private void button1_Click(object sender, EventArgs e)
        {
            TypedHash = textBox1.Text.Trim().ToUpperInvariant();
            // null until backgroundWorker1's completion sets the result ("" when not found).
            Form1.CheckResult = null;
            label2.Text = "Please wait...";
            button1.Enabled = false;
            Form1.form1.upali();
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (Form1.CheckResult == null)
                return;
            timer1.Stop();
            button1.Enabled = true;
            label2.Text = Form1.CheckResult == "" ? "Hash is not found in base!" : Form1.CheckResult;
        }

        private void Shej_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Stop();
            Form1.form1.ugasi();
        }
    }
}
