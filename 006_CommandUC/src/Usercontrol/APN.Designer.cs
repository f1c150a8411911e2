namespace CommandUC.Usercontrol
{
    partial class APN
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label4 = new System.Windows.Forms.Label();
            this.TB_APN = new TB(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.TB_USERNAME = new TB(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.TB_PASSWORD = new TB(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.CB_AUTH = new CB(this.components);
            this.flowLayoutPanel_APN = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_APN.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(40, 22);
            this.LB_COMMAND.Text = "APN";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(695, 16);
            this.LB_DESCRIPTION.Text = "Access Point Name. Configure the APN specified by the cellular network operator via the AT@APN command.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_APN);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 135);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_APN, 0);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(117, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "APN";
            // 
            // TB_APN
            // 
            this.TB_APN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_APN.FilterBytesofanelement = 0;
            this.TB_APN.FilterMaxNumber = 0;
            this.TB_APN.FilterSeparator = "";
            this.TB_APN.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_APN.IsBanComma = true;
            this.TB_APN.IsDataIDs = false;
            this.TB_APN.Location = new System.Drawing.Point(160, 6);
            this.TB_APN.MaxLength = 39;
            this.TB_APN.Name = "TB_APN";
            this.TB_APN.Range_Format = "'0-9','a-z','A-Z','.','-'";
            this.TB_APN.Size = new System.Drawing.Size(200, 28);
            this.TB_APN.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(70, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "User Name";
            // 
            // TB_USERNAME
            // 
            this.TB_USERNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_USERNAME.FilterBytesofanelement = 0;
            this.TB_USERNAME.FilterMaxNumber = 0;
            this.TB_USERNAME.FilterSeparator = "";
            this.TB_USERNAME.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_USERNAME.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TB_USERNAME.IsBanComma = true;
            this.TB_USERNAME.IsDataIDs = false;
            this.TB_USERNAME.Location = new System.Drawing.Point(160, 8);
            this.TB_USERNAME.MaxLength = 32;
            this.TB_USERNAME.Name = "TB_USERNAME";
            this.TB_USERNAME.Range_Format = "no,$";
            this.TB_USERNAME.Size = new System.Drawing.Size(200, 28);
            this.TB_USERNAME.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(80, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 22);
            this.label5.TabIndex = 2;
            this.label5.Text = "Password";
            // 
            // TB_PASSWORD
            // 
            this.TB_PASSWORD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_PASSWORD.FilterBytesofanelement = 0;
            this.TB_PASSWORD.FilterMaxNumber = 0;
            this.TB_PASSWORD.FilterSeparator = "";
            this.TB_PASSWORD.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_PASSWORD.IsBanComma = true;
            this.TB_PASSWORD.IsDataIDs = false;
            this.TB_PASSWORD.Location = new System.Drawing.Point(160, 6);
            this.TB_PASSWORD.MaxLength = 32;
            this.TB_PASSWORD.Name = "TB_PASSWORD";
            this.TB_PASSWORD.Range_Format = "no,$";
            this.TB_PASSWORD.Size = new System.Drawing.Size(200, 28);
            this.TB_PASSWORD.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(44, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(111, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Authentication";
            // 
            // CB_AUTH
            // 
            this.CB_AUTH.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_AUTH.FormattingEnabled = true;
            this.CB_AUTH.Items.AddRange(new object[] {
            "0-None",
            "1-PAP authentication",
            "2-CHAP authentication",
            "3-PAP or CHAP authentication"});
            this.CB_AUTH.Location = new System.Drawing.Point(160, 5);
            this.CB_AUTH.Name = "CB_AUTH";
            this.CB_AUTH.Real_Value = "0";
            this.CB_AUTH.Size = new System.Drawing.Size(200, 30);
            this.CB_AUTH.TabIndex = 4;
            // 
            // flowLayoutPanel_APN
            // 
            this.flowLayoutPanel_APN.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_APN.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_APN.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_APN.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_APN.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_APN.Location = new System.Drawing.Point(12, 35);
            this.flowLayoutPanel_APN.Name = "flowLayoutPanel_APN";
            this.flowLayoutPanel_APN.Size = new System.Drawing.Size(740, 91);
            this.flowLayoutPanel_APN.TabIndex = 5;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.TB_APN);
            this.flp_panel_1.Controls.Add(this.label4);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.TB_PASSWORD);
            this.flp_panel_2.Controls.Add(this.label5);
            this.flp_panel_2.Location = new System.Drawing.Point(370, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.TB_USERNAME);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.CB_AUTH);
            this.flp_panel_4.Controls.Add(this.label6);
            this.flp_panel_4.Location = new System.Drawing.Point(370, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // APN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "APN";
            this.Command_Descritpion = "Access point name";
            this.Command_Query = "AT@APN?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "APN";
            this.Size = new System.Drawing.Size(780, 225);
            this.Size_1050 = new System.Drawing.Size(780, 225);
            this.Size_1440 = new System.Drawing.Size(780, 280);
            this.Size_1920 = new System.Drawing.Size(780, 310);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_APN.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CB CB_AUTH;
        private TB TB_USERNAME;
        private System.Windows.Forms.Label label3;
        private TB TB_PASSWORD;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private TB TB_APN;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_APN;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Panel flp_panel_3;
        private System.Windows.Forms.Panel flp_panel_4;
    }
}
