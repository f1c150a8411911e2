namespace CommandUC.Usercontrol
{
    partial class PWR
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        private System.Windows.Forms.Label label1;
        private NUD NUD_TIME;
        private NUD NUD_THRE;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private CFlowLayoutPanel flowLayoutPanel_PWR;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;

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
            this.flowLayoutPanel_PWR = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TIME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_THRE)).BeginInit();
            this.flowLayoutPanel_PWR.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(41, 22);
            this.LB_COMMAND.Text = "PWR";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(568, 16);
            this.LB_DESCRIPTION.Text = "Power Supply. Configure the alarm threshold of the external power supply of the ter" +
    "minal.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_PWR);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 107);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_PWR, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(11, 9);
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
            this.NUD_TIME.Location = new System.Drawing.Point(220, 6);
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
            this.NUD_TIME.Size = new System.Drawing.Size(80, 28);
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
            this.label3.Location = new System.Drawing.Point(33, 9);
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
            this.NUD_THRE.Location = new System.Drawing.Point(203, 6);
            this.NUD_THRE.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.NUD_THRE.Name = "NUD_THRE";
            this.NUD_THRE.Size = new System.Drawing.Size(102, 28);
            this.NUD_THRE.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(311, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "mV";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(304, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "seconds";
            // 
            // flowLayoutPanel_PWR
            // 
            this.flowLayoutPanel_PWR.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_PWR.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_PWR.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_PWR.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_PWR.Name = "flowLayoutPanel_PWR";
            this.flowLayoutPanel_PWR.Size = new System.Drawing.Size(760, 49);
            this.flowLayoutPanel_PWR.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.label3);
            this.flp_panel_1.Controls.Add(this.label2);
            this.flp_panel_1.Controls.Add(this.NUD_THRE);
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
            // PWR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "PWR";
            this.Command_Descritpion = "Power Supply";
            this.Command_Query = "AT@PWR?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "PWR";
            this.Size = new System.Drawing.Size(780, 197);
            this.Size_1050 = new System.Drawing.Size(780, 197);
            this.Size_1440 = new System.Drawing.Size(780, 235);
            this.Size_1920 = new System.Drawing.Size(780, 255);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TIME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_THRE)).EndInit();
            this.flowLayoutPanel_PWR.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
