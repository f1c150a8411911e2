using CommandUC.Comm;
using SharedClass;
using System.Collections.Generic;

namespace CommandUC.Usercontrol
{
    partial class RECEVT
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.NUD_IgnitionOffDurationTriggersStopRecording = new CommandUC.NUD(this.components);
            this.NUD_EventRecordingDuration = new CommandUC.NUD(this.components);
            this.flowLayoutPanel_RECEVT = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.flp_panel_4 = new CommandUC.CPanel(this.components);
            this.flp_panel_5 = new CommandUC.CPanel(this.components);
            this.flp_panel_6 = new CommandUC.CPanel(this.components);
            this.checkPictureEventMask_All = new System.Windows.Forms.CheckBox();
            this.CHECKLB_PictureEventMask = new System.Windows.Forms.CheckedListBox();
            this.label10 = new System.Windows.Forms.Label();
            this.checkVideoEventMask_All = new System.Windows.Forms.CheckBox();
            this.CHECKLB_VideoEventMask = new System.Windows.Forms.CheckedListBox();
            this.label11 = new System.Windows.Forms.Label();
            this.checkPitureUploadMask_All = new System.Windows.Forms.CheckBox();
            this.CHECKLB_PitureUploadMask = new System.Windows.Forms.CheckedListBox();
            this.label12 = new System.Windows.Forms.Label();
            this.checkVideoUploadMask_All = new System.Windows.Forms.CheckBox();
            this.CHECKLB_VideoUploadMask = new System.Windows.Forms.CheckedListBox();
            this.label13 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_IgnitionOffDurationTriggersStopRecording)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_EventRecordingDuration)).BeginInit();
            this.flowLayoutPanel_RECEVT.SuspendLayout();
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
            this.LB_COMMAND.Size = new System.Drawing.Size(180, 22);
            this.LB_COMMAND.Text = "Recorder Events Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(549, 16);
            this.LB_DESCRIPTION.Text = "Recorder Events Settings. Used to configure basic settings related to recorder events.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_RECEVT);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 810);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_RECEVT, 0);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(156, 22);
            this.label8.TabIndex = 9;
            this.label8.Text = "Event Recording Time";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(231, 22);
            this.label9.TabIndex = 10;
            this.label9.Text = "Recording Time After Ignition Off";
            // 
            // NUD_IgnitionOffDurationTriggersStopRecording
            // 
            this.NUD_IgnitionOffDurationTriggersStopRecording.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_IgnitionOffDurationTriggersStopRecording.Invalid_Range = "";
            this.NUD_IgnitionOffDurationTriggersStopRecording.Location = new System.Drawing.Point(177, 6);
            this.NUD_IgnitionOffDurationTriggersStopRecording.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NUD_IgnitionOffDurationTriggersStopRecording.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_IgnitionOffDurationTriggersStopRecording.Name = "NUD_IgnitionOffDurationTriggersStopRecording";
            this.NUD_IgnitionOffDurationTriggersStopRecording.Size = new System.Drawing.Size(120, 28);
            this.NUD_IgnitionOffDurationTriggersStopRecording.TabIndex = 22;
            this.NUD_IgnitionOffDurationTriggersStopRecording.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // NUD_EventRecordingDuration
            // 
            this.NUD_EventRecordingDuration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_EventRecordingDuration.Invalid_Range = "";
            this.NUD_EventRecordingDuration.Location = new System.Drawing.Point(253, 6);
            this.NUD_EventRecordingDuration.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NUD_EventRecordingDuration.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.NUD_EventRecordingDuration.Name = "NUD_EventRecordingDuration";
            this.NUD_EventRecordingDuration.Size = new System.Drawing.Size(120, 28);
            this.NUD_EventRecordingDuration.TabIndex = 23;
            this.NUD_EventRecordingDuration.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // flowLayoutPanel_RECEVT
            // 
            this.flowLayoutPanel_RECEVT.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_RECEVT.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_RECEVT.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_RECEVT.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_RECEVT.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_RECEVT.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_RECEVT.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_RECEVT.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_RECEVT.Name = "flowLayoutPanel_RECEVT";
            this.flowLayoutPanel_RECEVT.Size = new System.Drawing.Size(760, 770);
            this.flowLayoutPanel_RECEVT.TabIndex = 32;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.label8);
            this.flp_panel_1.Controls.Add(this.NUD_IgnitionOffDurationTriggersStopRecording);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.label9);
            this.flp_panel_2.Controls.Add(this.NUD_EventRecordingDuration);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.checkPictureEventMask_All);
            this.flp_panel_3.Controls.Add(this.CHECKLB_PictureEventMask);
            this.flp_panel_3.Controls.Add(this.label10);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(760, 179);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.checkVideoEventMask_All);
            this.flp_panel_4.Controls.Add(this.CHECKLB_VideoEventMask);
            this.flp_panel_4.Controls.Add(this.label11);
            this.flp_panel_4.Location = new System.Drawing.Point(0, 219);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(760, 182);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.checkPitureUploadMask_All);
            this.flp_panel_5.Controls.Add(this.CHECKLB_PitureUploadMask);
            this.flp_panel_5.Controls.Add(this.label12);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 401);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(760, 178);
            this.flp_panel_5.TabIndex = 4;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.checkVideoUploadMask_All);
            this.flp_panel_6.Controls.Add(this.CHECKLB_VideoUploadMask);
            this.flp_panel_6.Controls.Add(this.label13);
            this.flp_panel_6.Location = new System.Drawing.Point(0, 579);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(760, 182);
            this.flp_panel_6.TabIndex = 5;
            // 
            // checkPictureEventMask_All
            // 
            this.checkPictureEventMask_All.AutoSize = true;
            this.checkPictureEventMask_All.Location = new System.Drawing.Point(81, 33);
            this.checkPictureEventMask_All.Name = "checkPictureEventMask_All";
            this.checkPictureEventMask_All.Size = new System.Drawing.Size(90, 26);
            this.checkPictureEventMask_All.TabIndex = 31;
            this.checkPictureEventMask_All.Text = "Select All";
            this.checkPictureEventMask_All.UseVisualStyleBackColor = true;
            // 
            // CHECKLB_PictureEventMask
            // 
            this.CHECKLB_PictureEventMask.CheckOnClick = true;
            this.CHECKLB_PictureEventMask.FormattingEnabled = true;
            this.CHECKLB_PictureEventMask.Items.AddRange(new object[] {
            "Ignition on",
            "Ignition off",
            "Power disconnected",
            "Crash",
            "Harsh acceleration",
            "Harsh deceleration",
            "Harsh cornering",
            "Over speed alarm",
            "Function button single-click (panic event)",
            "Function button long-press (SOS alarm)",
            "Geo-fence",
            "Parking safeguard"});
            this.CHECKLB_PictureEventMask.Location = new System.Drawing.Point(175, 8);
            this.CHECKLB_PictureEventMask.Name = "CHECKLB_PictureEventMask";
            this.CHECKLB_PictureEventMask.Size = new System.Drawing.Size(557, 165);
            this.CHECKLB_PictureEventMask.TabIndex = 30;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(33, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(136, 22);
            this.label10.TabIndex = 29;
            this.label10.Text = "Picture Event Mask";
            // 
            // checkVideoEventMask_All
            // 
            this.checkVideoEventMask_All.AutoSize = true;
            this.checkVideoEventMask_All.Location = new System.Drawing.Point(81, 35);
            this.checkVideoEventMask_All.Name = "checkVideoEventMask_All";
            this.checkVideoEventMask_All.Size = new System.Drawing.Size(90, 26);
            this.checkVideoEventMask_All.TabIndex = 32;
            this.checkVideoEventMask_All.Text = "Select All";
            this.checkVideoEventMask_All.UseVisualStyleBackColor = true;
            // 
            // CHECKLB_VideoEventMask
            // 
            this.CHECKLB_VideoEventMask.CheckOnClick = true;
            this.CHECKLB_VideoEventMask.FormattingEnabled = true;
            this.CHECKLB_VideoEventMask.Items.AddRange(new object[] {
            "Ignition on",
            "Ignition off",
            "Power disconnected",
            "Crash",
            "Harsh acceleration",
            "Harsh deceleration",
            "Harsh cornering",
            "Over speed alarm",
            "Function button single-click (panic event)",
            "Function button long-press (SOS alarm)",
            "Geo-fence",
            "Parking safeguard"});
            this.CHECKLB_VideoEventMask.Location = new System.Drawing.Point(175, 10);
            this.CHECKLB_VideoEventMask.Name = "CHECKLB_VideoEventMask";
            this.CHECKLB_VideoEventMask.Size = new System.Drawing.Size(557, 165);
            this.CHECKLB_VideoEventMask.TabIndex = 31;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(40, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(129, 22);
            this.label11.TabIndex = 30;
            this.label11.Text = "Video Event Mask";
            // 
            // checkPitureUploadMask_All
            // 
            this.checkPitureUploadMask_All.AutoSize = true;
            this.checkPitureUploadMask_All.Location = new System.Drawing.Point(82, 32);
            this.checkPitureUploadMask_All.Name = "checkPitureUploadMask_All";
            this.checkPitureUploadMask_All.Size = new System.Drawing.Size(90, 26);
            this.checkPitureUploadMask_All.TabIndex = 33;
            this.checkPitureUploadMask_All.Text = "Select All";
            this.checkPitureUploadMask_All.UseVisualStyleBackColor = true;
            // 
            // CHECKLB_PitureUploadMask
            // 
            this.CHECKLB_PitureUploadMask.CheckOnClick = true;
            this.CHECKLB_PitureUploadMask.FormattingEnabled = true;
            this.CHECKLB_PitureUploadMask.Items.AddRange(new object[] {
            "Ignition on",
            "Ignition off",
            "Power disconnected",
            "Crash",
            "Harsh acceleration",
            "Harsh deceleration",
            "Harsh cornering",
            "Over speed alarm",
            "Function button single-click (panic event)",
            "Function button long-press (SOS alarm)",
            "Geo-fence",
            "Parking safeguard"});
            this.CHECKLB_PitureUploadMask.Location = new System.Drawing.Point(176, 7);
            this.CHECKLB_PitureUploadMask.Name = "CHECKLB_PitureUploadMask";
            this.CHECKLB_PitureUploadMask.Size = new System.Drawing.Size(557, 165);
            this.CHECKLB_PitureUploadMask.TabIndex = 32;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(21, 7);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(149, 22);
            this.label12.TabIndex = 31;
            this.label12.Text = "Picture Upload Mask";
            // 
            // checkVideoUploadMask_All
            // 
            this.checkVideoUploadMask_All.AutoSize = true;
            this.checkVideoUploadMask_All.Location = new System.Drawing.Point(82, 33);
            this.checkVideoUploadMask_All.Name = "checkVideoUploadMask_All";
            this.checkVideoUploadMask_All.Size = new System.Drawing.Size(90, 26);
            this.checkVideoUploadMask_All.TabIndex = 34;
            this.checkVideoUploadMask_All.Text = "Select All";
            this.checkVideoUploadMask_All.UseVisualStyleBackColor = true;
            // 
            // CHECKLB_VideoUploadMask
            // 
            this.CHECKLB_VideoUploadMask.CheckOnClick = true;
            this.CHECKLB_VideoUploadMask.FormattingEnabled = true;
            this.CHECKLB_VideoUploadMask.Items.AddRange(new object[] {
            "Ignition on",
            "Ignition off",
            "Power disconnected",
            "Crash",
            "Harsh acceleration",
            "Harsh deceleration",
            "Harsh cornering",
            "Over speed alarm",
            "Function button single-click (panic event)",
            "Function button long-press (SOS alarm)",
            "Geo-fence",
            "Parking safeguard"});
            this.CHECKLB_VideoUploadMask.Location = new System.Drawing.Point(176, 9);
            this.CHECKLB_VideoUploadMask.Name = "CHECKLB_VideoUploadMask";
            this.CHECKLB_VideoUploadMask.Size = new System.Drawing.Size(557, 165);
            this.CHECKLB_VideoUploadMask.TabIndex = 33;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(28, 8);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(142, 22);
            this.label13.TabIndex = 32;
            this.label13.Text = "Video Upload Mask";
            // 
            // RECEVT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "RECEVT";
            this.Command_Descritpion = "Recorder Events Settings";
            this.Command_Query = "AT@RECEVT?\\password\\,,FFFF$";
            this.Name = "RECEVT";
            this.Size = new System.Drawing.Size(780, 900);
            this.Size_1050 = new System.Drawing.Size(780, 900);
            this.Size_1440 = new System.Drawing.Size(780, 1100);
            this.Size_1920 = new System.Drawing.Size(780, 1220);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_IgnitionOffDurationTriggersStopRecording)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_EventRecordingDuration)).EndInit();
            this.flowLayoutPanel_RECEVT.ResumeLayout(false);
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

        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private NUD NUD_EventRecordingDuration;
        private NUD NUD_IgnitionOffDurationTriggersStopRecording;
        private System.Windows.Forms.CheckBox checkPictureEventMask_All;
        private System.Windows.Forms.CheckedListBox CHECKLB_PictureEventMask;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox checkVideoEventMask_All;
        private System.Windows.Forms.CheckedListBox CHECKLB_VideoEventMask;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox checkPitureUploadMask_All;
        private System.Windows.Forms.CheckedListBox CHECKLB_PitureUploadMask;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox checkVideoUploadMask_All;
        private System.Windows.Forms.CheckedListBox CHECKLB_VideoUploadMask;
        private System.Windows.Forms.Label label13;
        private CFlowLayoutPanel flowLayoutPanel_RECEVT;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
        private CPanel flp_panel_5;
        private CPanel flp_panel_6;
    }
}
