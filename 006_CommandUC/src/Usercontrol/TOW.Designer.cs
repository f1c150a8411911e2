using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    partial class TOW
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
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        private CB CB_MODE;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private NUD NUD_FAKE_TOW_DELAY;
        private NUD NUD_ENGINE_OFF_TO_TOW;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private CFlowLayoutPanel flowLayoutPanel_TOW;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
        private System.Windows.Forms.Label label1;
        private CPanel flp_panel_5;
        private System.Windows.Forms.Label label7;
        private NUD NUD_FakeTowDelayAdditional;
        private NUD NUD_DistancetoTow;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;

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
            this.CB_MODE = new CommandUC.CB(this.components);
            this.NUD_ENGINE_OFF_TO_TOW = new CommandUC.NUD(this.components);
            this.NUD_FAKE_TOW_DELAY = new CommandUC.NUD(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_TOW = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.flp_panel_4 = new CommandUC.CPanel(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.flp_panel_5 = new CommandUC.CPanel(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.NUD_FakeTowDelayAdditional = new CommandUC.NUD(this.components);
            this.NUD_DistancetoTow = new CommandUC.NUD(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ENGINE_OFF_TO_TOW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FAKE_TOW_DELAY)).BeginInit();
            this.flowLayoutPanel_TOW.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FakeTowDelayAdditional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DistancetoTow)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(41, 22);
            this.LB_COMMAND.Text = "TOW";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(378, 16);
            this.LB_DESCRIPTION.Text = "Tow Alarm Detection. Configure the tow alarm parameters. ";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_TOW);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 170);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_TOW, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(145, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mode";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(65, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(128, 22);
            this.label3.TabIndex = 3;
            this.label3.Text = "GNSS Lost To Tow";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(80, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 22);
            this.label4.TabIndex = 4;
            this.label4.Text = "Fake Tow Delay";
            // 
            // CB_MODE
            // 
            this.CB_MODE.DropDownWidth = 121;
            this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable the tow alarm",
            "1-Enable the tow alarm"});
            this.CB_MODE.Location = new System.Drawing.Point(199, 5);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "-1";
            this.CB_MODE.Size = new System.Drawing.Size(162, 30);
            this.CB_MODE.TabIndex = 5;
            // 
            // NUD_ENGINE_OFF_TO_TOW
            // 
            this.NUD_ENGINE_OFF_TO_TOW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ENGINE_OFF_TO_TOW.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_ENGINE_OFF_TO_TOW.Invalid_Range = "";
            this.NUD_ENGINE_OFF_TO_TOW.Location = new System.Drawing.Point(199, 6);
            this.NUD_ENGINE_OFF_TO_TOW.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.NUD_ENGINE_OFF_TO_TOW.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NUD_ENGINE_OFF_TO_TOW.Name = "NUD_ENGINE_OFF_TO_TOW";
            this.NUD_ENGINE_OFF_TO_TOW.Size = new System.Drawing.Size(99, 28);
            this.NUD_ENGINE_OFF_TO_TOW.TabIndex = 6;
            this.NUD_ENGINE_OFF_TO_TOW.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // NUD_FAKE_TOW_DELAY
            // 
            this.NUD_FAKE_TOW_DELAY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_FAKE_TOW_DELAY.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_FAKE_TOW_DELAY.Invalid_Range = "";
            this.NUD_FAKE_TOW_DELAY.Location = new System.Drawing.Point(199, 6);
            this.NUD_FAKE_TOW_DELAY.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_FAKE_TOW_DELAY.Name = "NUD_FAKE_TOW_DELAY";
            this.NUD_FAKE_TOW_DELAY.Size = new System.Drawing.Size(99, 28);
            this.NUD_FAKE_TOW_DELAY.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(305, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 22);
            this.label5.TabIndex = 8;
            this.label5.Text = "minutes";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(304, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 22);
            this.label6.TabIndex = 9;
            this.label6.Text = "minutes";
            // 
            // flowLayoutPanel_TOW
            // 
            this.flowLayoutPanel_TOW.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_TOW.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_TOW.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_TOW.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_TOW.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_TOW.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_TOW.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_TOW.Name = "flowLayoutPanel_TOW";
            this.flowLayoutPanel_TOW.Size = new System.Drawing.Size(760, 124);
            this.flowLayoutPanel_TOW.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE);
            this.flp_panel_1.Controls.Add(this.label2);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.NUD_FAKE_TOW_DELAY);
            this.flp_panel_2.Controls.Add(this.label6);
            this.flp_panel_2.Controls.Add(this.label4);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.NUD_ENGINE_OFF_TO_TOW);
            this.flp_panel_3.Controls.Add(this.label5);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.label8);
            this.flp_panel_4.Controls.Add(this.NUD_FakeTowDelayAdditional);
            this.flp_panel_4.Controls.Add(this.label1);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(5, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(188, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Fake Tow Delay Additional";
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.label9);
            this.flp_panel_5.Controls.Add(this.NUD_DistancetoTow);
            this.flp_panel_5.Controls.Add(this.label7);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label7.Location = new System.Drawing.Point(75, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(118, 22);
            this.label7.TabIndex = 2;
            this.label7.Text = "Distance to Tow";
            // 
            // NUD_FakeTowDelayAdditional
            // 
            this.NUD_FakeTowDelayAdditional.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_FakeTowDelayAdditional.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_FakeTowDelayAdditional.Invalid_Range = "";
            this.NUD_FakeTowDelayAdditional.Location = new System.Drawing.Point(199, 6);
            this.NUD_FakeTowDelayAdditional.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NUD_FakeTowDelayAdditional.Name = "NUD_FakeTowDelayAdditional";
            this.NUD_FakeTowDelayAdditional.Size = new System.Drawing.Size(99, 28);
            this.NUD_FakeTowDelayAdditional.TabIndex = 8;
            // 
            // NUD_DistancetoTow
            // 
            this.NUD_DistancetoTow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_DistancetoTow.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_DistancetoTow.Invalid_Range = "";
            this.NUD_DistancetoTow.Location = new System.Drawing.Point(199, 6);
            this.NUD_DistancetoTow.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NUD_DistancetoTow.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.NUD_DistancetoTow.Name = "NUD_DistancetoTow";
            this.NUD_DistancetoTow.Size = new System.Drawing.Size(99, 28);
            this.NUD_DistancetoTow.TabIndex = 9;
            this.NUD_DistancetoTow.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(304, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 22);
            this.label8.TabIndex = 9;
            this.label8.Text = "seconds";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label9.Location = new System.Drawing.Point(305, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 22);
            this.label9.TabIndex = 10;
            this.label9.Text = "meters";
            // 
            // TOW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "TOW";
            this.Command_Descritpion = "Tow Alarm Detection";
            this.Command_Query = "AT@TOW?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "TOW";
            this.Size = new System.Drawing.Size(780, 260);
            this.Size_1050 = new System.Drawing.Size(780, 260);
            this.Size_1440 = new System.Drawing.Size(780, 290);
            this.Size_1920 = new System.Drawing.Size(780, 306);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ENGINE_OFF_TO_TOW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FAKE_TOW_DELAY)).EndInit();
            this.flowLayoutPanel_TOW.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.NUD_FakeTowDelayAdditional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DistancetoTow)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
