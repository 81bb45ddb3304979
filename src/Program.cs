using System;
using System.IO;
using System.Windows.Forms;
using Md5Creator;

namespace WindowsGenuine_ISOVerifier
{
    static class Program
    {
        /// <summary>
        /// The main entry point. The context-menu keys start the program as exe "%1"; Form1 reads
        /// that file from LogSys.txt (full path) and LogSys1.txt (file name) in the program folder.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                string folder = Path.GetDirectoryName(Application.ExecutablePath);
                string file = Path.GetFullPath(args[0]);
                File.WriteAllText(folder + "/LogSys.txt", file);
                File.WriteAllText(folder + "/LogSys1.txt", Path.GetFileName(file));
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
