namespace CommandUC.Usercontrol
{
    public partial class PIN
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
        this.label6 = new System.Windows.Forms.Label();
        this.CB_MODE = new CB(this.components);
        this.label2 = new System.Windows.Forms.Label();
        this.TB_PIN = new TB(this.components);
        this.flowLayoutPanel_PIN = new CFlowLayoutPanel(this.components);
        this.flp_panel_1 = new CPanel(this.components);
        this.flp_panel_2 = new CPanel(this.components);
        this.PANEL_CENTER.SuspendLayout();
        this.flowLayoutPanel_PIN.SuspendLayout();
        this.flp_panel_1.SuspendLayout();
        this.flp_panel_2.SuspendLayout();
        this.SuspendLayout();
        // 
        // LB_COMMAND
        // 
        this.LB_COMMAND.Size = new System.Drawing.Size(34, 22);
        this.LB_COMMAND.Text = "PIN";
        // 
        // LB_DESCRIPTION
        // 
        this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
        this.LB_DESCRIPTION.Size = new System.Drawing.Size(329, 16);
        this.LB_DESCRIPTION.Text = "Unlock SIM PIN. Unlock the SIM PIN automatically.";
        // 
        // PANEL_CENTER
        // 
        this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_PIN);
        this.PANEL_CENTER.Size = new System.Drawing.Size(780, 92);
        this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
        this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_PIN, 0);
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
        this.label6.Location = new System.Drawing.Point(164, 9);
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
            "1-Enable"});
        this.CB_MODE.Location = new System.Drawing.Point(219, 5);
        this.CB_MODE.Name = "CB_MODE";
        this.CB_MODE.Real_Value = "0";
        this.CB_MODE.Size = new System.Drawing.Size(145, 30);
        this.CB_MODE.TabIndex = 4;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
        this.label2.Location = new System.Drawing.Point(224, 10);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(32, 22);
        this.label2.TabIndex = 6;
        this.label2.Text = "PIN";
        // 
        // TB_PIN
        // 
        this.TB_PIN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.TB_PIN.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
        this.TB_PIN.IsBanComma = true;
        this.TB_PIN.IsDataIDs = false;
        this.TB_PIN.Location = new System.Drawing.Point(262, 7);
        this.TB_PIN.MaxLength = 8;
        this.TB_PIN.Name = "TB_PIN";
        this.TB_PIN.Range_Format = "";
        this.TB_PIN.Size = new System.Drawing.Size(100, 28);
        this.TB_PIN.TabIndex = 7;
        // 
        // flowLayoutPanel_PIN
        // 
        this.flowLayoutPanel_PIN.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.flowLayoutPanel_PIN.Controls.Add(this.flp_panel_1);
        this.flowLayoutPanel_PIN.Controls.Add(this.flp_panel_2);
        this.flowLayoutPanel_PIN.Location = new System.Drawing.Point(10, 40);
        this.flowLayoutPanel_PIN.Name = "flowLayoutPanel_PIN";
        this.flowLayoutPanel_PIN.Size = new System.Drawing.Size(760, 48);
        this.flowLayoutPanel_PIN.TabIndex = 20;
        // 
        // flp_panel_1
        // 
        this.flp_panel_1.Controls.Add(this.CB_MODE);
        this.flp_panel_1.Controls.Add(this.label6);
        this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
        this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
        this.flp_panel_1.Name = "flp_panel_1";
        this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
        this.flp_panel_1.TabIndex = 0;
        // 
        // flp_panel_2
        // 
        this.flp_panel_2.Controls.Add(this.TB_PIN);
        this.flp_panel_2.Controls.Add(this.label2);
        this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
        this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
        this.flp_panel_2.Name = "flp_panel_2";
        this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
        this.flp_panel_2.TabIndex = 1;
        // 
        // PIN
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Command = "PIN";
        this.Command_Descritpion = "Unlock SIM PIN";
        this.Command_Query = "AT@PIN?\\password\\,,FFFF$";
        this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
        this.Name = "PIN";
        this.Size = new System.Drawing.Size(780, 182);
        this.Size_1050 = new System.Drawing.Size(780, 182);
        this.Size_1440 = new System.Drawing.Size(780, 232);
        this.Size_1920 = new System.Drawing.Size(780, 252);
        this.PANEL_CENTER.ResumeLayout(false);
        this.PANEL_CENTER.PerformLayout();
        this.flowLayoutPanel_PIN.ResumeLayout(false);
        this.flp_panel_1.ResumeLayout(false);
        this.flp_panel_1.PerformLayout();
        this.flp_panel_2.ResumeLayout(false);
        this.flp_panel_2.PerformLayout();
        this.ResumeLayout(false);

        }

        #endregion

        private CB CB_MODE;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private TB TB_PIN;
        private CFlowLayoutPanel flowLayoutPanel_PIN;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
    }
}
