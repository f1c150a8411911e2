namespace CommandUC.Usercontrol
{
    partial class DSS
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
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.CB_DSS_Mode = new CB(this.components);
            this.CLB_DSS_EventSelection = new System.Windows.Forms.CheckedListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CLB_DSS_ADASEventSelection = new System.Windows.Forms.CheckedListBox();
            this.flowLayoutPanel_DSS = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_DSS.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(36, 22);
            this.LB_COMMAND.Text = "DSS";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(543, 16);
            this.LB_DESCRIPTION.Text = "Driver Safety System. Used to configure the general settings for driver safety feature.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_DSS);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 240);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_DSS, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(106, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Mode";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(147, 22);
            this.label3.TabIndex = 4;
            this.label3.Text = "DMS Event Selection";
            // 
            // CB_DSS_Mode
            // 
            this.CB_DSS_Mode.DropDownWidth = 121;
            this.CB_DSS_Mode.FormattingEnabled = true;
            this.CB_DSS_Mode.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_DSS_Mode.Location = new System.Drawing.Point(164, 5);
            this.CB_DSS_Mode.Name = "CB_DSS_Mode";
            this.CB_DSS_Mode.Real_Value = "-1";
            this.CB_DSS_Mode.Size = new System.Drawing.Size(202, 30);
            this.CB_DSS_Mode.TabIndex = 7;
            // 
            // CLB_DSS_EventSelection
            // 
            this.CLB_DSS_EventSelection.CheckOnClick = true;
            this.CLB_DSS_EventSelection.FormattingEnabled = true;
            this.CLB_DSS_EventSelection.Items.AddRange(new object[] {
            "1-Eye Close",
            "2-Yawning",
            "3-Distraction",
            "4-Smoking",
            "5-Phone Use"});
            this.CLB_DSS_EventSelection.Location = new System.Drawing.Point(164, 10);
            this.CLB_DSS_EventSelection.Name = "CLB_DSS_EventSelection";
            this.CLB_DSS_EventSelection.Size = new System.Drawing.Size(202, 119);
            this.CLB_DSS_EventSelection.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(153, 22);
            this.label2.TabIndex = 12;
            this.label2.Text = "ADAS Event Selection";
            // 
            // CLB_DSS_ADASEventSelection
            // 
            this.CLB_DSS_ADASEventSelection.CheckOnClick = true;
            this.CLB_DSS_ADASEventSelection.FormattingEnabled = true;
            this.CLB_DSS_ADASEventSelection.Items.AddRange(new object[] {
            "1-FCW",
            "2-HMW",
            "3-PCW"});
            this.CLB_DSS_ADASEventSelection.Location = new System.Drawing.Point(169, 10);
            this.CLB_DSS_ADASEventSelection.Name = "CLB_DSS_ADASEventSelection";
            this.CLB_DSS_ADASEventSelection.Size = new System.Drawing.Size(202, 119);
            this.CLB_DSS_ADASEventSelection.TabIndex = 13;
            // 
            // flowLayoutPanel_DSS
            // 
            this.flowLayoutPanel_DSS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_DSS.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_DSS.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_DSS.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_DSS.Location = new System.Drawing.Point(11, 40);
            this.flowLayoutPanel_DSS.Name = "flowLayoutPanel_DSS";
            this.flowLayoutPanel_DSS.Size = new System.Drawing.Size(750, 197);
            this.flowLayoutPanel_DSS.TabIndex = 14;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_DSS_Mode);
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(750, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CLB_DSS_EventSelection);
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(375, 147);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.CLB_DSS_ADASEventSelection);
            this.flp_panel_3.Controls.Add(this.label2);
            this.flp_panel_3.Location = new System.Drawing.Point(375, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(375, 147);
            this.flp_panel_3.TabIndex = 2;
            // 
            // DSS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "DSS";
            this.Command_Descritpion = "Driver Safety System";
            this.Command_Query = "AT@DSS?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "DSS";
            this.Size = new System.Drawing.Size(780, 330);
            this.Size_1050 = new System.Drawing.Size(780, 330);
            this.Size_1440 = new System.Drawing.Size(780, 430);
            this.Size_1920 = new System.Drawing.Size(780, 460);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_DSS.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private CB CB_DSS_Mode;
        private System.Windows.Forms.CheckedListBox CLB_DSS_EventSelection;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckedListBox CLB_DSS_ADASEventSelection;
        private CFlowLayoutPanel flowLayoutPanel_DSS;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Panel flp_panel_3;
    }
}
