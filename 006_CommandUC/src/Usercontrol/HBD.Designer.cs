namespace CommandUC.Usercontrol
{
    partial class HBD
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.CB_PROFILE_ID = new CommandUC.CB(this.components);
            this.CB_HEARTBEAT_MODE = new CommandUC.CB(this.components);
            this.NUD_HEARTBEAT_INTERVAL = new CommandUC.NUD(this.components);
            this.CB_SHBD_MODE = new CommandUC.CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_HBD = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.flp_panel_4 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HEARTBEAT_INTERVAL)).BeginInit();
            this.flowLayoutPanel_HBD.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(39, 22);
            this.LB_COMMAND.Text = "HBD";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(758, 38);
            this.LB_DESCRIPTION.Text = "Heartbeat Settings. Configure time interval of heartbeat.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_HBD);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 150);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_HBD, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(67, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Profile ID";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(17, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 22);
            this.label3.TabIndex = 3;
            this.label3.Text = "Heartbeat Mode";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(4, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(133, 22);
            this.label4.TabIndex = 4;
            this.label4.Text = "Heartbeat Interval";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(48, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 22);
            this.label5.TabIndex = 5;
            this.label5.Text = "SHBD Mode";
            // 
            // CB_PROFILE_ID
            // 
            this.CB_PROFILE_ID.DropDownWidth = 121;
            this.CB_PROFILE_ID.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_PROFILE_ID.FormattingEnabled = true;
            this.CB_PROFILE_ID.Location = new System.Drawing.Point(143, 4);
            this.CB_PROFILE_ID.Name = "CB_PROFILE_ID";
            this.CB_PROFILE_ID.Real_Value = "-1";
            this.CB_PROFILE_ID.Size = new System.Drawing.Size(159, 30);
            this.CB_PROFILE_ID.TabIndex = 6;
            // 
            // CB_HEARTBEAT_MODE
            // 
            this.CB_HEARTBEAT_MODE.DropDownWidth = 121;
            this.CB_HEARTBEAT_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_HEARTBEAT_MODE.FormattingEnabled = true;
            this.CB_HEARTBEAT_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable (periodic)",
            "2-Enable (aperiodic)"});
            this.CB_HEARTBEAT_MODE.Location = new System.Drawing.Point(143, 5);
            this.CB_HEARTBEAT_MODE.Name = "CB_HEARTBEAT_MODE";
            this.CB_HEARTBEAT_MODE.Real_Value = "-1";
            this.CB_HEARTBEAT_MODE.Size = new System.Drawing.Size(159, 30);
            this.CB_HEARTBEAT_MODE.TabIndex = 7;
            // 
            // NUD_HEARTBEAT_INTERVAL
            // 
            this.NUD_HEARTBEAT_INTERVAL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_HEARTBEAT_INTERVAL.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_HEARTBEAT_INTERVAL.Invalid_Range = "";
            this.NUD_HEARTBEAT_INTERVAL.Location = new System.Drawing.Point(143, 7);
            this.NUD_HEARTBEAT_INTERVAL.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.NUD_HEARTBEAT_INTERVAL.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.NUD_HEARTBEAT_INTERVAL.Name = "NUD_HEARTBEAT_INTERVAL";
            this.NUD_HEARTBEAT_INTERVAL.Size = new System.Drawing.Size(159, 28);
            this.NUD_HEARTBEAT_INTERVAL.TabIndex = 8;
            this.NUD_HEARTBEAT_INTERVAL.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // CB_SHBD_MODE
            // 
            this.CB_SHBD_MODE.DropDownWidth = 121;
            this.CB_SHBD_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_SHBD_MODE.FormattingEnabled = true;
            this.CB_SHBD_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_SHBD_MODE.Location = new System.Drawing.Point(143, 4);
            this.CB_SHBD_MODE.Name = "CB_SHBD_MODE";
            this.CB_SHBD_MODE.Real_Value = "0";
            this.CB_SHBD_MODE.Size = new System.Drawing.Size(159, 30);
            this.CB_SHBD_MODE.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(308, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 22);
            this.label1.TabIndex = 10;
            this.label1.Text = "minutes";
            // 
            // flowLayoutPanel_HBD
            // 
            this.flowLayoutPanel_HBD.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_HBD.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_HBD.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_HBD.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_HBD.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_HBD.Location = new System.Drawing.Point(9, 56);
            this.flowLayoutPanel_HBD.Name = "flowLayoutPanel_HBD";
            this.flowLayoutPanel_HBD.Size = new System.Drawing.Size(760, 88);
            this.flowLayoutPanel_HBD.TabIndex = 11;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_PROFILE_ID);
            this.flp_panel_1.Controls.Add(this.label2);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_HEARTBEAT_MODE);
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.NUD_HEARTBEAT_INTERVAL);
            this.flp_panel_3.Controls.Add(this.label1);
            this.flp_panel_3.Controls.Add(this.label4);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.CB_SHBD_MODE);
            this.flp_panel_4.Controls.Add(this.label5);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // HBD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "HBD";
            this.Command_Descritpion = "Heartbeat Settings";
            this.Command_Query = "AT@HBD?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "HBD";
            this.Size = new System.Drawing.Size(780, 240);
            this.Size_1050 = new System.Drawing.Size(780, 240);
            this.Size_1440 = new System.Drawing.Size(780, 310);
            this.Size_1920 = new System.Drawing.Size(780, 330);
            this.PANEL_CENTER.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HEARTBEAT_INTERVAL)).EndInit();
            this.flowLayoutPanel_HBD.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private NUD NUD_HEARTBEAT_INTERVAL;
        private CB CB_HEARTBEAT_MODE;
        private CB CB_PROFILE_ID;
        private CB CB_SHBD_MODE;
        private System.Windows.Forms.Label label1;
        private CFlowLayoutPanel flowLayoutPanel_HBD;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
    }
}
