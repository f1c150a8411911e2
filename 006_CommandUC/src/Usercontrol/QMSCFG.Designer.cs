using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    partial class QMSCFG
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
            this.label3 = new System.Windows.Forms.Label();
            this.TB_IPADDR = new TB(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.CB_CONNECTIONMODE = new CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.NUD_SERVERPORT = new NUD(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.CB_TRANSMISSIONMODE = new CB(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.SWITCH_CONNECTION = new SWITCH();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.NUD_STAYTIME = new NUD(this.components);
            this.NUD_HOUR = new NUD(this.components);
            this.NUD_MINUTE = new NUD(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_QMSCFG = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.flp_panel_3 = new CPanel(this.components);
            this.flp_panel_4 = new CPanel(this.components);
            this.flp_panel_5 = new CPanel(this.components);
            this.flp_panel_6 = new CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SERVERPORT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_STAYTIME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MINUTE)).BeginInit();
            this.flowLayoutPanel_QMSCFG.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.flp_panel_6.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(65, 22);
            this.LB_COMMAND.Text = "QMSCFG";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(741, 38);
            this.LB_DESCRIPTION.Text = "QMS Server Settings. Configure the IP address (or domain name) and port of the QMS server, transmission mode, connection mode, etc.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_QMSCFG);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 180);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_QMSCFG, 0);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(5, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(185, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "IP Address/Domain Name";
            // 
            // TB_IPADDR
            // 
            this.TB_IPADDR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_IPADDR.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_IPADDR.IsBanComma = true;
            this.TB_IPADDR.IsDataIDs = false;
            this.TB_IPADDR.Location = new System.Drawing.Point(195, 7);
            this.TB_IPADDR.MaxLength = 127;
            this.TB_IPADDR.Name = "TB_IPADDR";
            this.TB_IPADDR.Range_Format = "";
            this.TB_IPADDR.Size = new System.Drawing.Size(177, 28);
            this.TB_IPADDR.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(62, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(129, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Connection Mode";
            // 
            // CB_CONNECTIONMODE
            // 
            this.CB_CONNECTIONMODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_CONNECTIONMODE.FormattingEnabled = true;
            this.CB_CONNECTIONMODE.Items.AddRange(new object[] {
            "0-Automatic",
            "1-Online on demand",
            "2-Always online",
            "3-Online at fixed daily times",
            "10-Offline mode"});
            this.CB_CONNECTIONMODE.Location = new System.Drawing.Point(194, 5);
            this.CB_CONNECTIONMODE.Name = "CB_CONNECTIONMODE";
            this.CB_CONNECTIONMODE.Real_Value = "0";
            this.CB_CONNECTIONMODE.Size = new System.Drawing.Size(177, 30);
            this.CB_CONNECTIONMODE.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(152, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Port";
            // 
            // NUD_SERVERPORT
            // 
            this.NUD_SERVERPORT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_SERVERPORT.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_SERVERPORT.Invalid_Range = "";
            this.NUD_SERVERPORT.Location = new System.Drawing.Point(195, 6);
            this.NUD_SERVERPORT.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.NUD_SERVERPORT.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_SERVERPORT.Name = "NUD_SERVERPORT";
            this.NUD_SERVERPORT.Size = new System.Drawing.Size(177, 28);
            this.NUD_SERVERPORT.TabIndex = 5;
            this.NUD_SERVERPORT.Value = new decimal(new int[] {
            30059,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label7.Location = new System.Drawing.Point(51, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(140, 22);
            this.label7.TabIndex = 2;
            this.label7.Text = "Transmission Mode";
            // 
            // CB_TRANSMISSIONMODE
            // 
            this.CB_TRANSMISSIONMODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_TRANSMISSIONMODE.FormattingEnabled = true;
            this.CB_TRANSMISSIONMODE.Items.AddRange(new object[] {
            "0-TCP/IP",
            "1-UDP/IP"});
            this.CB_TRANSMISSIONMODE.Location = new System.Drawing.Point(194, 6);
            this.CB_TRANSMISSIONMODE.Name = "CB_TRANSMISSIONMODE";
            this.CB_TRANSMISSIONMODE.Real_Value = "0";
            this.CB_TRANSMISSIONMODE.Size = new System.Drawing.Size(177, 30);
            this.CB_TRANSMISSIONMODE.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(64, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(123, 22);
            this.label5.TabIndex = 2;
            this.label5.Text = "Connection Time";
            // 
            // SWITCH_CONNECTION
            // 
            this.SWITCH_CONNECTION.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SWITCH_CONNECTION.Checked = false;
            this.SWITCH_CONNECTION.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SWITCH_CONNECTION.Location = new System.Drawing.Point(192, 13);
            this.SWITCH_CONNECTION.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SWITCH_CONNECTION.Name = "SWITCH_CONNECTION";
            this.SWITCH_CONNECTION.Size = new System.Drawing.Size(22, 16);
            this.SWITCH_CONNECTION.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label8.Location = new System.Drawing.Point(276, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(19, 22);
            this.label8.TabIndex = 2;
            this.label8.Text = "h";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label9.Location = new System.Drawing.Point(352, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 22);
            this.label9.TabIndex = 2;
            this.label9.Text = "m";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label10.Location = new System.Drawing.Point(114, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(75, 22);
            this.label10.TabIndex = 2;
            this.label10.Text = "Stay Time";
            // 
            // NUD_STAYTIME
            // 
            this.NUD_STAYTIME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_STAYTIME.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_STAYTIME.Invalid_Range = "";
            this.NUD_STAYTIME.Location = new System.Drawing.Point(195, 6);
            this.NUD_STAYTIME.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.NUD_STAYTIME.Name = "NUD_STAYTIME";
            this.NUD_STAYTIME.Size = new System.Drawing.Size(72, 28);
            this.NUD_STAYTIME.TabIndex = 5;
            this.NUD_STAYTIME.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // NUD_HOUR
            // 
            this.NUD_HOUR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_HOUR.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_HOUR.Invalid_Range = "";
            this.NUD_HOUR.Location = new System.Drawing.Point(220, 6);
            this.NUD_HOUR.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.NUD_HOUR.Name = "NUD_HOUR";
            this.NUD_HOUR.Size = new System.Drawing.Size(50, 28);
            this.NUD_HOUR.TabIndex = 5;
            this.NUD_HOUR.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // NUD_MINUTE
            // 
            this.NUD_MINUTE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_MINUTE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_MINUTE.Invalid_Range = "";
            this.NUD_MINUTE.Location = new System.Drawing.Point(298, 6);
            this.NUD_MINUTE.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NUD_MINUTE.Name = "NUD_MINUTE";
            this.NUD_MINUTE.Size = new System.Drawing.Size(50, 28);
            this.NUD_MINUTE.TabIndex = 5;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label11.Location = new System.Drawing.Point(274, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 22);
            this.label11.TabIndex = 9;
            this.label11.Text = "seconds";
            // 
            // flowLayoutPanel_QMSCFG
            // 
            this.flowLayoutPanel_QMSCFG.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_QMSCFG.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_QMSCFG.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_QMSCFG.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_QMSCFG.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_QMSCFG.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_QMSCFG.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_QMSCFG.Location = new System.Drawing.Point(10, 48);
            this.flowLayoutPanel_QMSCFG.Name = "flowLayoutPanel_QMSCFG";
            this.flowLayoutPanel_QMSCFG.Size = new System.Drawing.Size(760, 128);
            this.flowLayoutPanel_QMSCFG.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.TB_IPADDR);
            this.flp_panel_1.Controls.Add(this.label3);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_TRANSMISSIONMODE);
            this.flp_panel_2.Controls.Add(this.label7);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.NUD_SERVERPORT);
            this.flp_panel_3.Controls.Add(this.label1);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.CB_CONNECTIONMODE);
            this.flp_panel_4.Controls.Add(this.label6);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.NUD_STAYTIME);
            this.flp_panel_5.Controls.Add(this.label11);
            this.flp_panel_5.Controls.Add(this.label10);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.NUD_HOUR);
            this.flp_panel_6.Controls.Add(this.label5);
            this.flp_panel_6.Controls.Add(this.SWITCH_CONNECTION);
            this.flp_panel_6.Controls.Add(this.label8);
            this.flp_panel_6.Controls.Add(this.NUD_MINUTE);
            this.flp_panel_6.Controls.Add(this.label9);
            this.flp_panel_6.Location = new System.Drawing.Point(380, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // QMSCFG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "QMSCFG";
            this.Command_Descritpion = "QMS Server Settings";
            this.Command_Query = "AT@QMSCFG?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QMSCFG";
            this.Size = new System.Drawing.Size(780, 270);
            this.Size_1050 = new System.Drawing.Size(780, 270);
            this.Size_1440 = new System.Drawing.Size(780, 310);
            this.Size_1920 = new System.Drawing.Size(780, 340);
            this.PANEL_CENTER.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SERVERPORT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_STAYTIME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MINUTE)).EndInit();
            this.flowLayoutPanel_QMSCFG.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            this.flp_panel_5.ResumeLayout(false);
            this.flp_panel_5.PerformLayout();
            this.flp_panel_6.ResumeLayout(false);
            this.flp_panel_6.PerformLayout();
            this.ResumeLayout(false);

        }

        private CB CB_CONNECTIONMODE;
        private TB TB_IPADDR;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private NUD NUD_SERVERPORT;
        private System.Windows.Forms.Label label1;
        private CB CB_TRANSMISSIONMODE;
        private System.Windows.Forms.Label label7;
        private SWITCH SWITCH_CONNECTION;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private NUD NUD_STAYTIME;
        private System.Windows.Forms.Label label10;
        private NUD NUD_MINUTE;
        private NUD NUD_HOUR;
        private System.Windows.Forms.Label label11;
        private CFlowLayoutPanel flowLayoutPanel_QMSCFG;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
        private CPanel flp_panel_5;
        private CPanel flp_panel_6;
    }
}
