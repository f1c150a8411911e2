namespace CommandUC.Usercontrol
{
	partial class ADASEVT : UC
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
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.CB_ADASEVT_EventID3 = new CB(this.components);
			this.NUD_ADASEVT_TriggerSpeed = new NUD(this.components);
			this.CB_ADASEVT_Snapshot = new CB(this.components);
			this.CB_ADASEVT_Upload = new CB(this.components);
			this.label6 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.NUD_ADASEVT_SilentDuration2 = new NUD(this.components);
			this.label9 = new System.Windows.Forms.Label();
			this.CB_ADASEVT_Sensitivity = new CB(this.components);
			this.flowLayoutPanel_ADASEVT = new System.Windows.Forms.FlowLayoutPanel();
			this.flp_panel_1 = new System.Windows.Forms.Panel();
			this.flp_panel_2 = new System.Windows.Forms.Panel();
			this.flp_panel_3 = new System.Windows.Forms.Panel();
			this.flp_panel_4 = new System.Windows.Forms.Panel();
			this.flp_panel_5 = new System.Windows.Forms.Panel();
			this.flp_panel_6 = new System.Windows.Forms.Panel();
			this.PANEL_CENTER.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUD_ADASEVT_TriggerSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_ADASEVT_SilentDuration2)).BeginInit();
			this.flowLayoutPanel_ADASEVT.SuspendLayout();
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
			this.LB_COMMAND.Size = new System.Drawing.Size(73, 22);
			this.LB_COMMAND.Text = "ADASEVT";
			// 
			// LB_DESCRIPTION
			// 
			this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
			this.LB_DESCRIPTION.Size = new System.Drawing.Size(604, 16);
			this.LB_DESCRIPTION.Text = "ADAS Events Settings. Used to configure basic settings for driver status alarm ev" +
    "ents detecion.";
			// 
			// PANEL_CENTER
			// 
			this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_ADASEVT);
			this.PANEL_CENTER.Size = new System.Drawing.Size(780, 230);
			this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
			this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_ADASEVT, 0);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(78, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65, 22);
			this.label1.TabIndex = 2;
			this.label1.Text = "Event ID";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(42, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(102, 22);
			this.label2.TabIndex = 3;
			this.label2.Text = "Trigger Speed";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(64, 7);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(78, 22);
			this.label3.TabIndex = 4;
			this.label3.Text = "Sensitivity";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(68, 7);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(75, 22);
			this.label4.TabIndex = 5;
			this.label4.Text = "Snapshot";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(84, 10);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(60, 22);
			this.label5.TabIndex = 6;
			this.label5.Text = "Upload";
			// 
			// CB_ADASEVT_EventID3
			// 
			this.CB_ADASEVT_EventID3.DropDownWidth = 164;
			this.CB_ADASEVT_EventID3.FormattingEnabled = true;
			this.CB_ADASEVT_EventID3.Items.AddRange(new object[] {
            "1-FCW",
            "2-HMW",
            "3-PCW"});
			this.CB_ADASEVT_EventID3.Location = new System.Drawing.Point(149, 5);
			this.CB_ADASEVT_EventID3.Name = "CB_ADASEVT_EventID3";
			this.CB_ADASEVT_EventID3.Real_Value = "0";
			this.CB_ADASEVT_EventID3.Size = new System.Drawing.Size(164, 30);
			this.CB_ADASEVT_EventID3.TabIndex = 7;
			// 
			// NUD_ADASEVT_TriggerSpeed
			// 
			this.NUD_ADASEVT_TriggerSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NUD_ADASEVT_TriggerSpeed.Invalid_Range = "";
			this.NUD_ADASEVT_TriggerSpeed.Location = new System.Drawing.Point(150, 6);
			this.NUD_ADASEVT_TriggerSpeed.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
			this.NUD_ADASEVT_TriggerSpeed.Name = "NUD_ADASEVT_TriggerSpeed";
			this.NUD_ADASEVT_TriggerSpeed.Size = new System.Drawing.Size(164, 28);
			this.NUD_ADASEVT_TriggerSpeed.TabIndex = 8;
			this.NUD_ADASEVT_TriggerSpeed.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// CB_ADASEVT_Snapshot
			// 
			this.CB_ADASEVT_Snapshot.DropDownWidth = 121;
			this.CB_ADASEVT_Snapshot.FormattingEnabled = true;
			this.CB_ADASEVT_Snapshot.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
			this.CB_ADASEVT_Snapshot.Location = new System.Drawing.Point(149, 7);
			this.CB_ADASEVT_Snapshot.Name = "CB_ADASEVT_Snapshot";
			this.CB_ADASEVT_Snapshot.Real_Value = "0";
			this.CB_ADASEVT_Snapshot.Size = new System.Drawing.Size(164, 30);
			this.CB_ADASEVT_Snapshot.TabIndex = 10;
			// 
			// CB_ADASEVT_Upload
			// 
			this.CB_ADASEVT_Upload.DropDownWidth = 121;
			this.CB_ADASEVT_Upload.FormattingEnabled = true;
			this.CB_ADASEVT_Upload.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
			this.CB_ADASEVT_Upload.Location = new System.Drawing.Point(150, 7);
			this.CB_ADASEVT_Upload.Name = "CB_ADASEVT_Upload";
			this.CB_ADASEVT_Upload.Real_Value = "0";
			this.CB_ADASEVT_Upload.Size = new System.Drawing.Size(164, 30);
			this.CB_ADASEVT_Upload.TabIndex = 11;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(320, 8);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(46, 22);
			this.label6.TabIndex = 12;
			this.label6.Text = "km/h";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(33, 8);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(111, 22);
			this.label8.TabIndex = 14;
			this.label8.Text = "Silent Duration";
			// 
			// NUD_ADASEVT_SilentDuration2
			// 
			this.NUD_ADASEVT_SilentDuration2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.NUD_ADASEVT_SilentDuration2.Invalid_Range = "";
			this.NUD_ADASEVT_SilentDuration2.Location = new System.Drawing.Point(150, 6);
			this.NUD_ADASEVT_SilentDuration2.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
			this.NUD_ADASEVT_SilentDuration2.Name = "NUD_ADASEVT_SilentDuration2";
			this.NUD_ADASEVT_SilentDuration2.Size = new System.Drawing.Size(164, 28);
			this.NUD_ADASEVT_SilentDuration2.TabIndex = 15;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(320, 11);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(59, 22);
			this.label9.TabIndex = 16;
			this.label9.Text = "second";
			// 
			// CB_ADASEVT_Sensitivity
			// 
			this.CB_ADASEVT_Sensitivity.DropDownWidth = 121;
			this.CB_ADASEVT_Sensitivity.FormattingEnabled = true;
			this.CB_ADASEVT_Sensitivity.Items.AddRange(new object[] {
            "0-High",
            "1-Medium",
            "2-Low"});
			this.CB_ADASEVT_Sensitivity.Location = new System.Drawing.Point(149, 5);
			this.CB_ADASEVT_Sensitivity.Name = "CB_ADASEVT_Sensitivity";
			this.CB_ADASEVT_Sensitivity.Real_Value = "0";
			this.CB_ADASEVT_Sensitivity.Size = new System.Drawing.Size(164, 30);
			this.CB_ADASEVT_Sensitivity.TabIndex = 17;
			// 
			// flowLayoutPanel_ADASEVT
			// 
			this.flowLayoutPanel_ADASEVT.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.flowLayoutPanel_ADASEVT.Controls.Add(this.flp_panel_1);
			this.flowLayoutPanel_ADASEVT.Controls.Add(this.flp_panel_2);
			this.flowLayoutPanel_ADASEVT.Controls.Add(this.flp_panel_3);
			this.flowLayoutPanel_ADASEVT.Controls.Add(this.flp_panel_4);
			this.flowLayoutPanel_ADASEVT.Controls.Add(this.flp_panel_5);
			this.flowLayoutPanel_ADASEVT.Controls.Add(this.flp_panel_6);
			this.flowLayoutPanel_ADASEVT.Location = new System.Drawing.Point(6, 46);
			this.flowLayoutPanel_ADASEVT.Name = "flowLayoutPanel_ADASEVT";
			this.flowLayoutPanel_ADASEVT.Size = new System.Drawing.Size(760, 132);
			this.flowLayoutPanel_ADASEVT.TabIndex = 18;
			// 
			// flp_panel_1
			// 
			this.flp_panel_1.Controls.Add(this.label1);
			this.flp_panel_1.Controls.Add(this.CB_ADASEVT_EventID3);
			this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
			this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
			this.flp_panel_1.Name = "flp_panel_1";
			this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
			this.flp_panel_1.TabIndex = 0;
			// 
			// flp_panel_2
			// 
			this.flp_panel_2.Controls.Add(this.label2);
			this.flp_panel_2.Controls.Add(this.NUD_ADASEVT_TriggerSpeed);
			this.flp_panel_2.Controls.Add(this.label6);
			this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
			this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
			this.flp_panel_2.Name = "flp_panel_2";
			this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
			this.flp_panel_2.TabIndex = 1;
			// 
			// flp_panel_3
			// 
			this.flp_panel_3.Controls.Add(this.CB_ADASEVT_Sensitivity);
			this.flp_panel_3.Controls.Add(this.label3);
			this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
			this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
			this.flp_panel_3.Name = "flp_panel_3";
			this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
			this.flp_panel_3.TabIndex = 2;
			// 
			// flp_panel_4
			// 
			this.flp_panel_4.Controls.Add(this.NUD_ADASEVT_SilentDuration2);
			this.flp_panel_4.Controls.Add(this.label8);
			this.flp_panel_4.Controls.Add(this.label9);
			this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
			this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
			this.flp_panel_4.Name = "flp_panel_4";
			this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
			this.flp_panel_4.TabIndex = 3;
			// 
			// flp_panel_5
			// 
			this.flp_panel_5.Controls.Add(this.CB_ADASEVT_Snapshot);
			this.flp_panel_5.Controls.Add(this.label4);
			this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
			this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
			this.flp_panel_5.Name = "flp_panel_5";
			this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
			this.flp_panel_5.TabIndex = 4;
			// 
			// flp_panel_6
			// 
			this.flp_panel_6.Controls.Add(this.CB_ADASEVT_Upload);
			this.flp_panel_6.Controls.Add(this.label5);
			this.flp_panel_6.Location = new System.Drawing.Point(380, 80);
			this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
			this.flp_panel_6.Name = "flp_panel_6";
			this.flp_panel_6.Size = new System.Drawing.Size(380, 40);
			this.flp_panel_6.TabIndex = 5;
			// 
			// ADASEVT
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Command = "ADASEVT";
			this.Command_Descritpion = "ADAS Events Settings";
			this.Command_Query = "AT@ADASEVT?\\password\\,,FFFF$";
			this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
			this.Name = "ADASEVT";
			this.Size = new System.Drawing.Size(780, 320);
			this.Size_1050 = new System.Drawing.Size(780, 320);
			this.Size_1440 = new System.Drawing.Size(780, 420);
			this.Size_1920 = new System.Drawing.Size(780, 450);
			this.PANEL_CENTER.ResumeLayout(false);
			this.PANEL_CENTER.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.NUD_ADASEVT_TriggerSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NUD_ADASEVT_SilentDuration2)).EndInit();
			this.flowLayoutPanel_ADASEVT.ResumeLayout(false);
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

		private CB CB_ADASEVT_Upload;
		private CB CB_ADASEVT_Snapshot;
		private NUD NUD_ADASEVT_TriggerSpeed;
		private CB CB_ADASEVT_EventID3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private NUD NUD_ADASEVT_SilentDuration2;
		private CB CB_ADASEVT_Sensitivity;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_ADASEVT;
		private System.Windows.Forms.Panel flp_panel_1;
		private System.Windows.Forms.Panel flp_panel_2;
		private System.Windows.Forms.Panel flp_panel_3;
		private System.Windows.Forms.Panel flp_panel_4;
		private System.Windows.Forms.Panel flp_panel_5;
		private System.Windows.Forms.Panel flp_panel_6;
	}
}
