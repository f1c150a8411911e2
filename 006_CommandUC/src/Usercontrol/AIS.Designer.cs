namespace CommandUC.Usercontrol
{
    partial class AIS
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.CB_AIS_InputID = new CommandUC.CB(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.NUD_MaxVoltageThreshold = new CommandUC.NUD(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_AIS = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.CB_AIS_Mode = new CommandUC.CB(this.components);
            this.NUD_MinVoltageThreshold = new CommandUC.NUD(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MaxVoltageThreshold)).BeginInit();
            this.flowLayoutPanel_AIS.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MinVoltageThreshold)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(32, 22);
            this.LB_COMMAND.Text = "AIS";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(762, 16);
            this.LB_DESCRIPTION.Text = "Analog Input Port Settings. Used to configure the working mode and parameters of " +
    "the analog input port of the terminal.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_AIS);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 150);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_AIS, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(109, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Input ID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(126, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Mode";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(163, 22);
            this.label3.TabIndex = 4;
            this.label3.Text = "Min Voltage Threshold";
            // 
            // CB_AIS_InputID
            // 
            this.CB_AIS_InputID.DropDownWidth = 164;
            this.CB_AIS_InputID.FormattingEnabled = true;
            this.CB_AIS_InputID.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.CB_AIS_InputID.Location = new System.Drawing.Point(179, 4);
            this.CB_AIS_InputID.Name = "CB_AIS_InputID";
            this.CB_AIS_InputID.Real_Value = "0";
            this.CB_AIS_InputID.Size = new System.Drawing.Size(134, 30);
            this.CB_AIS_InputID.TabIndex = 7;
            this.CB_AIS_InputID.Text = "1";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(319, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 22);
            this.label6.TabIndex = 12;
            this.label6.Text = "mV";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(166, 22);
            this.label8.TabIndex = 14;
            this.label8.Text = "Max Voltage Threshold";
            // 
            // NUD_MaxVoltageThreshold
            // 
            this.NUD_MaxVoltageThreshold.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_MaxVoltageThreshold.Invalid_Range = "";
            this.NUD_MaxVoltageThreshold.Location = new System.Drawing.Point(180, 6);
            this.NUD_MaxVoltageThreshold.Maximum = new decimal(new int[] {
            16000,
            0,
            0,
            0});
            this.NUD_MaxVoltageThreshold.Name = "NUD_MaxVoltageThreshold";
            this.NUD_MaxVoltageThreshold.Size = new System.Drawing.Size(134, 28);
            this.NUD_MaxVoltageThreshold.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(320, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 22);
            this.label9.TabIndex = 16;
            this.label9.Text = "mV";
            // 
            // flowLayoutPanel_AIS
            // 
            this.flowLayoutPanel_AIS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_AIS.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_AIS.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_AIS.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_AIS.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_AIS.Location = new System.Drawing.Point(6, 46);
            this.flowLayoutPanel_AIS.Name = "flowLayoutPanel_AIS";
            this.flowLayoutPanel_AIS.Size = new System.Drawing.Size(760, 95);
            this.flowLayoutPanel_AIS.TabIndex = 18;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Controls.Add(this.CB_AIS_InputID);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_AIS_Mode);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.NUD_MinVoltageThreshold);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Controls.Add(this.label6);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.NUD_MaxVoltageThreshold);
            this.flp_panel_4.Controls.Add(this.label8);
            this.flp_panel_4.Controls.Add(this.label9);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // CB_AIS_Mode
            // 
            this.CB_AIS_Mode.DropDownWidth = 164;
            this.CB_AIS_Mode.FormattingEnabled = true;
            this.CB_AIS_Mode.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_AIS_Mode.Location = new System.Drawing.Point(180, 4);
            this.CB_AIS_Mode.Name = "CB_AIS_Mode";
            this.CB_AIS_Mode.Real_Value = "0";
            this.CB_AIS_Mode.Size = new System.Drawing.Size(134, 30);
            this.CB_AIS_Mode.TabIndex = 8;
            this.CB_AIS_Mode.Text = "0-Disable";
            // 
            // NUD_MinVoltageThreshold
            // 
            this.NUD_MinVoltageThreshold.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_MinVoltageThreshold.Invalid_Range = "";
            this.NUD_MinVoltageThreshold.Location = new System.Drawing.Point(179, 6);
            this.NUD_MinVoltageThreshold.Maximum = new decimal(new int[] {
            16000,
            0,
            0,
            0});
            this.NUD_MinVoltageThreshold.Name = "NUD_MinVoltageThreshold";
            this.NUD_MinVoltageThreshold.Size = new System.Drawing.Size(134, 28);
            this.NUD_MinVoltageThreshold.TabIndex = 16;
            // 
            // AIS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "AIS";
            this.Command_Descritpion = "Analog Input Port Settings";
            this.Command_Query = "AT@AIS?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "AIS";
            this.Size = new System.Drawing.Size(780, 240);
            this.Size_1050 = new System.Drawing.Size(780, 240);
            this.Size_1440 = new System.Drawing.Size(780, 340);
            this.Size_1920 = new System.Drawing.Size(780, 380);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MaxVoltageThreshold)).EndInit();
            this.flowLayoutPanel_AIS.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MinVoltageThreshold)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.Label label2;

        private System.Windows.Forms.Label label3;

        private CommandUC.CB CB_AIS_InputID;

        private System.Windows.Forms.Label label6;

        private System.Windows.Forms.Label label8;
        private CommandUC.NUD NUD_MaxVoltageThreshold;

        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_AIS;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Panel flp_panel_3;
        private System.Windows.Forms.Panel flp_panel_4;

        private CommandUC.CB CB_AIS_Mode;

        private CommandUC.NUD NUD_MinVoltageThreshold;
    }
}
