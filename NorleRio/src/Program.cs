using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using NorleRio.Common;

namespace NorleRio
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Mono runs a program started through a Windows path (the launcher's
            // "<drive>\ASIP\Lorneren\NorleRio\NorleRio.exe") with that text as its own path, so its
            // start folder is the root and nothing beside it is found: start it again with slashes.
            string path = Environment.GetCommandLineArgs()[0];
            if (Path.DirectorySeparatorChar == '/' && path.Contains("\\"))
            {
                Process.Start("mono", "\"" + path.Replace('\\', '/') + "\"");
                return;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            FormManager.MainForm = new NorleRio.Main.FrmMain();
            Application.Run(FormManager.MainForm);
        }
    }
}
