namespace CommandUC.Usercontrol
{
    partial class BLECAN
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
            this.CB_MODE_BLECAN = new CommandUC.CB(this.components);
            this.flowLayoutPanel_BLECAN = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.TB_TargetMACAddress = new CommandUC.TB(this.components);
            this.TB_PINCode = new CommandUC.TB(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_BLECAN.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(63, 22);
            this.LB_COMMAND.Text = "BLECAN";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(758, 35);
            this.LB_DESCRIPTION.Text = "BLE CANBUS Settings. Used to set the BLECAN device configuration. BLECAN devices" +
    " are CANBUS devices that connect to the terminal via Bluetooth.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_BLECAN);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 152);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_BLECAN, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(111, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mode";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(89, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 22);
            this.label3.TabIndex = 3;
            this.label3.Text = "PIN Code";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(17, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(143, 22);
            this.label4.TabIndex = 4;
            this.label4.Text = "Target MAC Address";
            // 
            // CB_MODE_BLECAN
            // 
            this.CB_MODE_BLECAN.DropDownWidth = 121;
            this.CB_MODE_BLECAN.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE_BLECAN.FormattingEnabled = true;
            this.CB_MODE_BLECAN.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_MODE_BLECAN.Location = new System.Drawing.Point(165, 4);
            this.CB_MODE_BLECAN.Name = "CB_MODE_BLECAN";
            this.CB_MODE_BLECAN.Real_Value = "0";
            this.CB_MODE_BLECAN.Size = new System.Drawing.Size(198, 30);
            this.CB_MODE_BLECAN.TabIndex = 5;
            this.CB_MODE_BLECAN.Text = "0-Disable";
            // 
            // flowLayoutPanel_BLECAN
            // 
            this.flowLayoutPanel_BLECAN.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_BLECAN.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_BLECAN.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_BLECAN.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_BLECAN.Location = new System.Drawing.Point(12, 57);
            this.flowLayoutPanel_BLECAN.Name = "flowLayoutPanel_BLECAN";
            this.flowLayoutPanel_BLECAN.Size = new System.Drawing.Size(750, 87);
            this.flowLayoutPanel_BLECAN.TabIndex = 12;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE_BLECAN);
            this.flp_panel_1.Controls.Add(this.label2);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(375, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.TB_TargetMACAddress);
            this.flp_panel_2.Controls.Add(this.label4);
            this.flp_panel_2.Location = new System.Drawing.Point(375, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(375, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.TB_PINCode);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(375, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // TB_TargetMACAddress
            // 
            this.TB_TargetMACAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_TargetMACAddress.IsBanComma = true;
            this.TB_TargetMACAddress.IsDataIDs = false;
            this.TB_TargetMACAddress.Location = new System.Drawing.Point(166, 4);
            this.TB_TargetMACAddress.MaxLength = 12;
            this.TB_TargetMACAddress.Name = "TB_TargetMACAddress";
            this.TB_TargetMACAddress.Range_Format = "";
            this.TB_TargetMACAddress.Size = new System.Drawing.Size(198, 28);
            this.TB_TargetMACAddress.TabIndex = 5;
            // 
            // TB_PINCode
            // 
            this.TB_PINCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_PINCode.IsBanComma = true;
            this.TB_PINCode.IsDataIDs = false;
            this.TB_PINCode.Location = new System.Drawing.Point(165, 7);
            this.TB_PINCode.MaxLength = 6;
            this.TB_PINCode.Name = "TB_PINCode";
            this.TB_PINCode.Range_Format = "";
            this.TB_PINCode.Size = new System.Drawing.Size(198, 28);
            this.TB_PINCode.TabIndex = 6;
            // 
            // BLECAN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "BLECAN";
            this.Command_Descritpion = "BLE CANBUS Settings";
            this.Command_Query = "AT@BLECAN?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "BLECAN";
            this.Size = new System.Drawing.Size(780, 242);
            this.Size_1050 = new System.Drawing.Size(780, 242);
            this.Size_1440 = new System.Drawing.Size(780, 300);
            this.Size_1920 = new System.Drawing.Size(780, 320);
            this.PANEL_CENTER.ResumeLayout(false);
            this.flowLayoutPanel_BLECAN.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label label4;

        private System.Windows.Forms.Label label3;
        
        private System.Windows.Forms.Label label2;
        private CommandUC.CB CB_MODE_BLECAN;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_BLECAN;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Panel flp_panel_3;
        private CommandUC.TB TB_TargetMACAddress;
        private CommandUC.TB TB_PINCode;
    }
}
