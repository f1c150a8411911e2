namespace CommandUC.Usercontrol
{
    partial class ODO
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.CB_MODE = new CommandUC.CB(this.components);
            this.NUD_INITIAL_MILEAGE = new CommandUC.NUD(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_ODO = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_INITIAL_MILEAGE)).BeginInit();
            this.flowLayoutPanel_ODO.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(40, 22);
            this.LB_COMMAND.Text = "ODO";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(130, 16);
            this.LB_DESCRIPTION.Text = "Odometer Settings.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_ODO);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 90);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_ODO, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(189, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mode";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(77, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 22);
            this.label3.TabIndex = 3;
            this.label3.Text = "Initial Mileage";
            // 
            // CB_MODE
            // 
            this.CB_MODE.DropDownWidth = 121;
            this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_MODE.Location = new System.Drawing.Point(244, 5);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(121, 30);
            this.CB_MODE.TabIndex = 4;
            // 
            // NUD_INITIAL_MILEAGE
            // 
            this.NUD_INITIAL_MILEAGE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_INITIAL_MILEAGE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_INITIAL_MILEAGE.Invalid_Range = "";
            this.NUD_INITIAL_MILEAGE.Location = new System.Drawing.Point(189, 6);
            this.NUD_INITIAL_MILEAGE.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.NUD_INITIAL_MILEAGE.Name = "NUD_INITIAL_MILEAGE";
            this.NUD_INITIAL_MILEAGE.Size = new System.Drawing.Size(120, 28);
            this.NUD_INITIAL_MILEAGE.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(315, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 22);
            this.label1.TabIndex = 6;
            this.label1.Text = "meters";
            // 
            // flowLayoutPanel_ODO
            // 
            this.flowLayoutPanel_ODO.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_ODO.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_ODO.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_ODO.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_ODO.Name = "flowLayoutPanel_ODO";
            this.flowLayoutPanel_ODO.Size = new System.Drawing.Size(760, 49);
            this.flowLayoutPanel_ODO.TabIndex = 20;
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
            this.flp_panel_2.Controls.Add(this.NUD_INITIAL_MILEAGE);
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // ODO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "ODO";
            this.Command_Descritpion = "Odometer Settings";
            this.Command_Query = "AT@ODO?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "ODO";
            this.Size = new System.Drawing.Size(780, 180);
            this.Size_1050 = new System.Drawing.Size(780, 180);
            this.Size_1440 = new System.Drawing.Size(780, 230);
            this.Size_1920 = new System.Drawing.Size(780, 250);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_INITIAL_MILEAGE)).EndInit();
            this.flowLayoutPanel_ODO.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private NUD NUD_INITIAL_MILEAGE;
        private CB CB_MODE;
        private System.Windows.Forms.Label label1;
        private CFlowLayoutPanel flowLayoutPanel_ODO;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
    }
}
