using System;
using System.Windows.Forms;

namespace ServerPlatform
{
    static class Program
    {
        /// <summary>The device server starts on its main window.</summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
