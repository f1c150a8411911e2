namespace CommandUC.Usercontrol
{
    partial class QRC51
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRC51));
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE = new CommandUC.CB(this.components);
            this.BTN_EDIT = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_DATAID = new CommandUC.TB(this.components);
            this.CB_ACTION = new CommandUC.CB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SWITCH_CONNECTION = new CommandUC.SWITCH();
            this.SWITCH_CONNECTION2 = new CommandUC.SWITCH();
            this.SWITCH_CONNECTION3 = new CommandUC.SWITCH();
            this.NUD_HOUR = new CommandUC.NUD(this.components);
            this.NUD_MINUTE = new CommandUC.NUD(this.components);
            this.NUD_HOUR2 = new CommandUC.NUD(this.components);
            this.NUD_MINUTE2 = new CommandUC.NUD(this.components);
            this.NUD_HOUR3 = new CommandUC.NUD(this.components);
            this.NUD_MINUTE3 = new CommandUC.NUD(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_QRC51 = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.flp_panel_4 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MINUTE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MINUTE2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MINUTE3)).BeginInit();
            this.flowLayoutPanel_QRC51.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(316, 22);
            this.LB_COMMAND.Text = "Scheduled Report Information (51H) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(741, 43);
            this.LB_DESCRIPTION.Text = "The 51H report is used to configure the generation and content of 51H report. Thi" +
    "s report is only valid in motionless status. ";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_QRC51);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 290);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_QRC51, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(71, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Mode";
            // 
            // CB_MODE
            // 
            this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable Report"});
            this.CB_MODE.Location = new System.Drawing.Point(134, 4);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(270, 30);
            this.CB_MODE.TabIndex = 4;
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(688, 10);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(16, 18);
            this.BTN_EDIT.TabIndex = 6;
            this.BTN_EDIT.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(52, 8);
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
            this.TB_DATAID.Location = new System.Drawing.Point(134, 6);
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
            "1-Replace the data IDs in the terminal with the data IDs carried by the \'Data IDs\'" +
                " field",
            "2-Clear the data IDs carried in the \'Data IDs\' field from the terminal"});
            this.CB_ACTION.Location = new System.Drawing.Point(134, 5);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new System.Drawing.Size(548, 30);
            this.CB_ACTION.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(68, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 22);
            this.label2.TabIndex = 9;
            this.label2.Text = "Action";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 22);
            this.label3.TabIndex = 10;
            this.label3.Text = "Scheduled Time";
            // 
            // SWITCH_CONNECTION
            // 
            this.SWITCH_CONNECTION.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SWITCH_CONNECTION.Checked = false;
            this.SWITCH_CONNECTION.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SWITCH_CONNECTION.Location = new System.Drawing.Point(134, 15);
            this.SWITCH_CONNECTION.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SWITCH_CONNECTION.Name = "SWITCH_CONNECTION";
            this.SWITCH_CONNECTION.Size = new System.Drawing.Size(22, 14);
            this.SWITCH_CONNECTION.TabIndex = 11;
            // 
            // SWITCH_CONNECTION2
            // 
            this.SWITCH_CONNECTION2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SWITCH_CONNECTION2.Checked = false;
            this.SWITCH_CONNECTION2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SWITCH_CONNECTION2.Location = new System.Drawing.Point(134, 48);
            this.SWITCH_CONNECTION2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SWITCH_CONNECTION2.Name = "SWITCH_CONNECTION2";
            this.SWITCH_CONNECTION2.Size = new System.Drawing.Size(22, 14);
            this.SWITCH_CONNECTION2.TabIndex = 12;
            // 
            // SWITCH_CONNECTION3
            // 
            this.SWITCH_CONNECTION3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SWITCH_CONNECTION3.Checked = false;
            this.SWITCH_CONNECTION3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SWITCH_CONNECTION3.Location = new System.Drawing.Point(134, 81);
            this.SWITCH_CONNECTION3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SWITCH_CONNECTION3.Name = "SWITCH_CONNECTION3";
            this.SWITCH_CONNECTION3.Size = new System.Drawing.Size(22, 14);
            this.SWITCH_CONNECTION3.TabIndex = 13;
            // 
            // NUD_HOUR
            // 
            this.NUD_HOUR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_HOUR.Invalid_Range = "";
            this.NUD_HOUR.Location = new System.Drawing.Point(170, 8);
            this.NUD_HOUR.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.NUD_HOUR.Name = "NUD_HOUR";
            this.NUD_HOUR.Size = new System.Drawing.Size(50, 28);
            this.NUD_HOUR.TabIndex = 14;
            // 
            // NUD_MINUTE
            // 
            this.NUD_MINUTE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_MINUTE.Invalid_Range = "";
            this.NUD_MINUTE.Location = new System.Drawing.Point(250, 8);
            this.NUD_MINUTE.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NUD_MINUTE.Name = "NUD_MINUTE";
            this.NUD_MINUTE.Size = new System.Drawing.Size(50, 28);
            this.NUD_MINUTE.TabIndex = 15;
            // 
            // NUD_HOUR2
            // 
            this.NUD_HOUR2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_HOUR2.Invalid_Range = "";
            this.NUD_HOUR2.Location = new System.Drawing.Point(170, 41);
            this.NUD_HOUR2.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.NUD_HOUR2.Name = "NUD_HOUR2";
            this.NUD_HOUR2.Size = new System.Drawing.Size(50, 28);
            this.NUD_HOUR2.TabIndex = 16;
            // 
            // NUD_MINUTE2
            // 
            this.NUD_MINUTE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_MINUTE2.Invalid_Range = "";
            this.NUD_MINUTE2.Location = new System.Drawing.Point(250, 41);
            this.NUD_MINUTE2.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NUD_MINUTE2.Name = "NUD_MINUTE2";
            this.NUD_MINUTE2.Size = new System.Drawing.Size(50, 28);
            this.NUD_MINUTE2.TabIndex = 17;
            // 
            // NUD_HOUR3
            // 
            this.NUD_HOUR3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_HOUR3.Invalid_Range = "";
            this.NUD_HOUR3.Location = new System.Drawing.Point(170, 74);
            this.NUD_HOUR3.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.NUD_HOUR3.Name = "NUD_HOUR3";
            this.NUD_HOUR3.Size = new System.Drawing.Size(50, 28);
            this.NUD_HOUR3.TabIndex = 18;
            // 
            // NUD_MINUTE3
            // 
            this.NUD_MINUTE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_MINUTE3.Invalid_Range = "";
            this.NUD_MINUTE3.Location = new System.Drawing.Point(250, 74);
            this.NUD_MINUTE3.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NUD_MINUTE3.Name = "NUD_MINUTE3";
            this.NUD_MINUTE3.Size = new System.Drawing.Size(50, 28);
            this.NUD_MINUTE3.TabIndex = 19;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(226, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(19, 22);
            this.label4.TabIndex = 20;
            this.label4.Text = "h";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(306, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 22);
            this.label5.TabIndex = 21;
            this.label5.Text = "m";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(226, 43);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(19, 22);
            this.label7.TabIndex = 22;
            this.label7.Text = "h";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(306, 43);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 22);
            this.label8.TabIndex = 23;
            this.label8.Text = "m";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(226, 76);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(19, 22);
            this.label9.TabIndex = 24;
            this.label9.Text = "h";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(306, 76);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(23, 22);
            this.label10.TabIndex = 25;
            this.label10.Text = "m";
            // 
            // flowLayoutPanel_QRC51
            // 
            this.flowLayoutPanel_QRC51.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_QRC51.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_QRC51.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_QRC51.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_QRC51.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_QRC51.Location = new System.Drawing.Point(10, 48);
            this.flowLayoutPanel_QRC51.Name = "flowLayoutPanel_QRC51";
            this.flowLayoutPanel_QRC51.Size = new System.Drawing.Size(760, 235);
            this.flowLayoutPanel_QRC51.TabIndex = 26;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(741, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_ACTION);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(742, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.TB_DATAID);
            this.flp_panel_3.Controls.Add(this.label1);
            this.flp_panel_3.Controls.Add(this.BTN_EDIT);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(755, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.NUD_HOUR);
            this.flp_panel_4.Controls.Add(this.label10);
            this.flp_panel_4.Controls.Add(this.label3);
            this.flp_panel_4.Controls.Add(this.label9);
            this.flp_panel_4.Controls.Add(this.SWITCH_CONNECTION);
            this.flp_panel_4.Controls.Add(this.label8);
            this.flp_panel_4.Controls.Add(this.SWITCH_CONNECTION2);
            this.flp_panel_4.Controls.Add(this.label7);
            this.flp_panel_4.Controls.Add(this.SWITCH_CONNECTION3);
            this.flp_panel_4.Controls.Add(this.label5);
            this.flp_panel_4.Controls.Add(this.NUD_MINUTE);
            this.flp_panel_4.Controls.Add(this.label4);
            this.flp_panel_4.Controls.Add(this.NUD_HOUR2);
            this.flp_panel_4.Controls.Add(this.NUD_MINUTE3);
            this.flp_panel_4.Controls.Add(this.NUD_MINUTE2);
            this.flp_panel_4.Controls.Add(this.NUD_HOUR3);
            this.flp_panel_4.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(742, 110);
            this.flp_panel_4.TabIndex = 3;
            // 
            // QRC51
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "QRC51";
            this.Command_Descritpion = "Scheduled Report Information";
            this.Command_Query = "AT@QRC?\\password\\,51,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QRC51";
            this.Size = new System.Drawing.Size(780, 380);
            this.Size_1050 = new System.Drawing.Size(780, 380);
            this.Size_1440 = new System.Drawing.Size(780, 600);
            this.Size_1920 = new System.Drawing.Size(780, 620);
            this.PANEL_CENTER.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MINUTE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MINUTE2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MINUTE3)).EndInit();
            this.flowLayoutPanel_QRC51.ResumeLayout(false);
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

        private CommandUC.CB CB_MODE;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox BTN_EDIT;
        private System.Windows.Forms.Label label1;
        private CommandUC.TB TB_DATAID;
        private System.Windows.Forms.Label label2;
        private CommandUC.CB CB_ACTION;
        private System.Windows.Forms.Label label3;
        private CommandUC.SWITCH SWITCH_CONNECTION3;
        private CommandUC.SWITCH SWITCH_CONNECTION2;
        private CommandUC.SWITCH SWITCH_CONNECTION;
        private CommandUC.NUD NUD_MINUTE3;
        private CommandUC.NUD NUD_HOUR3;
        private CommandUC.NUD NUD_MINUTE2;
        private CommandUC.NUD NUD_HOUR2;
        private CommandUC.NUD NUD_MINUTE;
        private CommandUC.NUD NUD_HOUR;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private CommandUC.CFlowLayoutPanel flowLayoutPanel_QRC51;
        private CommandUC.CPanel flp_panel_1;
        private CommandUC.CPanel flp_panel_2;
        private CommandUC.CPanel flp_panel_3;
        private CommandUC.CPanel flp_panel_4;
    }
}
