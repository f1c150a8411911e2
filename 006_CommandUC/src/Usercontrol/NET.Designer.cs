namespace CommandUC.Usercontrol
{
    partial class NET
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.CB_NET_RAT = new CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.CB_LTE = new CB(this.components);
            this.SWITCH_REGISTER = new SWITCH();
            this.label2 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_NET = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.flp_panel_3 = new CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_NET.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(37, 22);
            this.LB_COMMAND.Text = "NET";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(700, 16);
            this.LB_DESCRIPTION.Text = "Network Connection. Configure the network connection method between the terminal and the backend server.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_NET);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 138);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_NET, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(33, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "RAT Selection";
            // 
            // CB_NET_RAT
            // 
            this.CB_NET_RAT.DropDownWidth = 231;
            this.CB_NET_RAT.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_NET_RAT.FormattingEnabled = true;
            this.CB_NET_RAT.Items.AddRange(new object[] {
            "0-Auto",
            "2-GSM only",
            "3-UMTS only",
            "4-LTE only",
            "4|3-LTE|UMTS",
            "4|2-LTE|GSM",
            "3|4-UMTS|LTE",
            "3|2-UMTS|GSM",
            "2|4-GSM|LTE",
            "2|3-GSM|UMTS",
            "4|3|2-LTE|UMTS|GSM",
            "4|2|3-LTE|GSM|UMTS",
            "3|4|2-UMTS|LTE|GSM",
            "3|2|4-UMTS|GSM|LTE",
            "2|4|3-GSM|LTE|UMTS",
            "2|3|4-GSM|UMTS|LTE"});
            this.CB_NET_RAT.Location = new System.Drawing.Point(140, 5);
            this.CB_NET_RAT.Name = "CB_NET_RAT";
            this.CB_NET_RAT.Real_Value = "0";
            this.CB_NET_RAT.Size = new System.Drawing.Size(231, 30);
            this.CB_NET_RAT.TabIndex = 4;
            this.CB_NET_RAT.Text = "0-Auto";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(72, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "LTE RAT";
            // 
            // CB_LTE
            // 
            this.CB_LTE.DropDownWidth = 231;
            this.CB_LTE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_LTE.FormattingEnabled = true;
            this.CB_LTE.Items.AddRange(new object[] {
            "0-Auto",
            "1-LTE Cat-M1",
            "2-LTE Cat-NB1",
            "3-LTE Cat-NB2",
            "11-LTE Cat-1",
            "14-LTE Cat-4",
            "1|3-LTE Cat-M1|Cat-NB2",
            "3|1-LTE Cat-NB2|Cat-M1"});
            this.CB_LTE.Location = new System.Drawing.Point(141, 5);
            this.CB_LTE.Name = "CB_LTE";
            this.CB_LTE.Real_Value = "0";
            this.CB_LTE.Size = new System.Drawing.Size(231, 30);
            this.CB_LTE.TabIndex = 4;
            this.CB_LTE.Text = "0-Auto";
            // 
            // SWITCH_REGISTER
            // 
            this.SWITCH_REGISTER.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SWITCH_REGISTER.Checked = false;
            this.SWITCH_REGISTER.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SWITCH_REGISTER.Location = new System.Drawing.Point(218, 13);
            this.SWITCH_REGISTER.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SWITCH_REGISTER.Name = "SWITCH_REGISTER";
            this.SWITCH_REGISTER.Size = new System.Drawing.Size(22, 16);
            this.SWITCH_REGISTER.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(33, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(181, 22);
            this.label2.TabIndex = 6;
            this.label2.Text = "Manual Network Register";
            // 
            // flowLayoutPanel_NET
            // 
            this.flowLayoutPanel_NET.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_NET.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_NET.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_NET.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_NET.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_NET.Name = "flowLayoutPanel_NET";
            this.flowLayoutPanel_NET.Size = new System.Drawing.Size(760, 88);
            this.flowLayoutPanel_NET.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_NET_RAT);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_LTE);
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.label2);
            this.flp_panel_3.Controls.Add(this.SWITCH_REGISTER);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // NET
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "NET";
            this.Command_Descritpion = "Network Connection";
            this.Command_Query = "AT@NET?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "NET";
            this.Size = new System.Drawing.Size(780, 228);
            this.Size_1050 = new System.Drawing.Size(780, 228);
            this.Size_1440 = new System.Drawing.Size(780, 300);
            this.Size_1920 = new System.Drawing.Size(780, 320);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_NET.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CB CB_NET_RAT;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private SWITCH SWITCH_REGISTER;
        private CB CB_LTE;
        private System.Windows.Forms.Label label1;
        private CFlowLayoutPanel flowLayoutPanel_NET;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
    }
}
