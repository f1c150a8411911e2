namespace CommandUC.Usercontrol
{
    partial class RMD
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RMD));
            this.label6 = new System.Windows.Forms.Label();
            this.CB_RMD_Mode = new CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_RMD = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.BTN_EDIT_WHITE = new System.Windows.Forms.PictureBox();
            this.flp_panel_3 = new CPanel(this.components);
            this.BTN_DEIT_BLACK = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_RMD.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT_WHITE)).BeginInit();
            this.flp_panel_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DEIT_BLACK)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(41, 22);
            this.LB_COMMAND.Text = "RMD";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(748, 37);
            this.LB_DESCRIPTION.Text = "Roaming Detection Settings. Used to configure the parameters for custom roaming detection.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_RMD);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 110);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_RMD, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(62, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Mode";
            // 
            // CB_RMD_Mode
            // 
            this.CB_RMD_Mode.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_RMD_Mode.FormattingEnabled = true;
            this.CB_RMD_Mode.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_RMD_Mode.Location = new System.Drawing.Point(116, 3);
            this.CB_RMD_Mode.Name = "CB_RMD_Mode";
            this.CB_RMD_Mode.Real_Value = "0";
            this.CB_RMD_Mode.Size = new System.Drawing.Size(167, 30);
            this.CB_RMD_Mode.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(28, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Home PLMN List";
            // 
            // flowLayoutPanel_RMD
            // 
            this.flowLayoutPanel_RMD.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_RMD.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_RMD.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_RMD.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_RMD.Location = new System.Drawing.Point(10, 46);
            this.flowLayoutPanel_RMD.Name = "flowLayoutPanel_RMD";
            this.flowLayoutPanel_RMD.Size = new System.Drawing.Size(760, 56);
            this.flowLayoutPanel_RMD.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_RMD_Mode);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(300, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.BTN_EDIT_WHITE);
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Location = new System.Drawing.Point(300, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(203, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // BTN_EDIT_WHITE
            // 
            this.BTN_EDIT_WHITE.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT_WHITE.Image")));
            this.BTN_EDIT_WHITE.Location = new System.Drawing.Point(153, 11);
            this.BTN_EDIT_WHITE.Name = "BTN_EDIT_WHITE";
            this.BTN_EDIT_WHITE.Size = new System.Drawing.Size(16, 18);
            this.BTN_EDIT_WHITE.TabIndex = 5;
            this.BTN_EDIT_WHITE.TabStop = false;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.BTN_DEIT_BLACK);
            this.flp_panel_3.Controls.Add(this.label2);
            this.flp_panel_3.Location = new System.Drawing.Point(503, 0);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(229, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // BTN_DEIT_BLACK
            // 
            this.BTN_DEIT_BLACK.Image = ((System.Drawing.Image)(resources.GetObject("BTN_DEIT_BLACK.Image")));
            this.BTN_DEIT_BLACK.Location = new System.Drawing.Point(154, 11);
            this.BTN_DEIT_BLACK.Name = "BTN_DEIT_BLACK";
            this.BTN_DEIT_BLACK.Size = new System.Drawing.Size(16, 18);
            this.BTN_DEIT_BLACK.TabIndex = 5;
            this.BTN_DEIT_BLACK.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Roaming PLMN List";
            // 
            // RMD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "RMD";
            this.Command_Descritpion = "Roaming Detection Settings";
            this.Command_Query = "AT@RMD?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "RMD";
            this.Size = new System.Drawing.Size(780, 200);
            this.Size_1050 = new System.Drawing.Size(780, 200);
            this.Size_1440 = new System.Drawing.Size(780, 245);
            this.Size_1920 = new System.Drawing.Size(780, 285);
            this.PANEL_CENTER.ResumeLayout(false);
            this.flowLayoutPanel_RMD.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT_WHITE)).EndInit();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DEIT_BLACK)).EndInit();
            this.ResumeLayout(false);
        }

        private CB CB_RMD_Mode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private CFlowLayoutPanel flowLayoutPanel_RMD;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox BTN_EDIT_WHITE;
        private System.Windows.Forms.PictureBox BTN_DEIT_BLACK;
    }
}
