namespace CommandUC.Usercontrol
{
    partial class CANGO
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
            this.flowLayoutPanel_CANGO = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.TB_PARAMS = new TB(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_CANGO.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(55, 22);
            this.LB_COMMAND.Text = "CANGO";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(748, 26);
            this.LB_DESCRIPTION.Text = "CANGO Settings";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_CANGO);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 100);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_CANGO, 0);
            // 
            // flowLayoutPanel_CANGO
            // 
            this.flowLayoutPanel_CANGO.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_CANGO.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_CANGO.Location = new System.Drawing.Point(10, 42);
            this.flowLayoutPanel_CANGO.Name = "flowLayoutPanel_CANGO";
            this.flowLayoutPanel_CANGO.Size = new System.Drawing.Size(760, 48);
            this.flowLayoutPanel_CANGO.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.TB_PARAMS);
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
            this.label1.Text = "Parameters";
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
            // CANGO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "CANGO";
            this.Command_Descritpion = "CANGO Settings";
            this.Command_Query = "AT@CANGO?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "CANGO";
            this.Size = new System.Drawing.Size(780, 190);
            this.Size_1050 = new System.Drawing.Size(780, 190);
            this.Size_1440 = new System.Drawing.Size(780, 235);
            this.Size_1920 = new System.Drawing.Size(780, 275);
            this.PANEL_CENTER.ResumeLayout(false);
            this.flowLayoutPanel_CANGO.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CFlowLayoutPanel flowLayoutPanel_CANGO;
        private CPanel flp_panel_1;
        private System.Windows.Forms.Label label1;
        private TB TB_PARAMS;
    }
}
