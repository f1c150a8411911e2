namespace CommandUC.Component
{
    partial class MENU_CHILDREN_ITEM_1050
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblChildrenTitle = new System.Windows.Forms.Label();
            this.PAN_LEFT_BG = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PAN_TITLE = new System.Windows.Forms.Panel();
            this.PAN_LEFT_BG2 = new System.Windows.Forms.Panel();
            this.spliT_LINE_H1 = new SPLIT_LINE_H();
            this.panel2.SuspendLayout();
            this.PAN_TITLE.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblChildrenTitle
            // 
            this.lblChildrenTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblChildrenTitle.Font = new System.Drawing.Font("Alibaba Sans", 7.5F);
            this.lblChildrenTitle.ForeColor = System.Drawing.Color.White;
            this.lblChildrenTitle.Location = new System.Drawing.Point(0, 0);
            this.lblChildrenTitle.Name = "lblChildrenTitle";
            this.lblChildrenTitle.Size = new System.Drawing.Size(145, 33);
            this.lblChildrenTitle.TabIndex = 1;
            this.lblChildrenTitle.Text = "子项";
            this.lblChildrenTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PAN_LEFT_BG
            // 
            this.PAN_LEFT_BG.Dock = System.Windows.Forms.DockStyle.Left;
            this.PAN_LEFT_BG.Location = new System.Drawing.Point(0, 0);
            this.PAN_LEFT_BG.Name = "PAN_LEFT_BG";
            this.PAN_LEFT_BG.Size = new System.Drawing.Size(5, 33);
            this.PAN_LEFT_BG.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.PAN_TITLE);
            this.panel2.Controls.Add(this.PAN_LEFT_BG2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(5, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(175, 33);
            this.panel2.TabIndex = 3;
            // 
            // PAN_TITLE
            // 
            this.PAN_TITLE.Controls.Add(this.lblChildrenTitle);
            this.PAN_TITLE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PAN_TITLE.Location = new System.Drawing.Point(30, 0);
            this.PAN_TITLE.Name = "PAN_TITLE";
            this.PAN_TITLE.Size = new System.Drawing.Size(145, 33);
            this.PAN_TITLE.TabIndex = 3;
            // 
            // PAN_LEFT_BG2
            // 
            this.PAN_LEFT_BG2.Dock = System.Windows.Forms.DockStyle.Left;
            this.PAN_LEFT_BG2.Location = new System.Drawing.Point(0, 0);
            this.PAN_LEFT_BG2.Name = "PAN_LEFT_BG2";
            this.PAN_LEFT_BG2.Size = new System.Drawing.Size(30, 33);
            this.PAN_LEFT_BG2.TabIndex = 2;
            // 
            // spliT_LINE_H1
            // 
            this.spliT_LINE_H1.BackColor = System.Drawing.Color.FromArgb(0, 60, 109);
            this.spliT_LINE_H1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.spliT_LINE_H1.Location = new System.Drawing.Point(0, 33);
            this.spliT_LINE_H1.Name = "spliT_LINE_H1";
            this.spliT_LINE_H1.Size = new System.Drawing.Size(180, 1);
            this.spliT_LINE_H1.TabIndex = 0;
            this.spliT_LINE_H1.TabStop = false;
            // 
            // MENU_CHILDREN_ITEM
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.PAN_LEFT_BG);
            this.Controls.Add(this.spliT_LINE_H1);
            this.Name = "MENU_CHILDREN_ITEM";
            this.Size = new System.Drawing.Size(180, 34);
            this.panel2.ResumeLayout(false);
            this.PAN_TITLE.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private SPLIT_LINE_H spliT_LINE_H1;
        private System.Windows.Forms.Label lblChildrenTitle;
        private System.Windows.Forms.Panel PAN_LEFT_BG;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel PAN_LEFT_BG2;
        private System.Windows.Forms.Panel PAN_TITLE;
    }

    partial class MENU_CHILDREN_ITEM_1440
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblChildrenTitle = new System.Windows.Forms.Label();
            this.PAN_LEFT_BG = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PAN_TITLE = new System.Windows.Forms.Panel();
            this.PAN_LEFT_BG2 = new System.Windows.Forms.Panel();
            this.spliT_LINE_H1 = new SPLIT_LINE_H();
            this.panel2.SuspendLayout();
            this.PAN_TITLE.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblChildrenTitle
            // 
            this.lblChildrenTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblChildrenTitle.Font = new System.Drawing.Font("Alibaba Sans", 10.5F);
            this.lblChildrenTitle.ForeColor = System.Drawing.Color.White;
            this.lblChildrenTitle.Location = new System.Drawing.Point(0, 0);
            this.lblChildrenTitle.Name = "lblChildrenTitle";
            this.lblChildrenTitle.Size = new System.Drawing.Size(227, 51);
            this.lblChildrenTitle.TabIndex = 1;
            this.lblChildrenTitle.Text = "子项";
            this.lblChildrenTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PAN_LEFT_BG
            // 
            this.PAN_LEFT_BG.Dock = System.Windows.Forms.DockStyle.Left;
            this.PAN_LEFT_BG.Location = new System.Drawing.Point(0, 0);
            this.PAN_LEFT_BG.Name = "PAN_LEFT_BG";
            this.PAN_LEFT_BG.Size = new System.Drawing.Size(5, 51);
            this.PAN_LEFT_BG.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.PAN_TITLE);
            this.panel2.Controls.Add(this.PAN_LEFT_BG2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(5, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(235, 51);
            this.panel2.TabIndex = 3;
            // 
            // PAN_TITLE
            // 
            this.PAN_TITLE.Controls.Add(this.lblChildrenTitle);
            this.PAN_TITLE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PAN_TITLE.Location = new System.Drawing.Point(8, 0);
            this.PAN_TITLE.Name = "PAN_TITLE";
            this.PAN_TITLE.Size = new System.Drawing.Size(227, 51);
            this.PAN_TITLE.TabIndex = 3;
            // 
            // PAN_LEFT_BG2
            // 
            this.PAN_LEFT_BG2.Dock = System.Windows.Forms.DockStyle.Left;
            this.PAN_LEFT_BG2.Location = new System.Drawing.Point(0, 0);
            this.PAN_LEFT_BG2.Name = "PAN_LEFT_BG2";
            this.PAN_LEFT_BG2.Size = new System.Drawing.Size(8, 51);
            this.PAN_LEFT_BG2.TabIndex = 2;
            // 
            // spliT_LINE_H1
            // 
            this.spliT_LINE_H1.BackColor = System.Drawing.Color.FromArgb(0, 60, 109);
            this.spliT_LINE_H1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.spliT_LINE_H1.Location = new System.Drawing.Point(0, 51);
            this.spliT_LINE_H1.Name = "spliT_LINE_H1";
            this.spliT_LINE_H1.Size = new System.Drawing.Size(240, 1);
            this.spliT_LINE_H1.TabIndex = 0;
            this.spliT_LINE_H1.TabStop = false;
            // 
            // MENU_CHILDREN_ITEM_1440
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.PAN_LEFT_BG);
            this.Controls.Add(this.spliT_LINE_H1);
            this.Name = "MENU_CHILDREN_ITEM_1440";
            this.Size = new System.Drawing.Size(240, 52);
            this.panel2.ResumeLayout(false);
            this.PAN_TITLE.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private SPLIT_LINE_H spliT_LINE_H1;
        private System.Windows.Forms.Label lblChildrenTitle;
        private System.Windows.Forms.Panel PAN_LEFT_BG;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel PAN_LEFT_BG2;
        private System.Windows.Forms.Panel PAN_TITLE;
    }
}
