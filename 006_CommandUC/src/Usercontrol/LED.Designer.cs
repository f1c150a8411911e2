namespace CommandUC.Usercontrol
{
    partial class LED
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private CommandUC.CFlowLayoutPanel flowLayoutPanel_LED;
        private CommandUC.CPanel flp_panel_1;
        private System.Windows.Forms.Label label6;
        private CommandUC.NUD NUD_WorkingTime;
        private System.Windows.Forms.Label label1;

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
            this.flowLayoutPanel_LED = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.NUD_WorkingTime = new CommandUC.NUD(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_LED.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_WorkingTime)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(35, 22);
            this.LB_COMMAND.Text = "LED";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(748, 27);
            this.LB_DESCRIPTION.Text = "LED Settings. Used to configure the working time of the LEDs.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_LED);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 110);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_LED, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(34, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(102, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Working Time";
            // 
            // flowLayoutPanel_LED
            // 
            this.flowLayoutPanel_LED.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_LED.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_LED.Location = new System.Drawing.Point(10, 48);
            this.flowLayoutPanel_LED.Name = "flowLayoutPanel_LED";
            this.flowLayoutPanel_LED.Size = new System.Drawing.Size(760, 51);
            this.flowLayoutPanel_LED.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Controls.Add(this.NUD_WorkingTime);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(349, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(268, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 22);
            this.label1.TabIndex = 4;
            this.label1.Text = "minutes";
            // 
            // NUD_WorkingTime
            // 
            this.NUD_WorkingTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_WorkingTime.Invalid_Range = "";
            this.NUD_WorkingTime.Location = new System.Drawing.Point(142, 5);
            this.NUD_WorkingTime.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.NUD_WorkingTime.Name = "NUD_WorkingTime";
            this.NUD_WorkingTime.Size = new System.Drawing.Size(120, 28);
            this.NUD_WorkingTime.TabIndex = 3;
            // 
            // LED
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "LED";
            this.Command_Descritpion = "LED Settings";
            this.Command_Query = "AT@LED?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "LED";
            this.Size = new System.Drawing.Size(780, 200);
            this.Size_1050 = new System.Drawing.Size(780, 200);
            this.Size_1440 = new System.Drawing.Size(780, 245);
            this.Size_1920 = new System.Drawing.Size(780, 285);
            this.PANEL_CENTER.ResumeLayout(false);
            this.flowLayoutPanel_LED.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_WorkingTime)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
