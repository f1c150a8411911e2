namespace CommandUC.Usercontrol
{
    partial class FDD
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
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE_FDD = new CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.NUD_DRIVING = new NUD(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.NUD_REST = new NUD(this.components);
            this.flowLayoutPanel_FDD = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.flp_panel_3 = new CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DRIVING)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_REST)).BeginInit();
            this.flowLayoutPanel_FDD.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(37, 22);
            this.LB_COMMAND.Text = "FDD";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(419, 16);
            this.LB_DESCRIPTION.Text = "Fatigue Driving Detection. Configure the fatigue driving detection.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_FDD);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 130);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_FDD, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(128, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Mode";
            // 
            // CB_MODE_FDD
            // 
            this.CB_MODE_FDD.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE_FDD.FormattingEnabled = true;
            this.CB_MODE_FDD.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_MODE_FDD.Location = new System.Drawing.Point(181, 4);
            this.CB_MODE_FDD.Name = "CB_MODE_FDD";
            this.CB_MODE_FDD.Real_Value = "0";
            this.CB_MODE_FDD.Size = new System.Drawing.Size(120, 30);
            this.CB_MODE_FDD.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(51, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Driving Duration";
            // 
            // NUD_DRIVING
            // 
            this.NUD_DRIVING.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_DRIVING.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_DRIVING.Invalid_Range = "";
            this.NUD_DRIVING.Location = new System.Drawing.Point(178, 6);
            this.NUD_DRIVING.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.NUD_DRIVING.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NUD_DRIVING.Name = "NUD_DRIVING";
            this.NUD_DRIVING.Size = new System.Drawing.Size(120, 28);
            this.NUD_DRIVING.TabIndex = 5;
            this.NUD_DRIVING.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(306, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "minutes";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(72, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(102, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "Rest Duration";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(308, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "minutes";
            // 
            // NUD_REST
            // 
            this.NUD_REST.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_REST.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_REST.Invalid_Range = "";
            this.NUD_REST.Location = new System.Drawing.Point(181, 6);
            this.NUD_REST.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.NUD_REST.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_REST.Name = "NUD_REST";
            this.NUD_REST.Size = new System.Drawing.Size(120, 28);
            this.NUD_REST.TabIndex = 5;
            this.NUD_REST.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // flowLayoutPanel_FDD
            // 
            this.flowLayoutPanel_FDD.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_FDD.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_FDD.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_FDD.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_FDD.Location = new System.Drawing.Point(8, 40);
            this.flowLayoutPanel_FDD.Name = "flowLayoutPanel_FDD";
            this.flowLayoutPanel_FDD.Size = new System.Drawing.Size(760, 91);
            this.flowLayoutPanel_FDD.TabIndex = 6;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE_FDD);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.NUD_DRIVING);
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.NUD_REST);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Controls.Add(this.label4);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // FDD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "FDD";
            this.Command_Descritpion = "Fatigue Driving Detection";
            this.Command_Query = "AT@FDD?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "FDD";
            this.Size = new System.Drawing.Size(780, 220);
            this.Size_1050 = new System.Drawing.Size(780, 220);
            this.Size_1440 = new System.Drawing.Size(780, 260);
            this.Size_1920 = new System.Drawing.Size(780, 280);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DRIVING)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_REST)).EndInit();
            this.flowLayoutPanel_FDD.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Label label6;
        private CB CB_MODE_FDD;
        private System.Windows.Forms.Label label1;
        private NUD NUD_REST;
        private System.Windows.Forms.Label label4;
        private NUD NUD_DRIVING;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private CFlowLayoutPanel flowLayoutPanel_FDD;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
    }
}
