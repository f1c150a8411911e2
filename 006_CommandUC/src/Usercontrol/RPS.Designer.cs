namespace CommandUC.Usercontrol
{
    partial class RPS
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CB CB_PRIORITY;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private NUD NUD_NUMBER;
        private System.Windows.Forms.Label label1;
        private NUD NUD_BUNDLE_MESSAGE_NUMBER;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckedListBox CHECKLB_ANTI_BUNDLE_EVENT_MASK;
        private CFlowLayoutPanel flowLayoutPanel_RPS;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;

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
            this.label6 = new System.Windows.Forms.Label();
            this.CB_PRIORITY = new CB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.NUD_NUMBER = new NUD(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.NUD_BUNDLE_MESSAGE_NUMBER = new NUD(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.CHECKLB_ANTI_BUNDLE_EVENT_MASK = new System.Windows.Forms.CheckedListBox();
            this.flowLayoutPanel_RPS = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.flp_panel_3 = new CPanel(this.components);
            this.flp_panel_4 = new CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_NUMBER)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BUNDLE_MESSAGE_NUMBER)).BeginInit();
            this.flowLayoutPanel_RPS.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(36, 22);
            this.LB_COMMAND.Text = "RPS";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(367, 16);
            this.LB_DESCRIPTION.Text = "Report Priority Settings. Used to set the priority of report.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_RPS);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 330);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_RPS, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(94, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(106, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Report Priority";
            // 
            // CB_PRIORITY
            // 
            this.CB_PRIORITY.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_PRIORITY.FormattingEnabled = true;
            this.CB_PRIORITY.Items.AddRange(new object[] {
            "0-BUFFER reports first",
            "1-Real-time reports first",
            "2-Automatic"});
            this.CB_PRIORITY.Location = new System.Drawing.Point(206, 5);
            this.CB_PRIORITY.Name = "CB_PRIORITY";
            this.CB_PRIORITY.Real_Value = "0";
            this.CB_PRIORITY.Size = new System.Drawing.Size(167, 30);
            this.CB_PRIORITY.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(8, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(192, 22);
            this.label2.TabIndex = 6;
            this.label2.Text = "Number of BUFFER Reports";
            // 
            // NUD_NUMBER
            // 
            this.NUD_NUMBER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_NUMBER.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_NUMBER.Invalid_Range = "";
            this.NUD_NUMBER.Location = new System.Drawing.Point(205, 5);
            this.NUD_NUMBER.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.NUD_NUMBER.Minimum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.NUD_NUMBER.Name = "NUD_NUMBER";
            this.NUD_NUMBER.Size = new System.Drawing.Size(167, 28);
            this.NUD_NUMBER.TabIndex = 7;
            this.NUD_NUMBER.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(20, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 22);
            this.label1.TabIndex = 8;
            this.label1.Text = "Bundle Message Number";
            // 
            // NUD_BUNDLE_MESSAGE_NUMBER
            // 
            this.NUD_BUNDLE_MESSAGE_NUMBER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_BUNDLE_MESSAGE_NUMBER.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_BUNDLE_MESSAGE_NUMBER.Invalid_Range = "1-1";
            this.NUD_BUNDLE_MESSAGE_NUMBER.Location = new System.Drawing.Point(206, 5);
            this.NUD_BUNDLE_MESSAGE_NUMBER.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NUD_BUNDLE_MESSAGE_NUMBER.Name = "NUD_BUNDLE_MESSAGE_NUMBER";
            this.NUD_BUNDLE_MESSAGE_NUMBER.Size = new System.Drawing.Size(167, 28);
            this.NUD_BUNDLE_MESSAGE_NUMBER.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(16, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(171, 22);
            this.label3.TabIndex = 11;
            this.label3.Text = "Anti-Bundle Event Mask";
            // 
            // CHECKLB_ANTI_BUNDLE_EVENT_MASK
            // 
            this.CHECKLB_ANTI_BUNDLE_EVENT_MASK.CheckOnClick = true;
            this.CHECKLB_ANTI_BUNDLE_EVENT_MASK.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CHECKLB_ANTI_BUNDLE_EVENT_MASK.FormattingEnabled = true;
            this.CHECKLB_ANTI_BUNDLE_EVENT_MASK.Items.AddRange(new object[] {
            "Motion sensor \"Motion\"",
            "Motion sensor \"Stationary\"",
            "Motion sensor \"Shock\" (28H report)",
            "Digital input 1 alarm (41H report)",
            "Digital input 2 alarm (41H report)",
            "Digital input 3 alarm (41H report)",
            "MSB sensors alarms",
            "Door status changed (82H report)",
            "UTC synchronization report (Record 0CH)",
            "Scheduled time report (Record 51H)",
            "BLE messages (9BH report)",
            "Wirepas data messages (A5H report)"});
            this.CHECKLB_ANTI_BUNDLE_EVENT_MASK.Location = new System.Drawing.Point(193, 7);
            this.CHECKLB_ANTI_BUNDLE_EVENT_MASK.Name = "CHECKLB_ANTI_BUNDLE_EVENT_MASK";
            this.CHECKLB_ANTI_BUNDLE_EVENT_MASK.Size = new System.Drawing.Size(309, 142);
            this.CHECKLB_ANTI_BUNDLE_EVENT_MASK.TabIndex = 12;
            // 
            // flowLayoutPanel_RPS
            // 
            this.flowLayoutPanel_RPS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_RPS.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_RPS.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_RPS.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_RPS.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_RPS.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_RPS.Name = "flowLayoutPanel_RPS";
            this.flowLayoutPanel_RPS.Size = new System.Drawing.Size(760, 246);
            this.flowLayoutPanel_RPS.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_PRIORITY);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.NUD_NUMBER);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.NUD_BUNDLE_MESSAGE_NUMBER);
            this.flp_panel_3.Controls.Add(this.label1);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.CHECKLB_ANTI_BUNDLE_EVENT_MASK);
            this.flp_panel_4.Controls.Add(this.label3);
            this.flp_panel_4.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(760, 158);
            this.flp_panel_4.TabIndex = 3;
            // 
            // RPS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "RPS";
            this.Command_Descritpion = "Report Priority Settings";
            this.Command_Query = "AT@RPS?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "RPS";
            this.Size = new System.Drawing.Size(780, 420);
            this.Size_1050 = new System.Drawing.Size(780, 420);
            this.Size_1440 = new System.Drawing.Size(780, 590);
            this.Size_1920 = new System.Drawing.Size(780, 610);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_NUMBER)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_BUNDLE_MESSAGE_NUMBER)).EndInit();
            this.flowLayoutPanel_RPS.ResumeLayout(false);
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
    }
}
