namespace CommandUC.Usercontrol
{
    partial class BTEID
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE = new CommandUC.CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_AGPS = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.TB_BeaconID = new CommandUC.TB(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_AGPS.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(48, 22);
            this.LB_COMMAND.Text = "BTEID";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(587, 16);
            this.LB_DESCRIPTION.Text = "Eddystone-UID Advertising Settings. Used to configure advertising format of Eddys" +
    "tone-UID.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_AGPS);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 90);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_AGPS, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.12699F);
            this.label6.Location = new System.Drawing.Point(39, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(113, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Beacon ID Type";
            // 
            // CB_MODE
            // 
            this.CB_MODE.DropDownWidth = 190;
            this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.12699F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Bluetooth MAC",
            "1-Custom Beacon ID"});
            this.CB_MODE.Location = new System.Drawing.Point(161, 5);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(190, 30);
            this.CB_MODE.TabIndex = 4;
            this.CB_MODE.Text = "0-Bluetooth MAC";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.12699F);
            this.label1.Location = new System.Drawing.Point(69, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Beacon ID";
            // 
            // flowLayoutPanel_AGPS
            // 
            this.flowLayoutPanel_AGPS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_AGPS.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_AGPS.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_AGPS.Location = new System.Drawing.Point(12, 36);
            this.flowLayoutPanel_AGPS.Name = "flowLayoutPanel_AGPS";
            this.flowLayoutPanel_AGPS.Size = new System.Drawing.Size(740, 48);
            this.flowLayoutPanel_AGPS.TabIndex = 6;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Controls.Add(this.CB_MODE);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.TB_BeaconID);
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Location = new System.Drawing.Point(370, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // TB_BeaconID
            // 
            this.TB_BeaconID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_BeaconID.Font = new System.Drawing.Font("Alibaba Sans", 10.12699F);
            this.TB_BeaconID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TB_BeaconID.IsBanComma = true;
            this.TB_BeaconID.IsDataIDs = false;
            this.TB_BeaconID.Location = new System.Drawing.Point(154, 7);
            this.TB_BeaconID.MaxLength = 12;
            this.TB_BeaconID.Name = "TB_BeaconID";
            this.TB_BeaconID.Range_Format = "";
            this.TB_BeaconID.Size = new System.Drawing.Size(200, 28);
            this.TB_BeaconID.TabIndex = 4;
            // 
            // BTEID
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "BTEID";
            this.Command_Descritpion = "Eddystone-UID Advertising Settings";
            this.Command_Query = "AT@BTEID?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "BTEID";
            this.Size = new System.Drawing.Size(780, 180);
            this.Size_1050 = new System.Drawing.Size(780, 180);
            this.Size_1440 = new System.Drawing.Size(780, 225);
            this.Size_1920 = new System.Drawing.Size(780, 250);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_AGPS.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private CommandUC.CB CB_MODE;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_AGPS;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Panel flp_panel_2;
        private CommandUC.TB TB_BeaconID;
    }
}
