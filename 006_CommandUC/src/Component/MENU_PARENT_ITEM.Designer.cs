namespace CommandUC.Component
{
    partial class MENU_PARENT_ITEM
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

        private void InitializeComponent()
        {
            this.PAN_IMAGE = new System.Windows.Forms.Panel();
            this.PIC_IMAGE = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblParentTitle = new System.Windows.Forms.Label();
            this.PAN_RIGHT_BG = new System.Windows.Forms.Panel();
            this.PAN_LEFT_BG = new System.Windows.Forms.Panel();
            this.spliT_LINE_H1 = new SPLIT_LINE_H();
            this.PAN_IMAGE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_IMAGE)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // PAN_IMAGE
            // 
            this.PAN_IMAGE.Controls.Add(this.PAN_LEFT_BG);
            this.PAN_IMAGE.Controls.Add(this.PIC_IMAGE);
            this.PAN_IMAGE.Dock = System.Windows.Forms.DockStyle.Left;
            this.PAN_IMAGE.Location = new System.Drawing.Point(0, 0);
            this.PAN_IMAGE.Name = "PAN_IMAGE";
            this.PAN_IMAGE.Size = new System.Drawing.Size(32, 37);
            this.PAN_IMAGE.TabIndex = 4;
            // 
            // PIC_IMAGE
            // 
            this.PIC_IMAGE.Location = new System.Drawing.Point(11, 12);
            this.PIC_IMAGE.Name = "PIC_IMAGE";
            this.PIC_IMAGE.Size = new System.Drawing.Size(17, 17);
            this.PIC_IMAGE.TabIndex = 3;
            this.PIC_IMAGE.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.PAN_RIGHT_BG);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(32, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(188, 37);
            this.panel2.TabIndex = 5;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblParentTitle);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(182, 37);
            this.panel3.TabIndex = 3;
            // 
            // lblParentTitle
            // 
            this.lblParentTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParentTitle.Font = new System.Drawing.Font("Alibaba Sans", 11F);
            this.lblParentTitle.ForeColor = System.Drawing.Color.White;
            this.lblParentTitle.Image = global::CommandUC.Properties.Resources.put_away_1050;
            this.lblParentTitle.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblParentTitle.Location = new System.Drawing.Point(0, 0);
            this.lblParentTitle.Name = "lblParentTitle";
            this.lblParentTitle.Size = new System.Drawing.Size(182, 37);
            this.lblParentTitle.TabIndex = 1;
            this.lblParentTitle.Text = "父项";
            this.lblParentTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblParentTitle.UseCompatibleTextRendering = true;
            // 
            // PAN_RIGHT_BG
            // 
            this.PAN_RIGHT_BG.Dock = System.Windows.Forms.DockStyle.Right;
            this.PAN_RIGHT_BG.Location = new System.Drawing.Point(182, 0);
            this.PAN_RIGHT_BG.Name = "PAN_RIGHT_BG";
            this.PAN_RIGHT_BG.Size = new System.Drawing.Size(6, 37);
            this.PAN_RIGHT_BG.TabIndex = 2;
            // 
            // PAN_LEFT_BG
            // 
            this.PAN_LEFT_BG.BackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.PAN_LEFT_BG.Dock = System.Windows.Forms.DockStyle.Left;
            this.PAN_LEFT_BG.Location = new System.Drawing.Point(0, 0);
            this.PAN_LEFT_BG.Name = "PAN_LEFT_BG";
            this.PAN_LEFT_BG.Size = new System.Drawing.Size(6, 37);
            this.PAN_LEFT_BG.TabIndex = 4;
            // 
            // spliT_LINE_H1
            // 
            this.spliT_LINE_H1.BackColor = System.Drawing.Color.FromArgb(59, 107, 141);
            this.spliT_LINE_H1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.spliT_LINE_H1.Location = new System.Drawing.Point(0, 37);
            this.spliT_LINE_H1.Name = "spliT_LINE_H1";
            this.spliT_LINE_H1.Size = new System.Drawing.Size(220, 1);
            this.spliT_LINE_H1.TabIndex = 2;
            this.spliT_LINE_H1.TabStop = false;
            // 
            // MENU_PARENT_ITEM
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.PAN_IMAGE);
            this.Controls.Add(this.spliT_LINE_H1);
            this.Name = "MENU_PARENT_ITEM";
            this.Size = new System.Drawing.Size(220, 38);
            this.PAN_IMAGE.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PIC_IMAGE)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblParentTitle;
        private SPLIT_LINE_H spliT_LINE_H1;
        private System.Windows.Forms.PictureBox PIC_IMAGE;
        private System.Windows.Forms.Panel PAN_IMAGE;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel PAN_RIGHT_BG;
        private System.Windows.Forms.Panel PAN_LEFT_BG;
    }
}
