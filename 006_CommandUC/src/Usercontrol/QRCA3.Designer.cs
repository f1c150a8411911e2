namespace CommandUC.Usercontrol
{
    partial class QRCA3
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRCA3));
            this.BTN_EDIT = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_DATAID = new CommandUC.TB(this.components);
            this.CB_ACTION = new CommandUC.CB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.CB_A3H_ProfileID = new CommandUC.CB(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.NUD_TimeInterval = new CommandUC.NUD(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_A3_Mode = new CommandUC.CB(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TimeInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(343, 22);
            this.LB_COMMAND.Text = "Vehicle Status Information Report (A3H) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(500, 16);
            this.LB_DESCRIPTION.Text = "The A3H report is used to configure the generation and content of A3H report.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.label6);
            this.PANEL_CENTER.Controls.Add(this.CB_A3_Mode);
            this.PANEL_CENTER.Controls.Add(this.label5);
            this.PANEL_CENTER.Controls.Add(this.NUD_TimeInterval);
            this.PANEL_CENTER.Controls.Add(this.label4);
            this.PANEL_CENTER.Controls.Add(this.label3);
            this.PANEL_CENTER.Controls.Add(this.CB_A3H_ProfileID);
            this.PANEL_CENTER.Controls.Add(this.label2);
            this.PANEL_CENTER.Controls.Add(this.CB_ACTION);
            this.PANEL_CENTER.Controls.Add(this.TB_DATAID);
            this.PANEL_CENTER.Controls.Add(this.BTN_EDIT);
            this.PANEL_CENTER.Controls.Add(this.label1);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 210);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label1, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.BTN_EDIT, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.TB_DATAID, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_ACTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_A3H_ProfileID, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label3, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label4, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.NUD_TimeInterval, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label5, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_A3_Mode, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label6, 0);
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(666, 128);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(24, 28);
            this.BTN_EDIT.TabIndex = 6;
            this.BTN_EDIT.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(39, 133);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 22);
            this.label1.TabIndex = 5;
            this.label1.Text = "Data IDs";
            // 
            // TB_DATAID
            // 
            this.TB_DATAID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_DATAID.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_DATAID.IsBanComma = true;
            this.TB_DATAID.IsDataIDs = false;
            this.TB_DATAID.Location = new System.Drawing.Point(112, 131);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new System.Drawing.Size(548, 28);
            this.TB_DATAID.TabIndex = 7;
            // 
            // CB_ACTION
            // 
            this.CB_ACTION.DropDownWidth = 121;
            this.CB_ACTION.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_ACTION.FormattingEnabled = true;
            this.CB_ACTION.Items.AddRange(new object[] {
            "Empty-No change the data IDs in the terminal",
            "0-Append the data IDs carried in the \'Data IDs\' field to the terminal",
            "1-Replace the data IDs in the terminal with the data IDs carried by the \'Data IDs" +
                "\' field",
            "2-Clear the data IDs carried in the \'Data IDs\' field from the terminal"});
            this.CB_ACTION.Location = new System.Drawing.Point(112, 86);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new System.Drawing.Size(548, 30);
            this.CB_ACTION.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(53, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 22);
            this.label2.TabIndex = 9;
            this.label2.Text = "Action";
            // 
            // CB_A3H_ProfileID
            // 
            this.CB_A3H_ProfileID.DropDownWidth = 218;
            this.CB_A3H_ProfileID.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_A3H_ProfileID.FormattingEnabled = true;
            this.CB_A3H_ProfileID.Location = new System.Drawing.Point(112, 42);
            this.CB_A3H_ProfileID.Name = "CB_A3H_ProfileID";
            this.CB_A3H_ProfileID.Real_Value = "-1";
            this.CB_A3H_ProfileID.Size = new System.Drawing.Size(218, 30);
            this.CB_A3H_ProfileID.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(35, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 22);
            this.label3.TabIndex = 11;
            this.label3.Text = "Profile ID";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 173);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 22);
            this.label4.TabIndex = 12;
            this.label4.Text = "Time Interval";
            // 
            // NUD_TimeInterval
            // 
            this.NUD_TimeInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_TimeInterval.Invalid_Range = "1-9";
            this.NUD_TimeInterval.Location = new System.Drawing.Point(112, 171);
            this.NUD_TimeInterval.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_TimeInterval.Name = "NUD_TimeInterval";
            this.NUD_TimeInterval.Size = new System.Drawing.Size(121, 28);
            this.NUD_TimeInterval.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(239, 173);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 22);
            this.label5.TabIndex = 14;
            this.label5.Text = "seconds";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(427, 173);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 22);
            this.label6.TabIndex = 16;
            this.label6.Text = "Mode";
            // 
            // CB_A3_Mode
            // 
            this.CB_A3_Mode.DropDownWidth = 218;
            this.CB_A3_Mode.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_A3_Mode.FormattingEnabled = true;
            this.CB_A3_Mode.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable Report"});
            this.CB_A3_Mode.Location = new System.Drawing.Point(481, 170);
            this.CB_A3_Mode.Name = "CB_A3_Mode";
            this.CB_A3_Mode.Real_Value = "0";
            this.CB_A3_Mode.Size = new System.Drawing.Size(179, 30);
            this.CB_A3_Mode.TabIndex = 15;
            this.CB_A3_Mode.Text = "0-Disable";
            // 
            // QRCA3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "QRCA3";
            this.Command_Descritpion = "Vehicle Status Information";
            this.Command_Query = "AT@QRC?\\password\\,A3,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QRCA3";
            this.Size = new System.Drawing.Size(780, 300);
            this.Size_1050 = new System.Drawing.Size(780, 300);
            this.Size_1440 = new System.Drawing.Size(780, 500);
            this.Size_1920 = new System.Drawing.Size(780, 530);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TimeInterval)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox BTN_EDIT;
        private System.Windows.Forms.Label label1;
        private CommandUC.TB TB_DATAID;
        private System.Windows.Forms.Label label2;
        private CommandUC.CB CB_ACTION;
        private System.Windows.Forms.Label label3;
        private CommandUC.CB CB_A3H_ProfileID;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private CommandUC.NUD NUD_TimeInterval;
        private System.Windows.Forms.Label label6;
        private CommandUC.CB CB_A3_Mode;
    }
}
