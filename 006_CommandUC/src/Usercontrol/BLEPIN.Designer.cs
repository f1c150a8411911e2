namespace CommandUC.Usercontrol {
    partial class BLEPIN {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BLEPIN));
            this.label6 = new System.Windows.Forms.Label();
            this.CB_BLEPIN_MODE = new CommandUC.CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_BLEPIN = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.TB_PINCode = new CommandUC.TB(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_BLEPIN.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(58, 22);
            this.LB_COMMAND.Text = "BLEPIN";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(748, 66);
            this.LB_DESCRIPTION.Text = resources.GetString("LB_DESCRIPTION.Text");
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_BLEPIN);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 150);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_BLEPIN, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(65, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Mode";
            // 
            // CB_BLEPIN_MODE
            // 
            this.CB_BLEPIN_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.CB_BLEPIN_MODE.FormattingEnabled = true;
            this.CB_BLEPIN_MODE.Items.AddRange(new object[] {
            "0-No need",
            "1-Need"});
            this.CB_BLEPIN_MODE.Location = new System.Drawing.Point(120, 3);
            this.CB_BLEPIN_MODE.Name = "CB_BLEPIN_MODE";
            this.CB_BLEPIN_MODE.Real_Value = "0";
            this.CB_BLEPIN_MODE.Size = new System.Drawing.Size(134, 30);
            this.CB_BLEPIN_MODE.TabIndex = 4;
            this.CB_BLEPIN_MODE.Text = "0-No need";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(42, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "PIN Code";
            // 
            // flowLayoutPanel_BLEPIN
            // 
            this.flowLayoutPanel_BLEPIN.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_BLEPIN.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_BLEPIN.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_BLEPIN.Location = new System.Drawing.Point(10, 79);
            this.flowLayoutPanel_BLEPIN.Name = "flowLayoutPanel_BLEPIN";
            this.flowLayoutPanel_BLEPIN.Size = new System.Drawing.Size(760, 56);
            this.flowLayoutPanel_BLEPIN.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_BLEPIN_MODE);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(330, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.TB_PINCode);
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Location = new System.Drawing.Point(330, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(392, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // TB_PINCode
            // 
            this.TB_PINCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_PINCode.IsBanComma = true;
            this.TB_PINCode.IsDataIDs = false;
            this.TB_PINCode.Location = new System.Drawing.Point(118, 5);
            this.TB_PINCode.Name = "TB_PINCode";
            this.TB_PINCode.Range_Format = "";
            this.TB_PINCode.Size = new System.Drawing.Size(261, 28);
            this.TB_PINCode.TabIndex = 3;
            // 
            // BLEPIN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "BLEPIN";
            this.Command_Descritpion = "BLE PIN Code";
            this.Command_Query = "AT@BLEPIN?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "BLEPIN";
            this.Size = new System.Drawing.Size(780, 240);
            this.Size_1050 = new System.Drawing.Size(780, 240);
            this.Size_1440 = new System.Drawing.Size(780, 285);
            this.Size_1920 = new System.Drawing.Size(780, 325);
            this.PANEL_CENTER.ResumeLayout(false);
            this.flowLayoutPanel_BLEPIN.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CB CB_BLEPIN_MODE;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private CFlowLayoutPanel flowLayoutPanel_BLEPIN;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private TB TB_PINCode;
    }
}
