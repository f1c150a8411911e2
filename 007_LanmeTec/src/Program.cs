using System;
using System.Windows.Forms;

namespace LanmeTec
{
    internal static class Program
    {
        /// <summary>
        /// The program's start: MainForm signs in to the device (its Load shows Login or Scan) and then shows the
        /// pages of the matching SystemConfig description.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
