namespace CommandUC.Component
{
    partial class MENU_CHILDREN_ITEM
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
            this.lblChildrenTitle = new System.Windows.Forms.Label();
            this.PAN_LEFT_BG = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PAN_TITLE = new System.Windows.Forms.Panel();
            this.PAN_RIGHT_BG = new System.Windows.Forms.Panel();
            this.PAN_LEFT_BG2 = new System.Windows.Forms.Panel();
            this.spliT_LINE_H1 = new SPLIT_LINE_H();
            this.PAN_LEFT_BG1 = new System.Windows.Forms.Panel();
            this.panel2.SuspendLayout();
            this.PAN_TITLE.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblChildrenTitle
            // 
            this.lblChildrenTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChildrenTitle.BackColor = System.Drawing.Color.FromArgb(22, 77, 120);
            this.lblChildrenTitle.Font = new System.Drawing.Font("Alibaba Sans", 11F);
            this.lblChildrenTitle.ForeColor = System.Drawing.Color.White;
            this.lblChildrenTitle.Location = new System.Drawing.Point(0, 0);
            this.lblChildrenTitle.Name = "lblChildrenTitle";
            this.lblChildrenTitle.Size = new System.Drawing.Size(169, 37);
            this.lblChildrenTitle.TabIndex = 1;
            this.lblChildrenTitle.Text = "子项";
            this.lblChildrenTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblChildrenTitle.UseCompatibleTextRendering = true;
            // 
            // PAN_LEFT_BG
            // 
            this.PAN_LEFT_BG.BackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.PAN_LEFT_BG.Dock = System.Windows.Forms.DockStyle.Left;
            this.PAN_LEFT_BG.Location = new System.Drawing.Point(0, 0);
            this.PAN_LEFT_BG.Name = "PAN_LEFT_BG";
            this.PAN_LEFT_BG.Size = new System.Drawing.Size(6, 37);
            this.PAN_LEFT_BG.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(22, 77, 120);
            this.panel2.Controls.Add(this.PAN_TITLE);
            this.panel2.Controls.Add(this.PAN_LEFT_BG2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(14, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(206, 37);
            this.panel2.TabIndex = 3;
            // 
            // PAN_TITLE
            // 
            this.PAN_TITLE.Controls.Add(this.PAN_RIGHT_BG);
            this.PAN_TITLE.Controls.Add(this.lblChildrenTitle);
            this.PAN_TITLE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PAN_TITLE.Location = new System.Drawing.Point(27, 0);
            this.PAN_TITLE.Name = "PAN_TITLE";
            this.PAN_TITLE.Size = new System.Drawing.Size(179, 37);
            this.PAN_TITLE.TabIndex = 3;
            // 
            // PAN_RIGHT_BG
            // 
            this.PAN_RIGHT_BG.BackColor = System.Drawing.Color.FromArgb(22, 77, 120);
            this.PAN_RIGHT_BG.Dock = System.Windows.Forms.DockStyle.Right;
            this.PAN_RIGHT_BG.Location = new System.Drawing.Point(169, 0);
            this.PAN_RIGHT_BG.Name = "PAN_RIGHT_BG";
            this.PAN_RIGHT_BG.Size = new System.Drawing.Size(10, 37);
            this.PAN_RIGHT_BG.TabIndex = 3;
            // 
            // PAN_LEFT_BG2
            // 
            this.PAN_LEFT_BG2.BackColor = System.Drawing.Color.FromArgb(22, 77, 120);
            this.PAN_LEFT_BG2.Dock = System.Windows.Forms.DockStyle.Left;
            this.PAN_LEFT_BG2.Location = new System.Drawing.Point(0, 0);
            this.PAN_LEFT_BG2.Name = "PAN_LEFT_BG2";
            this.PAN_LEFT_BG2.Size = new System.Drawing.Size(27, 37);
            this.PAN_LEFT_BG2.TabIndex = 4;
            // 
            // spliT_LINE_H1
            // 
            this.spliT_LINE_H1.BackColor = System.Drawing.Color.Transparent;
            this.spliT_LINE_H1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.spliT_LINE_H1.Location = new System.Drawing.Point(0, 37);
            this.spliT_LINE_H1.Name = "spliT_LINE_H1";
            this.spliT_LINE_H1.Size = new System.Drawing.Size(220, 1);
            this.spliT_LINE_H1.TabIndex = 0;
            this.spliT_LINE_H1.TabStop = false;
            // 
            // PAN_LEFT_BG1
            // 
            this.PAN_LEFT_BG1.BackColor = System.Drawing.Color.FromArgb(22, 77, 120);
            this.PAN_LEFT_BG1.Dock = System.Windows.Forms.DockStyle.Left;
            this.PAN_LEFT_BG1.Location = new System.Drawing.Point(6, 0);
            this.PAN_LEFT_BG1.Name = "PAN_LEFT_BG1";
            this.PAN_LEFT_BG1.Size = new System.Drawing.Size(8, 37);
            this.PAN_LEFT_BG1.TabIndex = 3;
            // 
            // MENU_CHILDREN_ITEM
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(0, 95, 144);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.PAN_LEFT_BG1);
            this.Controls.Add(this.PAN_LEFT_BG);
            this.Controls.Add(this.spliT_LINE_H1);
            this.Name = "MENU_CHILDREN_ITEM";
            this.Size = new System.Drawing.Size(220, 38);
            this.panel2.ResumeLayout(false);
            this.PAN_TITLE.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private SPLIT_LINE_H spliT_LINE_H1;
        private System.Windows.Forms.Label lblChildrenTitle;
        private System.Windows.Forms.Panel PAN_LEFT_BG;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel PAN_LEFT_BG2;
        private System.Windows.Forms.Panel PAN_TITLE;
        private System.Windows.Forms.Panel PAN_RIGHT_BG;
        private System.Windows.Forms.Panel PAN_LEFT_BG1;
    }
}
