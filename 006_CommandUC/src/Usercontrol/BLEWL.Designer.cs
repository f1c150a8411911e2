namespace CommandUC.Usercontrol
{
    partial class BLEWL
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

        #region 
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
            this.CB_INDEX_BLEWL = new CB(this.components);
            this.TB_BLE_ID = new TB(this.components);
            this.TB_SERVICE_UUID = new TB(this.components);
            this.TB_CHARACTERISTIC_UUID = new TB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.CB_BLEWL_MODE = new CB(this.components);
            this.TB_PAYLOAD_MONITOR_MASK = new TB(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.PAN_LIST = new System.Windows.Forms.Panel();
            this.flowLayoutPanel_BLEWL = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.flp_panel_5 = new System.Windows.Forms.Panel();
            this.flp_panel_6 = new System.Windows.Forms.Panel();
            this.flp_panel_7 = new System.Windows.Forms.Panel();
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_BLEWL.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.flp_panel_6.SuspendLayout();
            this.flp_panel_7.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(54, 22);
            this.LB_COMMAND.Text = "BLEWL";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(472, 16);
            this.LB_DESCRIPTION.Text = "This command is used to create a BLE white list for scanning and filtering.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_BLEWL);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 353);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_BLEWL, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label2.Location = new System.Drawing.Point(123, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Index";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label3.Location = new System.Drawing.Point(118, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 22);
            this.label3.TabIndex = 3;
            this.label3.Text = "BLE ID";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label4.Location = new System.Drawing.Point(79, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 22);
            this.label4.TabIndex = 4;
            this.label4.Text = "Service UUID";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label5.Location = new System.Drawing.Point(31, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(139, 22);
            this.label5.TabIndex = 5;
            this.label5.Text = "Characteristic UUID";
            // 
            // CB_INDEX_BLEWL
            // 
            this.CB_INDEX_BLEWL.DropDownWidth = 121;
            this.CB_INDEX_BLEWL.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.CB_INDEX_BLEWL.FormattingEnabled = true;
            this.CB_INDEX_BLEWL.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.CB_INDEX_BLEWL.Location = new System.Drawing.Point(178, 5);
            this.CB_INDEX_BLEWL.Name = "CB_INDEX_BLEWL";
            this.CB_INDEX_BLEWL.Real_Value = "0";
            this.CB_INDEX_BLEWL.Size = new System.Drawing.Size(194, 30);
            this.CB_INDEX_BLEWL.TabIndex = 6;
            // 
            // TB_BLE_ID
            // 
            this.TB_BLE_ID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_BLE_ID.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.TB_BLE_ID.IsBanComma = true;
            this.TB_BLE_ID.IsDataIDs = false;
            this.TB_BLE_ID.Location = new System.Drawing.Point(178, 6);
            this.TB_BLE_ID.MaxLength = 14;
            this.TB_BLE_ID.Name = "TB_BLE_ID";
            this.TB_BLE_ID.Range_Format = "";
            this.TB_BLE_ID.Size = new System.Drawing.Size(194, 28);
            this.TB_BLE_ID.TabIndex = 7;
            // 
            // TB_SERVICE_UUID
            // 
            this.TB_SERVICE_UUID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_SERVICE_UUID.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.TB_SERVICE_UUID.IsBanComma = true;
            this.TB_SERVICE_UUID.IsDataIDs = false;
            this.TB_SERVICE_UUID.Location = new System.Drawing.Point(180, 6);
            this.TB_SERVICE_UUID.MaxLength = 32;
            this.TB_SERVICE_UUID.Name = "TB_SERVICE_UUID";
            this.TB_SERVICE_UUID.Range_Format = "";
            this.TB_SERVICE_UUID.Size = new System.Drawing.Size(194, 28);
            this.TB_SERVICE_UUID.TabIndex = 8;
            // 
            // TB_CHARACTERISTIC_UUID
            // 
            this.TB_CHARACTERISTIC_UUID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_CHARACTERISTIC_UUID.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.TB_CHARACTERISTIC_UUID.IsBanComma = true;
            this.TB_CHARACTERISTIC_UUID.IsDataIDs = false;
            this.TB_CHARACTERISTIC_UUID.Location = new System.Drawing.Point(178, 7);
            this.TB_CHARACTERISTIC_UUID.MaxLength = 32;
            this.TB_CHARACTERISTIC_UUID.Name = "TB_CHARACTERISTIC_UUID";
            this.TB_CHARACTERISTIC_UUID.Range_Format = "";
            this.TB_CHARACTERISTIC_UUID.Size = new System.Drawing.Size(194, 28);
            this.TB_CHARACTERISTIC_UUID.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label1.Location = new System.Drawing.Point(126, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 22);
            this.label1.TabIndex = 10;
            this.label1.Text = "Mode";
            // 
            // CB_BLEWL_MODE
            // 
            this.CB_BLEWL_MODE.DropDownWidth = 226;
            this.CB_BLEWL_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.CB_BLEWL_MODE.FormattingEnabled = true;
            this.CB_BLEWL_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable (BLE MAC address filtering)",
            "2-Enable (BLE name filtering)"});
            this.CB_BLEWL_MODE.Location = new System.Drawing.Point(180, 5);
            this.CB_BLEWL_MODE.Name = "CB_BLEWL_MODE";
            this.CB_BLEWL_MODE.Real_Value = "0";
            this.CB_BLEWL_MODE.Size = new System.Drawing.Size(194, 30);
            this.CB_BLEWL_MODE.TabIndex = 11;
            // 
            // TB_PAYLOAD_MONITOR_MASK
            // 
            this.TB_PAYLOAD_MONITOR_MASK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_PAYLOAD_MONITOR_MASK.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.TB_PAYLOAD_MONITOR_MASK.IsBanComma = true;
            this.TB_PAYLOAD_MONITOR_MASK.IsDataIDs = false;
            this.TB_PAYLOAD_MONITOR_MASK.Location = new System.Drawing.Point(180, 6);
            this.TB_PAYLOAD_MONITOR_MASK.MaxLength = 12;
            this.TB_PAYLOAD_MONITOR_MASK.Name = "TB_PAYLOAD_MONITOR_MASK";
            this.TB_PAYLOAD_MONITOR_MASK.Range_Format = "";
            this.TB_PAYLOAD_MONITOR_MASK.Size = new System.Drawing.Size(194, 28);
            this.TB_PAYLOAD_MONITOR_MASK.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label6.Location = new System.Drawing.Point(14, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(160, 22);
            this.label6.TabIndex = 13;
            this.label6.Text = "Payload Monitor Mask";
            // 
            // PAN_LIST
            // 
            this.PAN_LIST.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PAN_LIST.Location = new System.Drawing.Point(3, 3);
            this.PAN_LIST.Name = "PAN_LIST";
            this.PAN_LIST.Size = new System.Drawing.Size(760, 169);
            this.PAN_LIST.TabIndex = 14;
            // 
            // flowLayoutPanel_BLEWL
            // 
            this.flowLayoutPanel_BLEWL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_BLEWL.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_BLEWL.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_BLEWL.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_BLEWL.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_BLEWL.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_BLEWL.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_BLEWL.Controls.Add(this.flp_panel_7);
            this.flowLayoutPanel_BLEWL.Location = new System.Drawing.Point(3, 38);
            this.flowLayoutPanel_BLEWL.Name = "flowLayoutPanel_BLEWL";
            this.flowLayoutPanel_BLEWL.Size = new System.Drawing.Size(774, 307);
            this.flowLayoutPanel_BLEWL.TabIndex = 15;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_INDEX_BLEWL);
            this.flp_panel_1.Controls.Add(this.label2);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(387, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_BLEWL_MODE);
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Location = new System.Drawing.Point(387, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(387, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.TB_BLE_ID);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(387, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.TB_SERVICE_UUID);
            this.flp_panel_4.Controls.Add(this.label4);
            this.flp_panel_4.Location = new System.Drawing.Point(387, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(387, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.TB_CHARACTERISTIC_UUID);
            this.flp_panel_5.Controls.Add(this.label5);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(387, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.TB_PAYLOAD_MONITOR_MASK);
            this.flp_panel_6.Controls.Add(this.label6);
            this.flp_panel_6.Location = new System.Drawing.Point(387, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(387, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.PAN_LIST);
            this.flp_panel_7.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_7.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new System.Drawing.Size(774, 179);
            this.flp_panel_7.TabIndex = 6;
            // 
            // BLEWL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "BLEWL";
            this.Command_Descritpion = "BLE White List";
            this.Command_Query = "AT@BLEWL?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "BLEWL";
            this.Size = new System.Drawing.Size(780, 443);
            this.Size_1050 = new System.Drawing.Size(780, 443);
            this.Size_1440 = new System.Drawing.Size(780, 510);
            this.Size_1920 = new System.Drawing.Size(780, 530);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_BLEWL.ResumeLayout(false);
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
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private CB CB_INDEX_BLEWL;
        private TB TB_BLE_ID;
        private TB TB_SERVICE_UUID;
        private TB TB_CHARACTERISTIC_UUID;
        private System.Windows.Forms.Label label1;
        private CB CB_BLEWL_MODE;
        private System.Windows.Forms.Label label6;
        private TB TB_PAYLOAD_MONITOR_MASK;
        private System.Windows.Forms.Panel PAN_LIST;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_BLEWL;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Panel flp_panel_3;
        private System.Windows.Forms.Panel flp_panel_4;
        private System.Windows.Forms.Panel flp_panel_5;
        private System.Windows.Forms.Panel flp_panel_6;
        private System.Windows.Forms.Panel flp_panel_7;
    }
}
