namespace CommandUC.Usercontrol
{
    partial class MQTT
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.TB_USERNAME = new TB(this.components);
            this.CB_SERVERID = new CB(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.CB_SUBSCRIBEQOS = new CB(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.NUD_KEEPALIVE = new NUD(this.components);
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.TB_PASSWORD = new TB(this.components);
            this.label14 = new System.Windows.Forms.Label();
            this.TB_SUBSCRIBENAME = new TB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_PUBLISHNAME = new TB(this.components);
            this.CB_PUBLISHQOS = new CB(this.components);
            this.flowLayoutPanel_MQTT = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.flp_panel_3 = new CPanel(this.components);
            this.flp_panel_4 = new CPanel(this.components);
            this.flp_panel_5 = new CPanel(this.components);
            this.flp_panel_6 = new CPanel(this.components);
            this.flp_panel_7 = new CPanel(this.components);
            this.flp_panel_8 = new CPanel(this.components);
            this.flp_panel_9 = new CPanel(this.components);
            this.CB_MQTT_MODE = new CB(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.flp_panel_10 = new CPanel(this.components);
            this.TB_CLIENTID = new TB(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_KEEPALIVE)).BeginInit();
            this.flowLayoutPanel_MQTT.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.flp_panel_6.SuspendLayout();
            this.flp_panel_7.SuspendLayout();
            this.flp_panel_8.SuspendLayout();
            this.flp_panel_9.SuspendLayout();
            this.flp_panel_10.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(47, 22);
            this.LB_COMMAND.Text = "MQTT";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(491, 16);
            this.LB_DESCRIPTION.Text = "MQTT Settings. Configure some properties related to MQTT communication.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_MQTT);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 255);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_MQTT, 0);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(158, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "Server ID";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(143, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "User Name";
            // 
            // TB_USERNAME
            // 
            this.TB_USERNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_USERNAME.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_USERNAME.IsBanComma = true;
            this.TB_USERNAME.IsDataIDs = false;
            this.TB_USERNAME.Location = new System.Drawing.Point(232, 6);
            this.TB_USERNAME.MaxLength = 64;
            this.TB_USERNAME.Name = "TB_USERNAME";
            this.TB_USERNAME.Range_Format = "";
            this.TB_USERNAME.Size = new System.Drawing.Size(143, 28);
            this.TB_USERNAME.TabIndex = 3;
            // 
            // CB_SERVERID
            // 
            this.CB_SERVERID.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_SERVERID.FormattingEnabled = true;
            this.CB_SERVERID.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.CB_SERVERID.Location = new System.Drawing.Point(232, 5);
            this.CB_SERVERID.Name = "CB_SERVERID";
            this.CB_SERVERID.Real_Value = "0";
            this.CB_SERVERID.Size = new System.Drawing.Size(143, 30);
            this.CB_SERVERID.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label7.Location = new System.Drawing.Point(19, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(205, 22);
            this.label7.TabIndex = 2;
            this.label7.Text = "Public Subscribing Topic QoS";
            // 
            // CB_SUBSCRIBEQOS
            // 
            this.CB_SUBSCRIBEQOS.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_SUBSCRIBEQOS.FormattingEnabled = true;
            this.CB_SUBSCRIBEQOS.Items.AddRange(new object[] {
            "0-QoS 0",
            "1-QoS 1",
            "2-QoS 2"});
            this.CB_SUBSCRIBEQOS.Location = new System.Drawing.Point(231, 5);
            this.CB_SUBSCRIBEQOS.Name = "CB_SUBSCRIBEQOS";
            this.CB_SUBSCRIBEQOS.Real_Value = "0";
            this.CB_SUBSCRIBEQOS.Size = new System.Drawing.Size(143, 30);
            this.CB_SUBSCRIBEQOS.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label11.Location = new System.Drawing.Point(148, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 22);
            this.label11.TabIndex = 2;
            this.label11.Text = "Keep Alive";
            // 
            // NUD_KEEPALIVE
            // 
            this.NUD_KEEPALIVE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_KEEPALIVE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_KEEPALIVE.Invalid_Range = "1-4";
            this.NUD_KEEPALIVE.Location = new System.Drawing.Point(232, 6);
            this.NUD_KEEPALIVE.Maximum = new decimal(new int[] {
            1080,
            0,
            0,
            0});
            this.NUD_KEEPALIVE.Name = "NUD_KEEPALIVE";
            this.NUD_KEEPALIVE.Size = new System.Drawing.Size(77, 28);
            this.NUD_KEEPALIVE.TabIndex = 5;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label12.Location = new System.Drawing.Point(312, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 22);
            this.label12.TabIndex = 2;
            this.label12.Text = "minutes";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label13.Location = new System.Drawing.Point(152, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(75, 22);
            this.label13.TabIndex = 2;
            this.label13.Text = "Password";
            // 
            // TB_PASSWORD
            // 
            this.TB_PASSWORD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_PASSWORD.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_PASSWORD.IsBanComma = true;
            this.TB_PASSWORD.IsDataIDs = false;
            this.TB_PASSWORD.Location = new System.Drawing.Point(232, 7);
            this.TB_PASSWORD.MaxLength = 150;
            this.TB_PASSWORD.Name = "TB_PASSWORD";
            this.TB_PASSWORD.Range_Format = "";
            this.TB_PASSWORD.Size = new System.Drawing.Size(143, 28);
            this.TB_PASSWORD.TabIndex = 3;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label14.Location = new System.Drawing.Point(6, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(218, 22);
            this.label14.TabIndex = 2;
            this.label14.Text = "Public Subscribing Topic Name";
            // 
            // TB_SUBSCRIBENAME
            // 
            this.TB_SUBSCRIBENAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_SUBSCRIBENAME.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_SUBSCRIBENAME.IsBanComma = true;
            this.TB_SUBSCRIBENAME.IsDataIDs = false;
            this.TB_SUBSCRIBENAME.Location = new System.Drawing.Point(231, 6);
            this.TB_SUBSCRIBENAME.MaxLength = 64;
            this.TB_SUBSCRIBENAME.Name = "TB_SUBSCRIBENAME";
            this.TB_SUBSCRIBENAME.Range_Format = "";
            this.TB_SUBSCRIBENAME.Size = new System.Drawing.Size(143, 28);
            this.TB_SUBSCRIBENAME.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(72, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Publishing Topic QoS";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(60, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(165, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Publishing Topic Name";
            // 
            // TB_PUBLISHNAME
            // 
            this.TB_PUBLISHNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_PUBLISHNAME.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_PUBLISHNAME.IsBanComma = true;
            this.TB_PUBLISHNAME.IsDataIDs = false;
            this.TB_PUBLISHNAME.Location = new System.Drawing.Point(231, 7);
            this.TB_PUBLISHNAME.MaxLength = 64;
            this.TB_PUBLISHNAME.Name = "TB_PUBLISHNAME";
            this.TB_PUBLISHNAME.Range_Format = "";
            this.TB_PUBLISHNAME.Size = new System.Drawing.Size(143, 28);
            this.TB_PUBLISHNAME.TabIndex = 3;
            // 
            // CB_PUBLISHQOS
            // 
            this.CB_PUBLISHQOS.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_PUBLISHQOS.FormattingEnabled = true;
            this.CB_PUBLISHQOS.Items.AddRange(new object[] {
            "0-QoS 0",
            "1-QoS 1",
            "2-QoS 2"});
            this.CB_PUBLISHQOS.Location = new System.Drawing.Point(231, 6);
            this.CB_PUBLISHQOS.Name = "CB_PUBLISHQOS";
            this.CB_PUBLISHQOS.Real_Value = "0";
            this.CB_PUBLISHQOS.Size = new System.Drawing.Size(143, 30);
            this.CB_PUBLISHQOS.TabIndex = 4;
            // 
            // flowLayoutPanel_MQTT
            // 
            this.flowLayoutPanel_MQTT.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_MQTT.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_MQTT.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_MQTT.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_MQTT.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_MQTT.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_MQTT.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_MQTT.Controls.Add(this.flp_panel_7);
            this.flowLayoutPanel_MQTT.Controls.Add(this.flp_panel_8);
            this.flowLayoutPanel_MQTT.Controls.Add(this.flp_panel_9);
            this.flowLayoutPanel_MQTT.Controls.Add(this.flp_panel_10);
            this.flowLayoutPanel_MQTT.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_MQTT.Name = "flowLayoutPanel_MQTT";
            this.flowLayoutPanel_MQTT.Size = new System.Drawing.Size(760, 207);
            this.flowLayoutPanel_MQTT.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_SERVERID);
            this.flp_panel_1.Controls.Add(this.label4);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.TB_SUBSCRIBENAME);
            this.flp_panel_2.Controls.Add(this.label14);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.label12);
            this.flp_panel_3.Controls.Add(this.label11);
            this.flp_panel_3.Controls.Add(this.NUD_KEEPALIVE);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.CB_SUBSCRIBEQOS);
            this.flp_panel_4.Controls.Add(this.label7);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.TB_USERNAME);
            this.flp_panel_5.Controls.Add(this.label3);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.TB_PUBLISHNAME);
            this.flp_panel_6.Controls.Add(this.label2);
            this.flp_panel_6.Location = new System.Drawing.Point(380, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.TB_PASSWORD);
            this.flp_panel_7.Controls.Add(this.label13);
            this.flp_panel_7.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_7.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_7.TabIndex = 6;
            // 
            // flp_panel_8
            // 
            this.flp_panel_8.Controls.Add(this.CB_PUBLISHQOS);
            this.flp_panel_8.Controls.Add(this.label1);
            this.flp_panel_8.Location = new System.Drawing.Point(380, 120);
            this.flp_panel_8.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_8.Name = "flp_panel_8";
            this.flp_panel_8.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_8.TabIndex = 7;
            // 
            // flp_panel_9
            // 
            this.flp_panel_9.Controls.Add(this.CB_MQTT_MODE);
            this.flp_panel_9.Controls.Add(this.label5);
            this.flp_panel_9.Location = new System.Drawing.Point(0, 160);
            this.flp_panel_9.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_9.Name = "flp_panel_9";
            this.flp_panel_9.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_9.TabIndex = 8;
            // 
            // CB_MQTT_MODE
            // 
            this.CB_MQTT_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MQTT_MODE.FormattingEnabled = true;
            this.CB_MQTT_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_MQTT_MODE.Location = new System.Drawing.Point(232, 6);
            this.CB_MQTT_MODE.Name = "CB_MQTT_MODE";
            this.CB_MQTT_MODE.Real_Value = "0";
            this.CB_MQTT_MODE.Size = new System.Drawing.Size(143, 30);
            this.CB_MQTT_MODE.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(179, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 22);
            this.label5.TabIndex = 2;
            this.label5.Text = "Mode";
            // 
            // flp_panel_10
            // 
            this.flp_panel_10.Controls.Add(this.TB_CLIENTID);
            this.flp_panel_10.Controls.Add(this.label6);
            this.flp_panel_10.Location = new System.Drawing.Point(380, 160);
            this.flp_panel_10.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_10.Name = "flp_panel_10";
            this.flp_panel_10.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_10.TabIndex = 9;
            // 
            // TB_CLIENTID
            // 
            this.TB_CLIENTID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_CLIENTID.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_CLIENTID.IsBanComma = true;
            this.TB_CLIENTID.IsDataIDs = false;
            this.TB_CLIENTID.Location = new System.Drawing.Point(231, 6);
            this.TB_CLIENTID.MaxLength = 64;
            this.TB_CLIENTID.Name = "TB_CLIENTID";
            this.TB_CLIENTID.Range_Format = "";
            this.TB_CLIENTID.Size = new System.Drawing.Size(143, 28);
            this.TB_CLIENTID.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(163, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "ClientId";
            // 
            // MQTT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "MQTT";
            this.Command_Descritpion = "MQTT Settings";
            this.Command_Query = "AT@MQTT?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "MQTT";
            this.Size = new System.Drawing.Size(780, 345);
            this.Size_1050 = new System.Drawing.Size(780, 345);
            this.Size_1440 = new System.Drawing.Size(780, 440);
            this.Size_1920 = new System.Drawing.Size(780, 470);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_KEEPALIVE)).EndInit();
            this.flowLayoutPanel_MQTT.ResumeLayout(false);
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
            this.flp_panel_7.ResumeLayout(false);
            this.flp_panel_7.PerformLayout();
            this.flp_panel_8.ResumeLayout(false);
            this.flp_panel_8.PerformLayout();
            this.flp_panel_9.ResumeLayout(false);
            this.flp_panel_9.PerformLayout();
            this.flp_panel_10.ResumeLayout(false);
            this.flp_panel_10.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private TB TB_USERNAME;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private CB CB_SERVERID;
        private CB CB_SUBSCRIBEQOS;
        private System.Windows.Forms.Label label7;
        private NUD NUD_KEEPALIVE;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private CB CB_PUBLISHQOS;
        private TB TB_PUBLISHNAME;
        private TB TB_SUBSCRIBENAME;
        private System.Windows.Forms.Label label2;
        private TB TB_PASSWORD;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label1;
        private CFlowLayoutPanel flowLayoutPanel_MQTT;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
        private CPanel flp_panel_5;
        private CPanel flp_panel_6;
        private CPanel flp_panel_7;
        private CPanel flp_panel_8;
        private CPanel flp_panel_9;
        private CB CB_MQTT_MODE;
        private System.Windows.Forms.Label label5;
        private CPanel flp_panel_10;
        private TB TB_CLIENTID;
        private System.Windows.Forms.Label label6;
    }
}
