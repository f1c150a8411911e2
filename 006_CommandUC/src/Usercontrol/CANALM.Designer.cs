namespace CommandUC.Usercontrol
{
    partial class CANALM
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel_CANALM = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.CB_INDEX = new CB(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.TB_PARAMS = new TB(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_CANALM.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(66, 22);
            this.LB_COMMAND.Text = "CANALM";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(748, 26);
            this.LB_DESCRIPTION.Text = "CANBUS Alarm Settings";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_CANALM);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 140);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_CANALM, 0);
            // 
            // flowLayoutPanel_CANALM
            // 
            this.flowLayoutPanel_CANALM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_CANALM.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_CANALM.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_CANALM.Location = new System.Drawing.Point(10, 42);
            this.flowLayoutPanel_CANALM.Name = "flowLayoutPanel_CANALM";
            this.flowLayoutPanel_CANALM.Size = new System.Drawing.Size(760, 88);
            this.flowLayoutPanel_CANALM.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_INDEX);
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(760, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(26, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Index";
            // 
            // CB_INDEX
            // 
            this.CB_INDEX.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_INDEX.FormattingEnabled = true;
            this.CB_INDEX.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20"});
            this.CB_INDEX.Location = new System.Drawing.Point(120, 5);
            this.CB_INDEX.Name = "CB_INDEX";
            this.CB_INDEX.Real_Value = "1";
            this.CB_INDEX.Size = new System.Drawing.Size(194, 30);
            this.CB_INDEX.TabIndex = 4;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.TB_PARAMS);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(760, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(26, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Parameters";
            // 
            // TB_PARAMS
            // 
            this.TB_PARAMS.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            // The parameters are typed comma-separated, as the device takes them.
            this.TB_PARAMS.IsBanComma = false;
            this.TB_PARAMS.Location = new System.Drawing.Point(120, 5);
            this.TB_PARAMS.Name = "TB_PARAMS";
            this.TB_PARAMS.Size = new System.Drawing.Size(608, 28);
            this.TB_PARAMS.TabIndex = 5;
            // 
            // CANALM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "CANALM";
            this.Command_Descritpion = "CANBUS Alarm Settings";
            this.Command_Query = "AT@CANALM?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "CANALM";
            this.Size = new System.Drawing.Size(780, 230);
            this.Size_1050 = new System.Drawing.Size(780, 230);
            this.Size_1440 = new System.Drawing.Size(780, 275);
            this.Size_1920 = new System.Drawing.Size(780, 315);
            this.PANEL_CENTER.ResumeLayout(false);
            this.flowLayoutPanel_CANALM.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CFlowLayoutPanel flowLayoutPanel_CANALM;
        private CPanel flp_panel_1;
        private System.Windows.Forms.Label label1;
        private CB CB_INDEX;
        private CPanel flp_panel_2;
        private System.Windows.Forms.Label label2;
        private TB TB_PARAMS;
    }
}
