namespace LanmeTec.ChildForms
{
    partial class UpgradeProgress
    {
        private System.ComponentModel.IContainer components;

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
            this.PGB_UPGRADE = new System.Windows.Forms.ProgressBar();
            this.LB_TIPS = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // PGB_UPGRADE
            // 
            this.PGB_UPGRADE.BackColor = System.Drawing.Color.Lime;
            this.PGB_UPGRADE.Location = new System.Drawing.Point(12, 40);
            this.PGB_UPGRADE.Name = "PGB_UPGRADE";
            this.PGB_UPGRADE.Size = new System.Drawing.Size(498, 23);
            this.PGB_UPGRADE.TabIndex = 0;
            // 
            // LB_TIPS
            // 
            this.LB_TIPS.AutoSize = true;
            this.LB_TIPS.BackColor = System.Drawing.Color.Transparent;
            this.LB_TIPS.ForeColor = System.Drawing.Color.DimGray;
            this.LB_TIPS.Location = new System.Drawing.Point(219, 16);
            this.LB_TIPS.Name = "LB_TIPS";
            this.LB_TIPS.Size = new System.Drawing.Size(77, 12);
            this.LB_TIPS.TabIndex = 1;
            this.LB_TIPS.Text = "Upgrading...";
            this.LB_TIPS.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UpgradeProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(522, 77);
            this.Controls.Add(this.LB_TIPS);
            this.Controls.Add(this.PGB_UPGRADE);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpgradeProgress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Upgrade Progress";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ProgressBar PGB_UPGRADE;
        private System.Windows.Forms.Label LB_TIPS;
    }
}
