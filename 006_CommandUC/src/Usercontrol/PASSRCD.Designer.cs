namespace CommandUC.Usercontrol
{
    partial class PASSRCD
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label6;
        private CommandUC.CB CB_MODE_PASSRCD;
        private CommandUC.TB TB_RecordIDs;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_PASSRCD;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.PictureBox BTN_EDIT;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PASSRCD));
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE_PASSRCD = new CommandUC.CB(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_PASSRCD = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.BTN_EDIT = new System.Windows.Forms.PictureBox();
            this.TB_RecordIDs = new CommandUC.TB(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_PASSRCD.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(71, 22);
            this.LB_COMMAND.Text = "PASSRCD";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(597, 16);
            this.LB_DESCRIPTION.Text = "Passing Reports. Used to configure the function of passing the reports to the spec" +
    "ified target.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_PASSRCD);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 133);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_PASSRCD, 0);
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
            // CB_MODE_PASSRCD
            // 
            this.CB_MODE_PASSRCD.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE_PASSRCD.FormattingEnabled = true;
            this.CB_MODE_PASSRCD.Items.AddRange(new object[] {
            "0-Disable",
            "2-Passing to Bluetooth"});
            this.CB_MODE_PASSRCD.Location = new System.Drawing.Point(123, 5);
            this.CB_MODE_PASSRCD.Name = "CB_MODE_PASSRCD";
            this.CB_MODE_PASSRCD.Real_Value = "0";
            this.CB_MODE_PASSRCD.Size = new System.Drawing.Size(230, 30);
            this.CB_MODE_PASSRCD.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(34, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 22);
            this.label3.TabIndex = 6;
            this.label3.Text = "Record IDs";
            // 
            // flowLayoutPanel_PASSRCD
            // 
            this.flowLayoutPanel_PASSRCD.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_PASSRCD.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_PASSRCD.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_PASSRCD.Location = new System.Drawing.Point(12, 40);
            this.flowLayoutPanel_PASSRCD.Name = "flowLayoutPanel_PASSRCD";
            this.flowLayoutPanel_PASSRCD.Size = new System.Drawing.Size(740, 87);
            this.flowLayoutPanel_PASSRCD.TabIndex = 9;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE_PASSRCD);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(724, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.BTN_EDIT);
            this.flp_panel_2.Controls.Add(this.TB_RecordIDs);
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(724, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(626, 6);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(24, 28);
            this.BTN_EDIT.TabIndex = 8;
            this.BTN_EDIT.TabStop = false;
            // 
            // TB_RecordIDs
            // 
            this.TB_RecordIDs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_RecordIDs.Enabled = false;
            this.TB_RecordIDs.IsBanComma = true;
            this.TB_RecordIDs.IsDataIDs = false;
            this.TB_RecordIDs.Location = new System.Drawing.Point(123, 7);
            this.TB_RecordIDs.Name = "TB_RecordIDs";
            this.TB_RecordIDs.Range_Format = "";
            this.TB_RecordIDs.Size = new System.Drawing.Size(498, 28);
            this.TB_RecordIDs.TabIndex = 7;
            // 
            // PASSRCD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "PASSRCD";
            this.Command_Descritpion = "Passing Reports";
            this.Command_Query = "AT@PASSRCD?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "PASSRCD";
            this.Size = new System.Drawing.Size(780, 223);
            this.Size_1050 = new System.Drawing.Size(780, 223);
            this.Size_1440 = new System.Drawing.Size(780, 240);
            this.Size_1920 = new System.Drawing.Size(780, 260);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_PASSRCD.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
