namespace CommandUC.Usercontrol
{
    partial class PASSCAN
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label6;
        private CommandUC.CB CB_MODE_PASSCAN;
        private CommandUC.TB TB_CANIDs;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_PASSCAN;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Panel flp_panel_2;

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
            this.CB_MODE_PASSCAN = new CommandUC.CB(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_PASSCAN = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.TB_CANIDs = new CommandUC.TB(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_PASSCAN.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(73, 22);
            this.LB_COMMAND.Text = "PASSCAN";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(741, 39);
            this.LB_DESCRIPTION.Text = "Pass-through CAN Settings. Used to configure the function of passing CAN data to " +
    "the backend server. The CAN data frame is packed into a Record CAH message for p" +
    "assing.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_PASSCAN);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 150);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_PASSCAN, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(68, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Mode";
            // 
            // CB_MODE_PASSCAN
            // 
            this.CB_MODE_PASSCAN.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE_PASSCAN.FormattingEnabled = true;
            this.CB_MODE_PASSCAN.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_MODE_PASSCAN.Location = new System.Drawing.Point(123, 5);
            this.CB_MODE_PASSCAN.Name = "CB_MODE_PASSCAN";
            this.CB_MODE_PASSCAN.Real_Value = "0";
            this.CB_MODE_PASSCAN.Size = new System.Drawing.Size(230, 30);
            this.CB_MODE_PASSCAN.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(54, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 22);
            this.label3.TabIndex = 6;
            this.label3.Text = "CAN IDs";
            // 
            // flowLayoutPanel_PASSCAN
            // 
            this.flowLayoutPanel_PASSCAN.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_PASSCAN.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_PASSCAN.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_PASSCAN.Location = new System.Drawing.Point(12, 54);
            this.flowLayoutPanel_PASSCAN.Name = "flowLayoutPanel_PASSCAN";
            this.flowLayoutPanel_PASSCAN.Size = new System.Drawing.Size(740, 87);
            this.flowLayoutPanel_PASSCAN.TabIndex = 9;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE_PASSCAN);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(724, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.TB_CANIDs);
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(724, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // TB_CANIDs
            // 
            this.TB_CANIDs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_CANIDs.IsBanComma = true;
            this.TB_CANIDs.IsDataIDs = false;
            this.TB_CANIDs.Location = new System.Drawing.Point(123, 7);
            this.TB_CANIDs.Name = "TB_CANIDs";
            this.TB_CANIDs.Range_Format = "";
            this.TB_CANIDs.Size = new System.Drawing.Size(498, 28);
            this.TB_CANIDs.TabIndex = 7;
            // 
            // PASSCAN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "PASSCAN";
            this.Command_Descritpion = "Pass-through CAN Settings";
            this.Command_Query = "AT@PASSCAN?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "PASSCAN";
            this.Size = new System.Drawing.Size(780, 240);
            this.Size_1050 = new System.Drawing.Size(780, 240);
            this.Size_1440 = new System.Drawing.Size(780, 260);
            this.Size_1920 = new System.Drawing.Size(780, 280);
            this.PANEL_CENTER.ResumeLayout(false);
            this.flowLayoutPanel_PASSCAN.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
