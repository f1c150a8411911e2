using CommandUC.Comm;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    partial class IDA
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
            this.flowLayoutPanel_IDA = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.CB_MODE_IDA = new CommandUC.CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.CB_AuthorizationMode_IDA = new CommandUC.CB(this.components);
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.NUD_ValidityTimeBeforeIgnitionOn = new CommandUC.NUD(this.components);
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.NUD_ValidityTimeAfterIgnitionOff = new CommandUC.NUD(this.components);
            this.flp_panel_5 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.CLB_ReportFiltering = new CheckedListBox();
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_IDA.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ValidityTimeBeforeIgnitionOn)).BeginInit();
            this.flp_panel_4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ValidityTimeAfterIgnitionOff)).BeginInit();
            this.flp_panel_5.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(34, 22);
            this.LB_COMMAND.Text = "IDA";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(420, 16);
            this.LB_DESCRIPTION.Text = "Identity Authentication. Used to protect against unauthorized use.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_IDA);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 230);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_IDA, 0);
            // 
            // flowLayoutPanel_IDA
            // 
            this.flowLayoutPanel_IDA.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_IDA.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_IDA.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_IDA.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_IDA.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_IDA.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_IDA.Location = new System.Drawing.Point(35, 49);
            this.flowLayoutPanel_IDA.Name = "flowLayoutPanel_IDA";
            this.flowLayoutPanel_IDA.Size = new System.Drawing.Size(710, 175);
            this.flowLayoutPanel_IDA.TabIndex = 9;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE_IDA);
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(355, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // CB_MODE_IDA
            // 
            this.CB_MODE_IDA.DropDownWidth = 193;
            this.CB_MODE_IDA.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE_IDA.FormattingEnabled = true;
            this.CB_MODE_IDA.Items.AddRange(new object[] {
            "0-Disable this function",
            "1-Enable this function"});
            this.CB_MODE_IDA.Location = new System.Drawing.Point(233, 5);
            this.CB_MODE_IDA.Name = "CB_MODE_IDA";
            this.CB_MODE_IDA.Real_Value = "0";
            this.CB_MODE_IDA.Size = new System.Drawing.Size(115, 30);
            this.CB_MODE_IDA.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(179, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 22);
            this.label1.TabIndex = 3;
            this.label1.Text = "Mode";
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Controls.Add(this.CB_AuthorizationMode_IDA);
            this.flp_panel_2.Location = new System.Drawing.Point(355, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(355, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(70, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(145, 22);
            this.label2.TabIndex = 4;
            this.label2.Text = "Authorization Mode";
            // 
            // CB_AuthorizationMode_IDA
            // 
            this.CB_AuthorizationMode_IDA.DropDownWidth = 128;
            this.CB_AuthorizationMode_IDA.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_AuthorizationMode_IDA.FormattingEnabled = true;
            this.CB_AuthorizationMode_IDA.Items.AddRange(new object[] {
            "0-No limit",
            "1-White list only"});
            this.CB_AuthorizationMode_IDA.Location = new System.Drawing.Point(221, 5);
            this.CB_AuthorizationMode_IDA.Name = "CB_AuthorizationMode_IDA";
            this.CB_AuthorizationMode_IDA.Real_Value = "0";
            this.CB_AuthorizationMode_IDA.Size = new System.Drawing.Size(128, 30);
            this.CB_AuthorizationMode_IDA.TabIndex = 5;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.label6);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Controls.Add(this.NUD_ValidityTimeBeforeIgnitionOn);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(355, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(286, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "seconds";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(224, 22);
            this.label3.TabIndex = 1;
            this.label3.Text = "Validity Time Before Ignition On";
            // 
            // NUD_ValidityTimeBeforeIgnitionOn
            // 
            this.NUD_ValidityTimeBeforeIgnitionOn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ValidityTimeBeforeIgnitionOn.Invalid_Range = "";
            this.NUD_ValidityTimeBeforeIgnitionOn.Location = new System.Drawing.Point(233, 5);
            this.NUD_ValidityTimeBeforeIgnitionOn.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.NUD_ValidityTimeBeforeIgnitionOn.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.NUD_ValidityTimeBeforeIgnitionOn.Name = "NUD_ValidityTimeBeforeIgnitionOn";
            this.NUD_ValidityTimeBeforeIgnitionOn.Size = new System.Drawing.Size(52, 28);
            this.NUD_ValidityTimeBeforeIgnitionOn.TabIndex = 0;
            this.NUD_ValidityTimeBeforeIgnitionOn.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.label7);
            this.flp_panel_4.Controls.Add(this.label4);
            this.flp_panel_4.Controls.Add(this.NUD_ValidityTimeAfterIgnitionOff);
            this.flp_panel_4.Location = new System.Drawing.Point(355, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(355, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(283, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 22);
            this.label7.TabIndex = 3;
            this.label7.Text = "seconds";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(212, 22);
            this.label4.TabIndex = 1;
            this.label4.Text = "Validity Time After Ignition Off";
            // 
            // NUD_ValidityTimeAfterIgnitionOff
            // 
            this.NUD_ValidityTimeAfterIgnitionOff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ValidityTimeAfterIgnitionOff.Invalid_Range = "1-14";
            this.NUD_ValidityTimeAfterIgnitionOff.Location = new System.Drawing.Point(221, 5);
            this.NUD_ValidityTimeAfterIgnitionOff.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.NUD_ValidityTimeAfterIgnitionOff.Name = "NUD_ValidityTimeAfterIgnitionOff";
            this.NUD_ValidityTimeAfterIgnitionOff.Size = new System.Drawing.Size(56, 28);
            this.NUD_ValidityTimeAfterIgnitionOff.TabIndex = 0;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.CLB_ReportFiltering);
            this.flp_panel_5.Controls.Add(this.label5);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(704, 87);
            this.flp_panel_5.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(113, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(114, 22);
            this.label5.TabIndex = 0;
            this.label5.Text = "Report Filtering";
            // 
            // CLB_ReportFiltering
            // 
            this.CLB_ReportFiltering.CheckOnClick = true;
            this.CLB_ReportFiltering.FormattingEnabled = true;
            this.CLB_ReportFiltering.Items.AddRange(new object[] {
            "1-The ID which is authorized",
            "2-The ID which unauthorized",
            "3-The ID which has logged out"});
            this.CLB_ReportFiltering.Location = new System.Drawing.Point(233, 7);
            this.CLB_ReportFiltering.Name = "CLB_ReportFiltering";
            this.CLB_ReportFiltering.Size = new System.Drawing.Size(281, 73);
            this.CLB_ReportFiltering.TabIndex = 24;
            // 
            // IDA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "IDA";
            this.Command_Descritpion = "Identity Authentication";
            this.Command_Query = "AT@IDA?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "IDA";
            this.Size = new System.Drawing.Size(780, 320);
            this.Size_1050 = new System.Drawing.Size(780, 320);
            this.Size_1440 = new System.Drawing.Size(780, 450);
            this.Size_1920 = new System.Drawing.Size(780, 480);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_IDA.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ValidityTimeBeforeIgnitionOn)).EndInit();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ValidityTimeAfterIgnitionOff)).EndInit();
            this.flp_panel_5.ResumeLayout(false);
            this.flp_panel_5.PerformLayout();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_IDA;
        private System.Windows.Forms.Panel flp_panel_1;
        private CB CB_MODE_IDA;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Label label2;
        private CB CB_AuthorizationMode_IDA;
        private System.Windows.Forms.Panel flp_panel_3;
        private System.Windows.Forms.Panel flp_panel_4;
        private System.Windows.Forms.Panel flp_panel_5;
        private NUD NUD_ValidityTimeBeforeIgnitionOn;
        private NUD NUD_ValidityTimeAfterIgnitionOff;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        #endregion
        private CheckedListBox CLB_ReportFiltering;
    }
}
