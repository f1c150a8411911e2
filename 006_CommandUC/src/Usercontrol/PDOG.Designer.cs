namespace CommandUC.Usercontrol
{
    partial class PDOG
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
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE = new CB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.TB_TIME = new TB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.NUD_INTERVAL = new NUD(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_PDOG = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.flp_panel_3 = new CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_INTERVAL)).BeginInit();
            this.flowLayoutPanel_PDOG.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(49, 22);
            this.LB_COMMAND.Text = "PDOG";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(387, 16);
            this.LB_DESCRIPTION.Text = "Protocol Watchdog. Used to restart the terminal periodically.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_PDOG);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 133);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_PDOG, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(83, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Mode";
            // 
            // CB_MODE
            // 
            this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_MODE.Location = new System.Drawing.Point(138, 4);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(145, 30);
            this.CB_MODE.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(89, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 22);
            this.label2.TabIndex = 6;
            this.label2.Text = "Time";
            // 
            // TB_TIME
            // 
            this.TB_TIME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_TIME.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_TIME.IsBanComma = true;
            this.TB_TIME.IsDataIDs = false;
            this.TB_TIME.Location = new System.Drawing.Point(138, 9);
            this.TB_TIME.MaxLength = 8;
            this.TB_TIME.Name = "TB_TIME";
            this.TB_TIME.Range_Format = "";
            this.TB_TIME.Size = new System.Drawing.Size(145, 28);
            this.TB_TIME.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(130, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 22);
            this.label1.TabIndex = 6;
            this.label1.Text = "Interval";
            // 
            // NUD_INTERVAL
            // 
            this.NUD_INTERVAL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_INTERVAL.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_INTERVAL.Invalid_Range = "";
            this.NUD_INTERVAL.Location = new System.Drawing.Point(197, 5);
            this.NUD_INTERVAL.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NUD_INTERVAL.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_INTERVAL.Name = "NUD_INTERVAL";
            this.NUD_INTERVAL.Size = new System.Drawing.Size(120, 28);
            this.NUD_INTERVAL.TabIndex = 8;
            this.NUD_INTERVAL.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(324, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 22);
            this.label3.TabIndex = 6;
            this.label3.Text = "days";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(289, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 22);
            this.label4.TabIndex = 9;
            this.label4.Text = "HHMM";
            // 
            // flowLayoutPanel_PDOG
            // 
            this.flowLayoutPanel_PDOG.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_PDOG.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_PDOG.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_PDOG.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_PDOG.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_PDOG.Name = "flowLayoutPanel_PDOG";
            this.flowLayoutPanel_PDOG.Size = new System.Drawing.Size(760, 88);
            this.flowLayoutPanel_PDOG.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.NUD_INTERVAL);
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.TB_TIME);
            this.flp_panel_3.Controls.Add(this.label4);
            this.flp_panel_3.Controls.Add(this.label2);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // PDOG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "PDOG";
            this.Command_Descritpion = "Protocol Watchdog";
            this.Command_Query = "AT@PDOG?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "PDOG";
            this.Size = new System.Drawing.Size(780, 223);
            this.Size_1050 = new System.Drawing.Size(780, 223);
            this.Size_1440 = new System.Drawing.Size(780, 258);
            this.Size_1920 = new System.Drawing.Size(780, 278);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_INTERVAL)).EndInit();
            this.flowLayoutPanel_PDOG.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.ResumeLayout(false);
        }

        private CB CB_MODE;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private TB TB_TIME;
        private NUD NUD_INTERVAL;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private CFlowLayoutPanel flowLayoutPanel_PDOG;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
    }
}
