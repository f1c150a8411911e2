namespace ServerPlatform.ChildForms
{
    partial class frmHtml
    {
        private System.ComponentModel.IContainer components;
        private CefSharp.WinForms.ChromiumWebBrowser ChromiumWB_MAP_MAINFORM;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ChromiumWB_MAP_MAINFORM = new CefSharp.WinForms.ChromiumWebBrowser();
            this.SuspendLayout();
            // 
            // ChromiumWB_MAP_MAINFORM
            // 
            this.ChromiumWB_MAP_MAINFORM.ActivateBrowserOnCreation = false;
            this.ChromiumWB_MAP_MAINFORM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChromiumWB_MAP_MAINFORM.Location = new System.Drawing.Point(0, 30);
            this.ChromiumWB_MAP_MAINFORM.Name = "ChromiumWB_MAP_MAINFORM";
            this.ChromiumWB_MAP_MAINFORM.Size = new System.Drawing.Size(1208, 833);
            this.ChromiumWB_MAP_MAINFORM.TabIndex = 0;
            // 
            // frmHtml
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1208, 863);
            this.Controls.Add(this.ChromiumWB_MAP_MAINFORM);
            this.Name = "frmHtml";
            this.ShowIcon = false;
            this.ShowLogo = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Html";
            this.ResumeLayout(false);
        }
    }
}
