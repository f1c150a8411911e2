namespace ServerPlatform.Usercontrol
{
    partial class MainUC_Bottom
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
            this.components = new System.ComponentModel.Container();
            this.TREE_REPORT = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PAN_ASCII = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.PAN_MESSAGE = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.TB_SEND = new System.Windows.Forms.TextBox();
            this.panel18 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.PAN_TOPIC = new System.Windows.Forms.Panel();
            this.CB_QUALITYOFSERVICELEVEL = new System.Windows.Forms.ComboBox();
            this.TB_TOPIC = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.BTN_CMD = new TButton();
            this.BTN_SEND = new TButton();
            this.panel12 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.PAN_REPORT = new System.Windows.Forms.Panel();
            this.PAN_TREE_REPORT = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.PAN_TOP2 = new System.Windows.Forms.Panel();
            this.PAN_TOP1 = new System.Windows.Forms.Panel();
            this.PAN_BOTT = new System.Windows.Forms.Panel();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel13.SuspendLayout();
            this.PAN_TOPIC.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.PAN_REPORT.SuspendLayout();
            this.PAN_TREE_REPORT.SuspendLayout();
            this.PAN_BOTT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.panel16.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TREE_REPORT
            // 
            this.TREE_REPORT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TREE_REPORT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TREE_REPORT.Location = new System.Drawing.Point(0, 0);
            this.TREE_REPORT.Name = "TREE_REPORT";
            this.TREE_REPORT.ShowNodeToolTips = true;
            this.TREE_REPORT.Size = new System.Drawing.Size(1050, 115);
            this.TREE_REPORT.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.PAN_ASCII);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1050, 78);
            this.panel1.TabIndex = 1;
            // 
            // PAN_ASCII
            // 
            this.PAN_ASCII.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PAN_ASCII.Location = new System.Drawing.Point(385, 0);
            this.PAN_ASCII.Name = "PAN_ASCII";
            this.PAN_ASCII.Size = new System.Drawing.Size(665, 78);
            this.PAN_ASCII.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(384, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1, 78);
            this.panel5.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel8);
            this.panel3.Controls.Add(this.PAN_MESSAGE);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(74, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(310, 78);
            this.panel3.TabIndex = 1;
            // 
            // panel8
            // 
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(310, 1);
            this.panel8.TabIndex = 1;
            // 
            // PAN_MESSAGE
            // 
            this.PAN_MESSAGE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PAN_MESSAGE.Location = new System.Drawing.Point(0, 0);
            this.PAN_MESSAGE.Name = "PAN_MESSAGE";
            this.PAN_MESSAGE.Size = new System.Drawing.Size(310, 78);
            this.PAN_MESSAGE.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(74, 78);
            this.panel2.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 60);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 5;
            this.label6.Text = "0050";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "0040";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "0030";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "0020";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "0010";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "0000";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.panel9);
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(20, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1030, 43);
            this.panel6.TabIndex = 2;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.panel13);
            this.panel9.Controls.Add(this.PAN_TOPIC);
            this.panel9.Controls.Add(this.panel11);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(840, 43);
            this.panel9.TabIndex = 2;
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.TB_SEND);
            this.panel13.Controls.Add(this.panel18);
            this.panel13.Controls.Add(this.panel17);
            this.panel13.Controls.Add(this.panel14);
            this.panel13.Controls.Add(this.panel4);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Location = new System.Drawing.Point(288, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(552, 42);
            this.panel13.TabIndex = 4;
            // 
            // TB_SEND
            // 
            this.TB_SEND.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_SEND.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TB_SEND.Location = new System.Drawing.Point(5, 10);
            this.TB_SEND.Multiline = true;
            this.TB_SEND.Name = "TB_SEND";
            this.TB_SEND.Size = new System.Drawing.Size(542, 22);
            this.TB_SEND.TabIndex = 0;
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.Transparent;
            this.panel18.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel18.Location = new System.Drawing.Point(547, 10);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(5, 22);
            this.panel18.TabIndex = 3;
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.Transparent;
            this.panel17.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel17.Location = new System.Drawing.Point(0, 10);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(5, 22);
            this.panel17.TabIndex = 2;
            // 
            // panel14
            // 
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(0, 0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(552, 10);
            this.panel14.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 32);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(552, 10);
            this.panel4.TabIndex = 1;
            // 
            // PAN_TOPIC
            // 
            this.PAN_TOPIC.Controls.Add(this.CB_QUALITYOFSERVICELEVEL);
            this.PAN_TOPIC.Controls.Add(this.TB_TOPIC);
            this.PAN_TOPIC.Controls.Add(this.label7);
            this.PAN_TOPIC.Dock = System.Windows.Forms.DockStyle.Left;
            this.PAN_TOPIC.Location = new System.Drawing.Point(0, 0);
            this.PAN_TOPIC.Name = "PAN_TOPIC";
            this.PAN_TOPIC.Size = new System.Drawing.Size(288, 42);
            this.PAN_TOPIC.TabIndex = 3;
            // 
            // CB_QUALITYOFSERVICELEVEL
            // 
            this.CB_QUALITYOFSERVICELEVEL.BackColor = System.Drawing.Color.White;
            this.CB_QUALITYOFSERVICELEVEL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_QUALITYOFSERVICELEVEL.DropDownWidth = 121;
            this.CB_QUALITYOFSERVICELEVEL.FormattingEnabled = true;
            this.CB_QUALITYOFSERVICELEVEL.Items.AddRange(new object[] {
                    "0",
                    "1",
                    "2"});
            this.CB_QUALITYOFSERVICELEVEL.Location = new System.Drawing.Point(195, 11);
            this.CB_QUALITYOFSERVICELEVEL.Name = "CB_QUALITYOFSERVICELEVEL";
            this.CB_QUALITYOFSERVICELEVEL.Size = new System.Drawing.Size(85, 20);
            this.CB_QUALITYOFSERVICELEVEL.TabIndex = 2;
            // 
            // TB_TOPIC
            // 
            this.TB_TOPIC.Location = new System.Drawing.Point(50, 11);
            this.TB_TOPIC.Name = "TB_TOPIC";
            this.TB_TOPIC.Size = new System.Drawing.Size(139, 21);
            this.TB_TOPIC.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 16);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "TOPIC";
            // 
            // panel11
            // 
            this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel11.Location = new System.Drawing.Point(0, 42);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(840, 1);
            this.panel11.TabIndex = 1;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.BTN_CMD);
            this.panel7.Controls.Add(this.BTN_SEND);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(840, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(190, 43);
            this.panel7.TabIndex = 1;
            // 
            // BTN_CMD
            // 
            this.BTN_CMD.EnterBackColor = System.Drawing.Color.FromArgb(11, 82, 138);
            this.BTN_CMD.EnterForeColor = System.Drawing.Color.White;
            this.BTN_CMD.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.BTN_CMD.FlatAppearance.BorderSize = 0;
            this.BTN_CMD.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_CMD.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_CMD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_CMD.Font = new System.Drawing.Font("Arial", 10F);
            this.BTN_CMD.HoverBackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.BTN_CMD.HoverForeColor = System.Drawing.Color.White;
            this.BTN_CMD.Location = new System.Drawing.Point(100, 10);
            this.BTN_CMD.Name = "BTN_CMD";
            this.BTN_CMD.PressBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_CMD.PressForeColor = System.Drawing.Color.White;
            this.BTN_CMD.Radius = 4;
            this.BTN_CMD.Size = new System.Drawing.Size(75, 23);
            this.BTN_CMD.TabIndex = 1;
            this.BTN_CMD.Text = "CMD";
            this.BTN_CMD.UseVisualStyleBackColor = true;
            // 
            // BTN_SEND
            // 
            this.BTN_SEND.EnterBackColor = System.Drawing.Color.FromArgb(11, 82, 138);
            this.BTN_SEND.EnterForeColor = System.Drawing.Color.White;
            this.BTN_SEND.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.BTN_SEND.FlatAppearance.BorderSize = 0;
            this.BTN_SEND.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_SEND.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_SEND.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_SEND.Font = new System.Drawing.Font("Arial", 10F);
            this.BTN_SEND.HoverBackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.BTN_SEND.HoverForeColor = System.Drawing.Color.White;
            this.BTN_SEND.Location = new System.Drawing.Point(13, 10);
            this.BTN_SEND.Name = "BTN_SEND";
            this.BTN_SEND.PressBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_SEND.PressForeColor = System.Drawing.Color.White;
            this.BTN_SEND.Radius = 4;
            this.BTN_SEND.Size = new System.Drawing.Size(75, 23);
            this.BTN_SEND.TabIndex = 0;
            this.BTN_SEND.Text = "Send";
            this.BTN_SEND.UseVisualStyleBackColor = true;
            // 
            // panel12
            // 
            this.panel12.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(20, 43);
            this.panel12.TabIndex = 2;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.PAN_REPORT);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.PAN_BOTT);
            this.splitContainer1.Size = new System.Drawing.Size(1050, 247);
            this.splitContainer1.SplitterDistance = 117;
            this.splitContainer1.TabIndex = 2;
            // 
            // PAN_REPORT
            // 
            this.PAN_REPORT.Controls.Add(this.PAN_TREE_REPORT);
            this.PAN_REPORT.Controls.Add(this.panel15);
            this.PAN_REPORT.Controls.Add(this.PAN_TOP2);
            this.PAN_REPORT.Controls.Add(this.PAN_TOP1);
            this.PAN_REPORT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PAN_REPORT.Location = new System.Drawing.Point(0, 0);
            this.PAN_REPORT.Name = "PAN_REPORT";
            this.PAN_REPORT.Size = new System.Drawing.Size(1050, 117);
            this.PAN_REPORT.TabIndex = 0;
            // 
            // PAN_TREE_REPORT
            // 
            this.PAN_TREE_REPORT.Controls.Add(this.TREE_REPORT);
            this.PAN_TREE_REPORT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PAN_TREE_REPORT.Location = new System.Drawing.Point(0, 1);
            this.PAN_TREE_REPORT.Name = "PAN_TREE_REPORT";
            this.PAN_TREE_REPORT.Size = new System.Drawing.Size(1050, 115);
            this.PAN_TREE_REPORT.TabIndex = 4;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.Gainsboro;
            this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(1050, 1);
            this.panel15.TabIndex = 3;
            // 
            // PAN_TOP2
            // 
            this.PAN_TOP2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PAN_TOP2.Location = new System.Drawing.Point(0, 116);
            this.PAN_TOP2.Name = "PAN_TOP2";
            this.PAN_TOP2.Size = new System.Drawing.Size(1050, 1);
            this.PAN_TOP2.TabIndex = 1;
            // 
            // PAN_TOP1
            // 
            this.PAN_TOP1.Location = new System.Drawing.Point(0, 0);
            this.PAN_TOP1.Name = "PAN_TOP1";
            this.PAN_TOP1.Size = new System.Drawing.Size(1050, 1);
            this.PAN_TOP1.TabIndex = 0;
            // 
            // PAN_BOTT
            // 
            this.PAN_BOTT.Controls.Add(this.splitContainer2);
            this.PAN_BOTT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PAN_BOTT.Location = new System.Drawing.Point(0, 0);
            this.PAN_BOTT.Name = "PAN_BOTT";
            this.PAN_BOTT.Size = new System.Drawing.Size(1050, 126);
            this.PAN_BOTT.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.panel16);
            this.splitContainer2.Panel2.Controls.Add(this.panel10);
            this.splitContainer2.Size = new System.Drawing.Size(1050, 126);
            this.splitContainer2.SplitterDistance = 78;
            this.splitContainer2.TabIndex = 0;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.panel6);
            this.panel16.Controls.Add(this.panel12);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(0, 1);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(1050, 43);
            this.panel16.TabIndex = 1;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Gainsboro;
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1050, 1);
            this.panel10.TabIndex = 0;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(107, 26);
            this.contextMenuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(106, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            // 
            // MainUC_Bottom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "MainUC_Bottom";
            this.Size = new System.Drawing.Size(1050, 247);
            this.Load += new System.EventHandler(this.MainUC_Bottom_Load);
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.PAN_TOPIC.ResumeLayout(false);
            this.PAN_TOPIC.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.PAN_REPORT.ResumeLayout(false);
            this.PAN_TREE_REPORT.ResumeLayout(false);
            this.PAN_BOTT.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TreeView TREE_REPORT;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel PAN_ASCII;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel PAN_MESSAGE;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.TextBox TB_SEND;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel PAN_TOPIC;
        private System.Windows.Forms.ComboBox CB_QUALITYOFSERVICELEVEL;
        private System.Windows.Forms.TextBox TB_TOPIC;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel11;
        private TButton BTN_CMD;
        private TButton BTN_SEND;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel PAN_REPORT;
        private System.Windows.Forms.Panel PAN_TREE_REPORT;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel PAN_TOP2;
        private System.Windows.Forms.Panel PAN_TOP1;
        private System.Windows.Forms.Panel PAN_BOTT;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
    }
}
