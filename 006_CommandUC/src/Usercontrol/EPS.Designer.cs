using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    partial class EPS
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
            this.label1 = new System.Windows.Forms.Label();
            this.NUD_TIME = new CommandUC.NUD(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.NUD_THRE = new CommandUC.NUD(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.NUD_ProtectVoltageThreshold = new CommandUC.NUD(this.components);
            this.NUD_ProtectVoltageDebounceTime = new CommandUC.NUD(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_EPS = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.flp_panel_4 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TIME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_THRE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ProtectVoltageThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ProtectVoltageDebounceTime)).BeginInit();
            this.flowLayoutPanel_EPS.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(35, 22);
            this.LB_COMMAND.Text = "EPS";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(623, 16);
            this.LB_DESCRIPTION.Text = "External Power Supply. Configure the alarm threshold of the external power supply" +
    " of the terminal.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_EPS);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 138);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_EPS, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(23, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(204, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Low Voltage Debounce Time";
            // 
            // NUD_TIME
            // 
            this.NUD_TIME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_TIME.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_TIME.Invalid_Range = "";
            this.NUD_TIME.Location = new System.Drawing.Point(231, 6);
            this.NUD_TIME.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.NUD_TIME.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NUD_TIME.Name = "NUD_TIME";
            this.NUD_TIME.Size = new System.Drawing.Size(75, 28);
            this.NUD_TIME.TabIndex = 5;
            this.NUD_TIME.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(60, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(166, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "Low Voltage Threshold";
            // 
            // NUD_THRE
            // 
            this.NUD_THRE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_THRE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_THRE.Invalid_Range = "1-7999";
            this.NUD_THRE.Location = new System.Drawing.Point(233, 5);
            this.NUD_THRE.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.NUD_THRE.Name = "NUD_THRE";
            this.NUD_THRE.Size = new System.Drawing.Size(75, 28);
            this.NUD_THRE.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(312, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "mv";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(310, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "seconds";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(41, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(185, 22);
            this.label5.TabIndex = 6;
            this.label5.Text = "Protect Voltage Threshold";
            // 
            // NUD_ProtectVoltageThreshold
            // 
            this.NUD_ProtectVoltageThreshold.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ProtectVoltageThreshold.Invalid_Range = "1-7999";
            this.NUD_ProtectVoltageThreshold.Location = new System.Drawing.Point(233, 7);
            this.NUD_ProtectVoltageThreshold.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.NUD_ProtectVoltageThreshold.Name = "NUD_ProtectVoltageThreshold";
            this.NUD_ProtectVoltageThreshold.Size = new System.Drawing.Size(75, 28);
            this.NUD_ProtectVoltageThreshold.TabIndex = 7;
            // 
            // NUD_ProtectVoltageDebounceTime
            // 
            this.NUD_ProtectVoltageDebounceTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ProtectVoltageDebounceTime.Invalid_Range = "";
            this.NUD_ProtectVoltageDebounceTime.Location = new System.Drawing.Point(231, 8);
            this.NUD_ProtectVoltageDebounceTime.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.NUD_ProtectVoltageDebounceTime.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NUD_ProtectVoltageDebounceTime.Name = "NUD_ProtectVoltageDebounceTime";
            this.NUD_ProtectVoltageDebounceTime.Size = new System.Drawing.Size(75, 28);
            this.NUD_ProtectVoltageDebounceTime.TabIndex = 8;
            this.NUD_ProtectVoltageDebounceTime.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(312, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 22);
            this.label6.TabIndex = 9;
            this.label6.Text = "mv";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(223, 22);
            this.label7.TabIndex = 10;
            this.label7.Text = "Protect Voltage Debounce Time";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(310, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 22);
            this.label8.TabIndex = 11;
            this.label8.Text = "seconds";
            // 
            // flowLayoutPanel_EPS
            // 
            this.flowLayoutPanel_EPS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_EPS.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_EPS.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_EPS.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_EPS.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_EPS.Location = new System.Drawing.Point(8, 40);
            this.flowLayoutPanel_EPS.Name = "flowLayoutPanel_EPS";
            this.flowLayoutPanel_EPS.Size = new System.Drawing.Size(760, 87);
            this.flowLayoutPanel_EPS.TabIndex = 12;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.NUD_THRE);
            this.flp_panel_1.Controls.Add(this.label3);
            this.flp_panel_1.Controls.Add(this.label2);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Controls.Add(this.label4);
            this.flp_panel_2.Controls.Add(this.NUD_TIME);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.label5);
            this.flp_panel_3.Controls.Add(this.NUD_ProtectVoltageThreshold);
            this.flp_panel_3.Controls.Add(this.label6);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.label7);
            this.flp_panel_4.Controls.Add(this.label8);
            this.flp_panel_4.Controls.Add(this.NUD_ProtectVoltageDebounceTime);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // EPS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "EPS";
            this.Command_Descritpion = "External Power Supply";
            this.Command_Query = "AT@EPS?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "EPS";
            this.Size = new System.Drawing.Size(780, 228);
            this.Size_1050 = new System.Drawing.Size(780, 228);
            this.Size_1440 = new System.Drawing.Size(780, 255);
            this.Size_1920 = new System.Drawing.Size(780, 285);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TIME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_THRE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ProtectVoltageThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ProtectVoltageDebounceTime)).EndInit();
            this.flowLayoutPanel_EPS.ResumeLayout(false);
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

        private Label label1;
        private CommandUC.NUD NUD_TIME;
        private CommandUC.NUD NUD_THRE;
        private Label label3;
        private Label label2;
        private Label label4;
        private Label label5;
        private Label label6;
        private CommandUC.NUD NUD_ProtectVoltageThreshold;
        private CommandUC.NUD NUD_ProtectVoltageDebounceTime;
        private Label label7;
        private Label label8;
        private CommandUC.CFlowLayoutPanel flowLayoutPanel_EPS;
        private CommandUC.CPanel flp_panel_1;
        private CommandUC.CPanel flp_panel_2;
        private CommandUC.CPanel flp_panel_3;
        private CommandUC.CPanel flp_panel_4;
    }
}
