namespace CommandUC.Usercontrol
{
    partial class ACK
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
            this.label6 = new System.Windows.Forms.Label();
            this.CB_ACK = new CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.CB_SACK = new CB(this.components);
            this.flowLayoutPanel_ACK = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_ACK.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(37, 22);
            this.LB_COMMAND.Text = "ACK";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(748, 26);
            this.LB_DESCRIPTION.Text = "Acknowledgement. Used to configure the SACK feature.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_ACK);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 150);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_ACK, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(34, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "ACK Mode";
            // 
            // CB_ACK
            // 
            this.CB_ACK.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_ACK.FormattingEnabled = true;
            this.CB_ACK.Items.AddRange(new object[] {
            "0-Respond to sender only",
            "1-Respond to sender and backend server",
            "2-Respond to sender and backend server (Not reply by SMS)"});
            this.CB_ACK.Location = new System.Drawing.Point(120, 3);
            this.CB_ACK.Name = "CB_ACK";
            this.CB_ACK.Real_Value = "0";
            this.CB_ACK.Size = new System.Drawing.Size(608, 30);
            this.CB_ACK.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(26, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "SACK Mode";
            // 
            // CB_SACK
            // 
            this.CB_SACK.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_SACK.FormattingEnabled = true;
            this.CB_SACK.Items.AddRange(new object[] {
            "0-The backend server does not reply a SACK frame after receiving a report from the terminal",
            "1-The backend server not only replies a SACK frame after receiving a report from the terminal but also requires the device to check the serial number in the SACK frame",
            "2-The backend server replies a SACK frame after receiving a report from the terminal, but does not require the device to check the serial number in the SACK frame"});
            this.CB_SACK.Location = new System.Drawing.Point(120, 5);
            this.CB_SACK.Name = "CB_SACK";
            this.CB_SACK.Real_Value = "0";
            this.CB_SACK.Size = new System.Drawing.Size(608, 30);
            this.CB_SACK.TabIndex = 4;
            // 
            // flowLayoutPanel_ACK
            // 
            this.flowLayoutPanel_ACK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_ACK.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_ACK.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_ACK.Location = new System.Drawing.Point(10, 42);
            this.flowLayoutPanel_ACK.Name = "flowLayoutPanel_ACK";
            this.flowLayoutPanel_ACK.Size = new System.Drawing.Size(760, 88);
            this.flowLayoutPanel_ACK.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_ACK);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(760, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_SACK);
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(760, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // ACK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "ACK";
            this.Command_Descritpion = "Acknowledgement";
            this.Command_Query = "AT@ACK?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "ACK";
            this.Size = new System.Drawing.Size(780, 240);
            this.Size_1050 = new System.Drawing.Size(780, 240);
            this.Size_1440 = new System.Drawing.Size(780, 285);
            this.Size_1920 = new System.Drawing.Size(780, 325);
            this.PANEL_CENTER.ResumeLayout(false);
            this.flowLayoutPanel_ACK.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CB CB_ACK;
        private System.Windows.Forms.Label label6;
        private CB CB_SACK;
        private System.Windows.Forms.Label label1;
        private CFlowLayoutPanel flowLayoutPanel_ACK;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
    }
}
