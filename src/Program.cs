using System;
using System.Windows.Forms;

namespace Mail
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The tray menu's exit item ends this loop through Application.ExitThread.
            Application.Run(new MainForm());
        }
    }
}
