/*
 * Builds the About dialog in code, placing a logo, the program name and a version label in a fixed
 * 360 by 160 client area.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CommandUC;

namespace LanmeTec
{
    /// <summary>
    /// "About": the program's name and version (Major.Minor.Build of this assembly).
    /// </summary>
    public class About : TForm
    {
        public About()
        {
            Text = "About";
            ShowTitle = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 160);
            // Read from the assembly this class is compiled into, that is, the program's own
            // assembly.
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            PictureBox logo = new PictureBox { Image = Properties.Resources.Logo, SizeMode = PictureBoxSizeMode.Zoom, Bounds = new Rectangle(20, 40, 64, 64) };
            Label name = new Label { Text = "Manage Tool", Font = new Font(Font.FontFamily, 14F, FontStyle.Bold), Location = new Point(100, 45), AutoSize = true };
            Label LAB_MT_VERSION = new Label { Name = "LAB_MT_VERSION", Text = "V" + version.Major + "." + version.Minor + "." + version.Build, Location = new Point(100, 80), AutoSize = true };
            Controls.AddRange(new Control[] { logo, name, LAB_MT_VERSION });
        }
    }
}
