namespace ServerPlatform.ChildForms
{
    partial class About
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.LAB_MT_VERSION = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(53, 119);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(218, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Contoso Virtual Platform Version:";
            // 
            // LAB_MT_VERSION
            // 
            this.LAB_MT_VERSION.AutoSize = true;
            this.LAB_MT_VERSION.Location = new System.Drawing.Point(268, 119);
            this.LAB_MT_VERSION.Name = "LAB_MT_VERSION";
            this.LAB_MT_VERSION.Size = new System.Drawing.Size(49, 16);
            this.LAB_MT_VERSION.TabIndex = 1;
            this.LAB_MT_VERSION.Text = "V2.0.0";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ServerPlatform.Properties.Resources.logo_old;
            this.pictureBox1.Location = new System.Drawing.Point(99, 33);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(192, 83);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 195);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.LAB_MT_VERSION);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.Padding = new System.Windows.Forms.Padding(0, 34, 0, 0);
            this.ShowLogo = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "About";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LAB_MT_VERSION;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
