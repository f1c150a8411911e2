namespace CommandUC.Usercontrol
{
    partial class DUC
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.CB_MODE_DUC = new CB(this.components);
            this.NUD_DATA_PLAN = new NUD(this.components);
            this.CB_DATA_PLAN_CYCLE = new CB(this.components);
            this.NUD_DATA_PLAN_START = new NUD(this.components);
            this.NUD_DATA_USAGE_WARNING = new NUD(this.components);
            this.NUD_DATA_USAGE_WARNING_ON_DAY = new NUD(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_DUC = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.flp_panel_3 = new CPanel(this.components);
            this.flp_panel_4 = new CPanel(this.components);
            this.flp_panel_5 = new CPanel(this.components);
            this.flp_panel_6 = new CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DATA_PLAN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DATA_PLAN_START)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DATA_USAGE_WARNING)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DATA_USAGE_WARNING_ON_DAY)).BeginInit();
            this.flowLayoutPanel_DUC.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.flp_panel_6.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(38, 22);
            this.LB_COMMAND.Text = "DUC";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(434, 16);
            this.LB_DESCRIPTION.Text = "Data Usage Calculation.Configure the data traffic statistics function.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_DUC);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 196);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_DUC, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(162, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mode";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(137, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 22);
            this.label3.TabIndex = 3;
            this.label3.Text = "Data Plan";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(96, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(114, 22);
            this.label4.TabIndex = 4;
            this.label4.Text = "Data Plan Cycle";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(101, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(112, 22);
            this.label5.TabIndex = 5;
            this.label5.Text = "Data Plan Start";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(60, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(150, 22);
            this.label6.TabIndex = 6;
            this.label6.Text = "Data Usage Warning";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label7.Location = new System.Drawing.Point(10, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(201, 22);
            this.label7.TabIndex = 7;
            this.label7.Text = "Data Usage Warning on Day";
            // 
            // CB_MODE_DUC
            // 
            this.CB_MODE_DUC.DropDownWidth = 121;
            this.CB_MODE_DUC.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE_DUC.FormattingEnabled = true;
            this.CB_MODE_DUC.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_MODE_DUC.Location = new System.Drawing.Point(214, 5);
            this.CB_MODE_DUC.Name = "CB_MODE_DUC";
            this.CB_MODE_DUC.Real_Value = "0";
            this.CB_MODE_DUC.Size = new System.Drawing.Size(121, 30);
            this.CB_MODE_DUC.TabIndex = 8;
            // 
            // NUD_DATA_PLAN
            // 
            this.NUD_DATA_PLAN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_DATA_PLAN.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_DATA_PLAN.Invalid_Range = "";
            this.NUD_DATA_PLAN.Location = new System.Drawing.Point(216, 8);
            this.NUD_DATA_PLAN.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.NUD_DATA_PLAN.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_DATA_PLAN.Name = "NUD_DATA_PLAN";
            this.NUD_DATA_PLAN.Size = new System.Drawing.Size(120, 28);
            this.NUD_DATA_PLAN.TabIndex = 9;
            this.NUD_DATA_PLAN.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // CB_DATA_PLAN_CYCLE
            // 
            this.CB_DATA_PLAN_CYCLE.DropDownWidth = 121;
            this.CB_DATA_PLAN_CYCLE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_DATA_PLAN_CYCLE.FormattingEnabled = true;
            this.CB_DATA_PLAN_CYCLE.Items.AddRange(new object[] {
            "0-Monthly",
            "1-Weekly",
            "2-Daily"});
            this.CB_DATA_PLAN_CYCLE.Location = new System.Drawing.Point(215, 5);
            this.CB_DATA_PLAN_CYCLE.Name = "CB_DATA_PLAN_CYCLE";
            this.CB_DATA_PLAN_CYCLE.Real_Value = "0";
            this.CB_DATA_PLAN_CYCLE.Size = new System.Drawing.Size(121, 30);
            this.CB_DATA_PLAN_CYCLE.TabIndex = 10;
            // 
            // NUD_DATA_PLAN_START
            // 
            this.NUD_DATA_PLAN_START.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_DATA_PLAN_START.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_DATA_PLAN_START.Invalid_Range = "";
            this.NUD_DATA_PLAN_START.Location = new System.Drawing.Point(216, 5);
            this.NUD_DATA_PLAN_START.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.NUD_DATA_PLAN_START.Name = "NUD_DATA_PLAN_START";
            this.NUD_DATA_PLAN_START.Size = new System.Drawing.Size(120, 28);
            this.NUD_DATA_PLAN_START.TabIndex = 11;
            // 
            // NUD_DATA_USAGE_WARNING
            // 
            this.NUD_DATA_USAGE_WARNING.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_DATA_USAGE_WARNING.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_DATA_USAGE_WARNING.Invalid_Range = "";
            this.NUD_DATA_USAGE_WARNING.Location = new System.Drawing.Point(215, 5);
            this.NUD_DATA_USAGE_WARNING.Name = "NUD_DATA_USAGE_WARNING";
            this.NUD_DATA_USAGE_WARNING.Size = new System.Drawing.Size(120, 28);
            this.NUD_DATA_USAGE_WARNING.TabIndex = 12;
            // 
            // NUD_DATA_USAGE_WARNING_ON_DAY
            // 
            this.NUD_DATA_USAGE_WARNING_ON_DAY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_DATA_USAGE_WARNING_ON_DAY.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_DATA_USAGE_WARNING_ON_DAY.Invalid_Range = "";
            this.NUD_DATA_USAGE_WARNING_ON_DAY.Location = new System.Drawing.Point(216, 5);
            this.NUD_DATA_USAGE_WARNING_ON_DAY.Name = "NUD_DATA_USAGE_WARNING_ON_DAY";
            this.NUD_DATA_USAGE_WARNING_ON_DAY.Size = new System.Drawing.Size(120, 28);
            this.NUD_DATA_USAGE_WARNING_ON_DAY.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label8.Location = new System.Drawing.Point(342, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 22);
            this.label8.TabIndex = 14;
            this.label8.Text = "MB";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label9.Location = new System.Drawing.Point(342, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(22, 22);
            this.label9.TabIndex = 15;
            this.label9.Text = "%";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label10.Location = new System.Drawing.Point(342, 7);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(22, 22);
            this.label10.TabIndex = 16;
            this.label10.Text = "%";
            // 
            // flowLayoutPanel_DUC
            // 
            this.flowLayoutPanel_DUC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_DUC.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_DUC.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_DUC.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_DUC.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_DUC.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_DUC.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_DUC.Location = new System.Drawing.Point(8, 40);
            this.flowLayoutPanel_DUC.Name = "flowLayoutPanel_DUC";
            this.flowLayoutPanel_DUC.Size = new System.Drawing.Size(760, 129);
            this.flowLayoutPanel_DUC.TabIndex = 17;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE_DUC);
            this.flp_panel_1.Controls.Add(this.label2);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.NUD_DATA_PLAN);
            this.flp_panel_2.Controls.Add(this.label8);
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.CB_DATA_PLAN_CYCLE);
            this.flp_panel_3.Controls.Add(this.label4);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.label5);
            this.flp_panel_4.Controls.Add(this.NUD_DATA_PLAN_START);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.NUD_DATA_USAGE_WARNING);
            this.flp_panel_5.Controls.Add(this.label6);
            this.flp_panel_5.Controls.Add(this.label9);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.label7);
            this.flp_panel_6.Controls.Add(this.label10);
            this.flp_panel_6.Controls.Add(this.NUD_DATA_USAGE_WARNING_ON_DAY);
            this.flp_panel_6.Location = new System.Drawing.Point(380, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // DUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "DUC";
            this.Command_Descritpion = "Data Usage Calculation";
            this.Command_Query = "AT@DUC?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "DUC";
            this.Size = new System.Drawing.Size(780, 286);
            this.Size_1050 = new System.Drawing.Size(780, 286);
            this.Size_1440 = new System.Drawing.Size(780, 314);
            this.Size_1920 = new System.Drawing.Size(780, 334);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DATA_PLAN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DATA_PLAN_START)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DATA_USAGE_WARNING)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DATA_USAGE_WARNING_ON_DAY)).EndInit();
            this.flowLayoutPanel_DUC.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            this.flp_panel_5.ResumeLayout(false);
            this.flp_panel_5.PerformLayout();
            this.flp_panel_6.ResumeLayout(false);
            this.flp_panel_6.PerformLayout();
            this.ResumeLayout(false);
        }

        private NUD NUD_DATA_USAGE_WARNING_ON_DAY;
        private NUD NUD_DATA_USAGE_WARNING;
        private NUD NUD_DATA_PLAN_START;
        private CB CB_DATA_PLAN_CYCLE;
        private NUD NUD_DATA_PLAN;
        private CB CB_MODE_DUC;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private CFlowLayoutPanel flowLayoutPanel_DUC;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
        private CPanel flp_panel_5;
        private CPanel flp_panel_6;
    }
}
