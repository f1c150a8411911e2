using CommandUC.Comm;
using CommandUC.Usercontrol;

namespace CommandUC.Usercontrol
{
    public partial class APF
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
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE_APF = new CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.NUD_RADIUS = new NUD(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.NUD_CheckInterval = new NUD(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_APF = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RADIUS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CheckInterval)).BeginInit();
            this.flowLayoutPanel_APF.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(36, 22);
            this.LB_COMMAND.Text = "APF";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(359, 16);
            this.LB_DESCRIPTION.Text = "Auto Parking-fence. Control the Parking-fence function.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_APF);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 120);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_APF, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(74, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Mode";
            // 
            // CB_MODE_APF
            // 
            this.CB_MODE_APF.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE_APF.FormattingEnabled = true;
            this.CB_MODE_APF.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable (Automatically triggered always)",
            "2-Enable (Automatically triggered once)"});
            this.CB_MODE_APF.Location = new System.Drawing.Point(127, 5);
            this.CB_MODE_APF.Name = "CB_MODE_APF";
            this.CB_MODE_APF.Real_Value = "0";
            this.CB_MODE_APF.Size = new System.Drawing.Size(231, 30);
            this.CB_MODE_APF.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(65, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Radius";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(301, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "meters";
            // 
            // NUD_RADIUS
            // 
            this.NUD_RADIUS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_RADIUS.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_RADIUS.Invalid_Range = "";
            this.NUD_RADIUS.Location = new System.Drawing.Point(128, 6);
            this.NUD_RADIUS.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.NUD_RADIUS.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.NUD_RADIUS.Name = "NUD_RADIUS";
            this.NUD_RADIUS.Size = new System.Drawing.Size(165, 28);
            this.NUD_RADIUS.TabIndex = 5;
            this.NUD_RADIUS.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(55, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 22);
            this.label3.TabIndex = 6;
            this.label3.Text = "Check Interval";
            // 
            // NUD_CheckInterval
            // 
            this.NUD_CheckInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_CheckInterval.Invalid_Range = "";
            this.NUD_CheckInterval.Location = new System.Drawing.Point(169, 7);
            this.NUD_CheckInterval.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_CheckInterval.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NUD_CheckInterval.Name = "NUD_CheckInterval";
            this.NUD_CheckInterval.Size = new System.Drawing.Size(120, 28);
            this.NUD_CheckInterval.TabIndex = 7;
            this.NUD_CheckInterval.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(294, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 22);
            this.label4.TabIndex = 8;
            this.label4.Text = "seconds";
            // 
            // flowLayoutPanel_APF
            // 
            this.flowLayoutPanel_APF.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_APF.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_APF.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_APF.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_APF.Location = new System.Drawing.Point(12, 35);
            this.flowLayoutPanel_APF.Name = "flowLayoutPanel_APF";
            this.flowLayoutPanel_APF.Size = new System.Drawing.Size(740, 82);
            this.flowLayoutPanel_APF.TabIndex = 9;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE_APF);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Controls.Add(this.label4);
            this.flp_panel_2.Controls.Add(this.NUD_CheckInterval);
            this.flp_panel_2.Location = new System.Drawing.Point(370, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.label1);
            this.flp_panel_3.Controls.Add(this.label2);
            this.flp_panel_3.Controls.Add(this.NUD_RADIUS);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // APF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "APF";
            this.Command_Descritpion = "Auto Parking-fence";
            this.Command_Query = "AT@APF?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "APF";
            this.Size = new System.Drawing.Size(780, 210);
            this.Size_1050 = new System.Drawing.Size(780, 210);
            this.Size_1440 = new System.Drawing.Size(780, 230);
            this.Size_1920 = new System.Drawing.Size(780, 260);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RADIUS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CheckInterval)).EndInit();
            this.flowLayoutPanel_APF.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private CB CB_MODE_APF;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private NUD NUD_RADIUS;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private NUD NUD_CheckInterval;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_APF;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Panel flp_panel_3;
    }
}
