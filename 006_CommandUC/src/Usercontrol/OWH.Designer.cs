namespace CommandUC.Usercontrol
{
    partial class OWH
    {
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>Clean up any resources being used.</summary>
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

        /// <summary>Required method for Designer support.</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.NUD_HOUR_START11 = new NUD(this.components);
            this.NUD_HOUR_START12 = new NUD(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.NUD_HOUR_START21 = new NUD(this.components);
            this.NUD_HOUR_START22 = new NUD(this.components);
            this.NUD_HOUR_END11 = new NUD(this.components);
            this.NUD_HOUR_END21 = new NUD(this.components);
            this.NUD_HOUR_END12 = new NUD(this.components);
            this.NUD_HOUR_END22 = new NUD(this.components);
            this.CHECKLB_DAYOFWORK = new System.Windows.Forms.CheckedListBox();
            this.CB_MODE = new CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_OWH = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.flp_panel_3 = new CPanel(this.components);
            this.flp_panel_4 = new CPanel(this.components);
            this.flp_panel_5 = new CPanel(this.components);
            this.flp_panel_6 = new CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR_START11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR_START12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR_START21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR_START22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR_END11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR_END21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR_END12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR_END22)).BeginInit();
            this.flowLayoutPanel_OWH.SuspendLayout();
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
            this.LB_COMMAND.Size = new System.Drawing.Size(43, 22);
            this.LB_COMMAND.Text = "OWH";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(758, 41);
            this.LB_DESCRIPTION.Text = "Outside Working Hours.Used to define the working hours for the terminal.Please refer to Profile 3 (Off Duty) for more information.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_OWH);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 320);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_OWH, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(120, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Day of Work";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(53, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(158, 22);
            this.label3.TabIndex = 3;
            this.label3.Text = "Working Hours Start 1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(59, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(152, 22);
            this.label4.TabIndex = 4;
            this.label4.Text = "Working Hours End 1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(53, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(158, 22);
            this.label5.TabIndex = 5;
            this.label5.Text = "Working Hours Start 2";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(59, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(152, 22);
            this.label6.TabIndex = 6;
            this.label6.Text = "Working Hours End 2";
            // 
            // NUD_HOUR_START11
            // 
            this.NUD_HOUR_START11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_HOUR_START11.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_HOUR_START11.Invalid_Range = "";
            this.NUD_HOUR_START11.Location = new System.Drawing.Point(216, 6);
            this.NUD_HOUR_START11.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.NUD_HOUR_START11.Name = "NUD_HOUR_START11";
            this.NUD_HOUR_START11.Size = new System.Drawing.Size(50, 28);
            this.NUD_HOUR_START11.TabIndex = 8;
            this.NUD_HOUR_START11.Value = new decimal(new int[] { 9, 0, 0, 0 });
            // 
            // NUD_HOUR_START12
            // 
            this.NUD_HOUR_START12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_HOUR_START12.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_HOUR_START12.Invalid_Range = "";
            this.NUD_HOUR_START12.Location = new System.Drawing.Point(294, 6);
            this.NUD_HOUR_START12.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.NUD_HOUR_START12.Name = "NUD_HOUR_START12";
            this.NUD_HOUR_START12.Size = new System.Drawing.Size(50, 28);
            this.NUD_HOUR_START12.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label7.Location = new System.Drawing.Point(271, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(19, 22);
            this.label7.TabIndex = 10;
            this.label7.Text = "h";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label8.Location = new System.Drawing.Point(349, 10);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 22);
            this.label8.TabIndex = 11;
            this.label8.Text = "m";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label9.Location = new System.Drawing.Point(272, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(19, 22);
            this.label9.TabIndex = 12;
            this.label9.Text = "h";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label10.Location = new System.Drawing.Point(350, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(23, 22);
            this.label10.TabIndex = 13;
            this.label10.Text = "m";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label11.Location = new System.Drawing.Point(271, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(19, 22);
            this.label11.TabIndex = 14;
            this.label11.Text = "h";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label12.Location = new System.Drawing.Point(349, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(23, 22);
            this.label12.TabIndex = 15;
            this.label12.Text = "m";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label13.Location = new System.Drawing.Point(272, 8);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(19, 22);
            this.label13.TabIndex = 16;
            this.label13.Text = "h";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label14.Location = new System.Drawing.Point(350, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(23, 22);
            this.label14.TabIndex = 17;
            this.label14.Text = "m";
            // 
            // NUD_HOUR_START21
            // 
            this.NUD_HOUR_START21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_HOUR_START21.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_HOUR_START21.Invalid_Range = "";
            this.NUD_HOUR_START21.Location = new System.Drawing.Point(216, 6);
            this.NUD_HOUR_START21.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.NUD_HOUR_START21.Name = "NUD_HOUR_START21";
            this.NUD_HOUR_START21.Size = new System.Drawing.Size(50, 28);
            this.NUD_HOUR_START21.TabIndex = 18;
            this.NUD_HOUR_START21.Value = new decimal(new int[] { 13, 0, 0, 0 });
            // 
            // NUD_HOUR_START22
            // 
            this.NUD_HOUR_START22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_HOUR_START22.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_HOUR_START22.Invalid_Range = "";
            this.NUD_HOUR_START22.Location = new System.Drawing.Point(294, 6);
            this.NUD_HOUR_START22.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.NUD_HOUR_START22.Name = "NUD_HOUR_START22";
            this.NUD_HOUR_START22.Size = new System.Drawing.Size(50, 28);
            this.NUD_HOUR_START22.TabIndex = 19;
            // 
            // NUD_HOUR_END11
            // 
            this.NUD_HOUR_END11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_HOUR_END11.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_HOUR_END11.Invalid_Range = "";
            this.NUD_HOUR_END11.Location = new System.Drawing.Point(217, 6);
            this.NUD_HOUR_END11.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.NUD_HOUR_END11.Name = "NUD_HOUR_END11";
            this.NUD_HOUR_END11.Size = new System.Drawing.Size(50, 28);
            this.NUD_HOUR_END11.TabIndex = 20;
            this.NUD_HOUR_END11.Value = new decimal(new int[] { 12, 0, 0, 0 });
            // 
            // NUD_HOUR_END21
            // 
            this.NUD_HOUR_END21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_HOUR_END21.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_HOUR_END21.Invalid_Range = "";
            this.NUD_HOUR_END21.Location = new System.Drawing.Point(217, 6);
            this.NUD_HOUR_END21.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
            this.NUD_HOUR_END21.Name = "NUD_HOUR_END21";
            this.NUD_HOUR_END21.Size = new System.Drawing.Size(50, 28);
            this.NUD_HOUR_END21.TabIndex = 21;
            this.NUD_HOUR_END21.Value = new decimal(new int[] { 18, 0, 0, 0 });
            // 
            // NUD_HOUR_END12
            // 
            this.NUD_HOUR_END12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_HOUR_END12.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_HOUR_END12.Invalid_Range = "";
            this.NUD_HOUR_END12.Location = new System.Drawing.Point(295, 6);
            this.NUD_HOUR_END12.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.NUD_HOUR_END12.Name = "NUD_HOUR_END12";
            this.NUD_HOUR_END12.Size = new System.Drawing.Size(50, 28);
            this.NUD_HOUR_END12.TabIndex = 22;
            // 
            // NUD_HOUR_END22
            // 
            this.NUD_HOUR_END22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_HOUR_END22.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_HOUR_END22.Invalid_Range = "";
            this.NUD_HOUR_END22.Location = new System.Drawing.Point(295, 6);
            this.NUD_HOUR_END22.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
            this.NUD_HOUR_END22.Name = "NUD_HOUR_END22";
            this.NUD_HOUR_END22.Size = new System.Drawing.Size(50, 28);
            this.NUD_HOUR_END22.TabIndex = 23;
            // 
            // CHECKLB_DAYOFWORK
            // 
            this.CHECKLB_DAYOFWORK.CheckOnClick = true;
            this.CHECKLB_DAYOFWORK.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CHECKLB_DAYOFWORK.FormattingEnabled = true;
            this.CHECKLB_DAYOFWORK.Items.AddRange(new object[] {
            "Sunday",
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday"});
            this.CHECKLB_DAYOFWORK.Location = new System.Drawing.Point(216, 5);
            this.CHECKLB_DAYOFWORK.Name = "CHECKLB_DAYOFWORK";
            this.CHECKLB_DAYOFWORK.Size = new System.Drawing.Size(160, 119);
            this.CHECKLB_DAYOFWORK.TabIndex = 24;
            // 
            // CB_MODE
            // 
            this.CB_MODE.DropDownWidth = 121;
            this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Automatic",
            "2-Manual Fully",
            "3-Manual Assistant"});
            this.CB_MODE.Location = new System.Drawing.Point(216, 7);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(156, 30);
            this.CB_MODE.TabIndex = 25;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(163, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 22);
            this.label1.TabIndex = 26;
            this.label1.Text = "Mode";
            // 
            // flowLayoutPanel_OWH
            // 
            this.flowLayoutPanel_OWH.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_OWH.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_OWH.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_OWH.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_OWH.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_OWH.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_OWH.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_OWH.Location = new System.Drawing.Point(10, 58);
            this.flowLayoutPanel_OWH.Name = "flowLayoutPanel_OWH";
            this.flowLayoutPanel_OWH.Size = new System.Drawing.Size(760, 256);
            this.flowLayoutPanel_OWH.TabIndex = 27;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE);
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(760, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.NUD_HOUR_START11);
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Controls.Add(this.NUD_HOUR_START12);
            this.flp_panel_2.Controls.Add(this.label7);
            this.flp_panel_2.Controls.Add(this.label8);
            this.flp_panel_2.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.label4);
            this.flp_panel_3.Controls.Add(this.label9);
            this.flp_panel_3.Controls.Add(this.label10);
            this.flp_panel_3.Controls.Add(this.NUD_HOUR_END12);
            this.flp_panel_3.Controls.Add(this.NUD_HOUR_END11);
            this.flp_panel_3.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.label5);
            this.flp_panel_4.Controls.Add(this.label11);
            this.flp_panel_4.Controls.Add(this.label12);
            this.flp_panel_4.Controls.Add(this.NUD_HOUR_START21);
            this.flp_panel_4.Controls.Add(this.NUD_HOUR_START22);
            this.flp_panel_4.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.label6);
            this.flp_panel_5.Controls.Add(this.label13);
            this.flp_panel_5.Controls.Add(this.NUD_HOUR_END22);
            this.flp_panel_5.Controls.Add(this.label14);
            this.flp_panel_5.Controls.Add(this.NUD_HOUR_END21);
            this.flp_panel_5.Location = new System.Drawing.Point(380, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.CHECKLB_DAYOFWORK);
            this.flp_panel_6.Controls.Add(this.label2);
            this.flp_panel_6.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(380, 131);
            this.flp_panel_6.TabIndex = 5;
            // 
            // OWH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "OWH";
            this.Command_Descritpion = "Outside Working Hours";
            this.Command_Query = "AT@OWH?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "OWH";
            this.Size = new System.Drawing.Size(780, 410);
            this.Size_1050 = new System.Drawing.Size(780, 410);
            this.Size_1440 = new System.Drawing.Size(780, 530);
            this.Size_1920 = new System.Drawing.Size(780, 550);
            this.PANEL_CENTER.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR_START11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR_START12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR_START21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR_START22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR_END11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR_END21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR_END12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR_END22)).EndInit();
            this.flowLayoutPanel_OWH.ResumeLayout(false);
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

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private NUD NUD_HOUR_START11;
        private NUD NUD_HOUR_START12;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private NUD NUD_HOUR_END22;
        private NUD NUD_HOUR_END12;
        private NUD NUD_HOUR_END21;
        private NUD NUD_HOUR_END11;
        private NUD NUD_HOUR_START22;
        private NUD NUD_HOUR_START21;
        private System.Windows.Forms.CheckedListBox CHECKLB_DAYOFWORK;
        private CB CB_MODE;
        private System.Windows.Forms.Label label1;
        private CFlowLayoutPanel flowLayoutPanel_OWH;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
        private CPanel flp_panel_5;
        private CPanel flp_panel_6;
    }
}
