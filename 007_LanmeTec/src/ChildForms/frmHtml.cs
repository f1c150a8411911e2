/*
 * Shows a help or documentation page in an embedded Chromium browser that fills the form. The
 * constructor only stores the device type, URL and title. The page address is chosen in the Load
 * handler, so the browser is not navigated until the form is first shown. An explicit URL wins;
 * otherwise the manage-tool types open a local file, and any other device type is mapped to a
 * protocol name that is placed into a documentation web address.
 */
using CefSharp.WinForms;
using CommandUC;
using CommandUC.Comm;
using LanmeTec.Comm;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LanmeTec.ChildForms
{
    public class frmHtml : TForm
    {
        private System.ComponentModel.IContainer components;
        ChromiumWebBrowser chromiumWebBrowserHTML;
        string currentDeviceType = string.Empty;
        string currentUrl = string.Empty;
        public frmHtml(string deviceType = "", string url = "", string title = "")
        {
            InitializeComponent();
            PublicHelpers.SET_FORM_BORDER(this);
            currentDeviceType = deviceType;
            currentUrl = url;
            if (!string.IsNullOrWhiteSpace(title))
            {
                // A title of ManageTool is shown with a space; any other non-blank title is used
                // as given, and a blank one keeps the default Help caption set in
                // InitializeComponent.
                if (title == "ManageTool") title = "Manage Tool";
                this.Text = title;
            }

            this.Load += FrmHtml_Load;
        }
        private void FrmHtml_Load(object sender, EventArgs e)
        {
            string protocol = string.Empty;
            string strUrl = string.Empty;

            if (!string.IsNullOrWhiteSpace(currentUrl))
            {
                strUrl = currentUrl;
            }
            else if (currentDeviceType == "ManageTool" || currentDeviceType == "Manage Tool")
            {
                strUrl = GetCyviNiaUserGuidePath();
            }
            else
            {
                protocol = StaticPublicHelpers.GetCurrentDeviceProtocols(currentDeviceType);
                strUrl = string.Format("https://protocols.docs.example/protocols/{0}/html/index.html", protocol);
            }

            chromiumWebBrowserHTML.LoadUrl(strUrl);
            chromiumWebBrowserHTML.MenuHandler = new BrowserMenuHandler();
        }

        private void FrameEndFunc(object sender, CefSharp.FrameLoadEndEventArgs e)
        {
        }
        private string GetCyviNiaUserGuidePath()
        {
            string[] validFiles = Directory.GetFiles(SharedClass.Helpers.SharedPublicHelper.SharedCombinePath(SharedClass.Helpers.SharedPublicHelper.GetStartupPath(), "DocumentFile"), "*");
            // Descending order by file name puts the highest name first, e.g. Guide_2.pdf before
            // Guide_1.pdf, so FirstOrDefault picks it; when the DocumentFile folder holds no files
            // the result is null.
            var fileNames = validFiles.OrderByDescending(f => Path.GetFileName(f)).ToArray();

            return fileNames.FirstOrDefault();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            chromiumWebBrowserHTML = new ChromiumWebBrowser();
            this.SuspendLayout();
            chromiumWebBrowserHTML.ActivateBrowserOnCreation = false;
            chromiumWebBrowserHTML.Dock = DockStyle.Fill;
            chromiumWebBrowserHTML.Location = new Point(0, 30);
            chromiumWebBrowserHTML.Name = "chromiumWebBrowserHTML";
            chromiumWebBrowserHTML.Size = new Size(1200, 590);
            chromiumWebBrowserHTML.TabIndex = 0;
            this.AutoScaleDimensions = new SizeF(7f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1200, 620);
            this.Controls.Add(chromiumWebBrowserHTML);
            this.Name = "frmHtml";
            this.ShowIcon = false;
            this.ShowLogo = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Help";
            this.ResumeLayout(false);
        }
    }
}
