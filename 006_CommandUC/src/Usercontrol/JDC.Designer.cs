namespace CommandUC.Usercontrol
{
    partial class JDC
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private CommandUC.CFlowLayoutPanel flowLayoutPanel_JDC;
        private CommandUC.CPanel flp_panel_1;
        private System.Windows.Forms.Label label6;
        private CommandUC.CB CB_JDC_Mode;
        private CommandUC.CPanel flp_panel_2;
        private CommandUC.CB CB_EmergencyEnable;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JDC));
            this.label6 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_JDC = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.CB_JDC_Mode = new CommandUC.CB(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.CB_EmergencyEnable = new CommandUC.CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_JDC.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(32, 22);
            this.LB_COMMAND.Text = "JDC";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(748, 40);
            this.LB_DESCRIPTION.Text = resources.GetString("LB_DESCRIPTION.Text");
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_JDC);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 120);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_JDC, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(88, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Mode";
            // 
            // flowLayoutPanel_JDC
            // 
            this.flowLayoutPanel_JDC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_JDC.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_JDC.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_JDC.Location = new System.Drawing.Point(10, 59);
            this.flowLayoutPanel_JDC.Name = "flowLayoutPanel_JDC";
            this.flowLayoutPanel_JDC.Size = new System.Drawing.Size(760, 51);
            this.flowLayoutPanel_JDC.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_JDC_Mode);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(349, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // CB_JDC_Mode
            // 
            this.CB_JDC_Mode.DropDownWidth = 121;
            this.CB_JDC_Mode.FormattingEnabled = true;
            this.CB_JDC_Mode.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_JDC_Mode.Location = new System.Drawing.Point(142, 4);
            this.CB_JDC_Mode.Name = "CB_JDC_Mode";
            this.CB_JDC_Mode.Real_Value = "0";
            this.CB_JDC_Mode.Size = new System.Drawing.Size(182, 30);
            this.CB_JDC_Mode.TabIndex = 3;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_EmergencyEnable);
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Location = new System.Drawing.Point(349, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(393, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // CB_EmergencyEnable
            // 
            this.CB_EmergencyEnable.DropDownWidth = 121;
            this.CB_EmergencyEnable.FormattingEnabled = true;
            this.CB_EmergencyEnable.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_EmergencyEnable.Location = new System.Drawing.Point(191, 4);
            this.CB_EmergencyEnable.Name = "CB_EmergencyEnable";
            this.CB_EmergencyEnable.Real_Value = "0";
            this.CB_EmergencyEnable.Size = new System.Drawing.Size(182, 30);
            this.CB_EmergencyEnable.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(50, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Emergency Enable";
            // 
            // JDC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "JDC";
            this.Command_Descritpion = "Jamming Detection";
            this.Command_Query = "AT@JDC?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "JDC";
            this.Size = new System.Drawing.Size(780, 210);
            this.Size_1050 = new System.Drawing.Size(780, 210);
            this.Size_1440 = new System.Drawing.Size(780, 245);
            this.Size_1920 = new System.Drawing.Size(780, 285);
            this.PANEL_CENTER.ResumeLayout(false);
            this.flowLayoutPanel_JDC.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
