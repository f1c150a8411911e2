/*
 * Shows html/index.html, found under the application's startup folder, in an embedded Chromium
 * browser when the form loads.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace ServerPlatform.ChildForms
{
    public partial class frmHtml : TForm
    {
        public frmHtml()
        {
            this.InitializeComponent();

            this.Load += frmHtml_Load;
        }
        private void frmHtml_Load(object sender, EventArgs e)
        {
            // Example: startup folder C:\App gives C:\App\html\index.html.
            string htmlfile = Path.Combine(Application.StartupPath + "\\html", "index.html");
            //加载html并显示在webbrowser中
            this.ChromiumWB_MAP_MAINFORM.LoadUrl(htmlfile);
        }
    }
}
