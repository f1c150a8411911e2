using SharedClass;

namespace ServerPlatform
{
    partial class SinglePortServerForm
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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LB_TIP = new System.Windows.Forms.Label();
            this.BTN_START = new TButton();
            this.TB_PORT = new System.Windows.Forms.TextBox();
            this.CB_TYPE = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PANEL_REPORT = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.PANEL_NAVIGATION = new System.Windows.Forms.Panel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.PANEL_REPORT.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.LB_TIP);
            this.panel1.Controls.Add(this.BTN_START);
            this.panel1.Controls.Add(this.TB_PORT);
            this.panel1.Controls.Add(this.CB_TYPE);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(5, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1040, 36);
            this.panel1.TabIndex = 0;
            // 
            // LB_TIP
            // 
            this.LB_TIP.AutoSize = true;
            this.LB_TIP.ForeColor = System.Drawing.Color.Red;
            this.LB_TIP.Location = new System.Drawing.Point(343, 10);
            this.LB_TIP.Name = "LB_TIP";
            this.LB_TIP.Size = new System.Drawing.Size(46, 16);
            this.LB_TIP.TabIndex = 5;
            this.LB_TIP.Text = "label1";
            // 
            // BTN_START
            // 
            this.BTN_START.EnterBackColor = System.Drawing.Color.FromArgb(11, 82, 138);
            this.BTN_START.EnterForeColor = System.Drawing.Color.White;
            this.BTN_START.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.BTN_START.FlatAppearance.BorderSize = 0;
            this.BTN_START.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_START.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_START.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_START.HoverBackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.BTN_START.HoverForeColor = System.Drawing.Color.White;
            this.BTN_START.Location = new System.Drawing.Point(249, 7);
            this.BTN_START.Name = "BTN_START";
            this.BTN_START.PressBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_START.PressForeColor = System.Drawing.Color.White;
            this.BTN_START.Radius = 4;
            this.BTN_START.Size = new System.Drawing.Size(75, 23);
            this.BTN_START.TabIndex = 2;
            this.BTN_START.Text = "Start";
            this.BTN_START.UseVisualStyleBackColor = true;
            // 
            // TB_PORT
            // 
            this.TB_PORT.Location = new System.Drawing.Point(140, 7);
            this.TB_PORT.Name = "TB_PORT";
            this.TB_PORT.Size = new System.Drawing.Size(100, 23);
            this.TB_PORT.TabIndex = 1;
            // 
            // CB_TYPE
            // 
            this.CB_TYPE.FormattingEnabled = true;
            this.CB_TYPE.Items.AddRange(new object[] {
            "TCP Port",
            "UDP Port"});
            this.CB_TYPE.Location = new System.Drawing.Point(13, 6);
            this.CB_TYPE.Name = "CB_TYPE";
            this.CB_TYPE.Size = new System.Drawing.Size(121, 24);
            this.CB_TYPE.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.PANEL_REPORT);
            this.panel2.Controls.Add(this.PANEL_NAVIGATION);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(5, 66);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1040, 614);
            this.panel2.TabIndex = 1;
            // 
            // PANEL_REPORT
            // 
            this.PANEL_REPORT.Controls.Add(this.panel3);
            this.PANEL_REPORT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PANEL_REPORT.Location = new System.Drawing.Point(145, 0);
            this.PANEL_REPORT.Name = "PANEL_REPORT";
            this.PANEL_REPORT.Size = new System.Drawing.Size(895, 614);
            this.PANEL_REPORT.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 585);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(895, 29);
            this.panel3.TabIndex = 0;
            // 
            // PANEL_NAVIGATION
            // 
            this.PANEL_NAVIGATION.Dock = System.Windows.Forms.DockStyle.Left;
            this.PANEL_NAVIGATION.Location = new System.Drawing.Point(0, 0);
            this.PANEL_NAVIGATION.Name = "PANEL_NAVIGATION";
            this.PANEL_NAVIGATION.Size = new System.Drawing.Size(145, 614);
            this.PANEL_NAVIGATION.TabIndex = 0;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 48);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            // 
            // SinglePortServerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(243, 244, 244);
            this.ClientSize = new System.Drawing.Size(1050, 680);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "Form1";
            this.Padding = new System.Windows.Forms.Padding(5, 30, 5, 0);
            this.Text = "Form1";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.PANEL_REPORT.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label LB_TIP;
        private TButton BTN_START;
        private System.Windows.Forms.TextBox TB_PORT;
        private System.Windows.Forms.ComboBox CB_TYPE;
        private System.Windows.Forms.Panel PANEL_REPORT;
        private System.Windows.Forms.Panel PANEL_NAVIGATION;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.Panel panel3;
    }
}
