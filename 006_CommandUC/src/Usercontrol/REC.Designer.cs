namespace CommandUC.Usercontrol
{
    partial class REC
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.CB_RecordMode = new CommandUC.CB(this.components);
            this.CB_InteriorCameraOn = new CommandUC.CB(this.components);
            this.CB_RecordAudio = new CommandUC.CB(this.components);
            this.CB_RecordingBeep = new CommandUC.CB(this.components);
            this.CB_VideoQualityofFrontCamera = new CommandUC.CB(this.components);
            this.CB_VideoQualityofInteriorCamera = new CommandUC.CB(this.components);
            this.CB_FrameRate = new CommandUC.CB(this.components);
            this.flowLayoutPanel_REC = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.flp_panel_4 = new CommandUC.CPanel(this.components);
            this.flp_panel_5 = new CommandUC.CPanel(this.components);
            this.flp_panel_6 = new CommandUC.CPanel(this.components);
            this.flp_panel_7 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_REC.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.flp_panel_6.SuspendLayout();
            this.flp_panel_7.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(131, 22);
            this.LB_COMMAND.Text = "Recorder Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(327, 16);
            this.LB_DESCRIPTION.Text = "Recorder Settings. Used to configure the recorder.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_REC);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 220);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_REC, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(124, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Record Mode";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(94, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(137, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Interior Camera On";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(121, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 22);
            this.label3.TabIndex = 4;
            this.label3.Text = "Record Audio";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(114, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(117, 22);
            this.label4.TabIndex = 5;
            this.label4.Text = "Recording Beep";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(213, 22);
            this.label5.TabIndex = 6;
            this.label5.Text = "Video Quality of Front Camera";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(227, 22);
            this.label6.TabIndex = 7;
            this.label6.Text = "Video Quality of Interior Camera";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(136, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(86, 22);
            this.label7.TabIndex = 8;
            this.label7.Text = "Frame Rate";
            // 
            // CB_RecordMode
            // 
            this.CB_RecordMode.DropDownWidth = 121;
            this.CB_RecordMode.FormattingEnabled = true;
            this.CB_RecordMode.Items.AddRange(new object[] {
            "0-Disable recorder",
            "1-Enable recorder"});
            this.CB_RecordMode.Location = new System.Drawing.Point(226, 5);
            this.CB_RecordMode.Name = "CB_RecordMode";
            this.CB_RecordMode.Real_Value = "0";
            this.CB_RecordMode.Size = new System.Drawing.Size(145, 30);
            this.CB_RecordMode.TabIndex = 15;
            // 
            // CB_InteriorCameraOn
            // 
            this.CB_InteriorCameraOn.DropDownWidth = 121;
            this.CB_InteriorCameraOn.FormattingEnabled = true;
            this.CB_InteriorCameraOn.Items.AddRange(new object[] {
            "0-Off",
            "1-On"});
            this.CB_InteriorCameraOn.Location = new System.Drawing.Point(235, 7);
            this.CB_InteriorCameraOn.Name = "CB_InteriorCameraOn";
            this.CB_InteriorCameraOn.Real_Value = "0";
            this.CB_InteriorCameraOn.Size = new System.Drawing.Size(121, 30);
            this.CB_InteriorCameraOn.TabIndex = 16;
            // 
            // CB_RecordAudio
            // 
            this.CB_RecordAudio.DropDownWidth = 121;
            this.CB_RecordAudio.FormattingEnabled = true;
            this.CB_RecordAudio.Items.AddRange(new object[] {
            "0-Off",
            "1-On"});
            this.CB_RecordAudio.Location = new System.Drawing.Point(226, 5);
            this.CB_RecordAudio.Name = "CB_RecordAudio";
            this.CB_RecordAudio.Real_Value = "0";
            this.CB_RecordAudio.Size = new System.Drawing.Size(144, 30);
            this.CB_RecordAudio.TabIndex = 17;
            // 
            // CB_RecordingBeep
            // 
            this.CB_RecordingBeep.DropDownWidth = 121;
            this.CB_RecordingBeep.FormattingEnabled = true;
            this.CB_RecordingBeep.Items.AddRange(new object[] {
            "0-Off",
            "1-On"});
            this.CB_RecordingBeep.Location = new System.Drawing.Point(235, 5);
            this.CB_RecordingBeep.Name = "CB_RecordingBeep";
            this.CB_RecordingBeep.Real_Value = "0";
            this.CB_RecordingBeep.Size = new System.Drawing.Size(121, 30);
            this.CB_RecordingBeep.TabIndex = 18;
            // 
            // CB_VideoQualityofFrontCamera
            // 
            this.CB_VideoQualityofFrontCamera.DropDownWidth = 121;
            this.CB_VideoQualityofFrontCamera.FormattingEnabled = true;
            this.CB_VideoQualityofFrontCamera.Items.AddRange(new object[] {
            "0-Low",
            "1-Medium",
            "2-High"});
            this.CB_VideoQualityofFrontCamera.Location = new System.Drawing.Point(226, 5);
            this.CB_VideoQualityofFrontCamera.Name = "CB_VideoQualityofFrontCamera";
            this.CB_VideoQualityofFrontCamera.Real_Value = "0";
            this.CB_VideoQualityofFrontCamera.Size = new System.Drawing.Size(144, 30);
            this.CB_VideoQualityofFrontCamera.TabIndex = 19;
            // 
            // CB_VideoQualityofInteriorCamera
            // 
            this.CB_VideoQualityofInteriorCamera.DropDownWidth = 121;
            this.CB_VideoQualityofInteriorCamera.FormattingEnabled = true;
            this.CB_VideoQualityofInteriorCamera.Items.AddRange(new object[] {
            "0-Low",
            "1-Medium",
            "2-High"});
            this.CB_VideoQualityofInteriorCamera.Location = new System.Drawing.Point(235, 6);
            this.CB_VideoQualityofInteriorCamera.Name = "CB_VideoQualityofInteriorCamera";
            this.CB_VideoQualityofInteriorCamera.Real_Value = "0";
            this.CB_VideoQualityofInteriorCamera.Size = new System.Drawing.Size(121, 30);
            this.CB_VideoQualityofInteriorCamera.TabIndex = 20;
            // 
            // CB_FrameRate
            // 
            this.CB_FrameRate.DropDownWidth = 121;
            this.CB_FrameRate.FormattingEnabled = true;
            this.CB_FrameRate.Items.AddRange(new object[] {
            "0-Front 30fps and Interior 15fps",
            "1-Front 24fps and Interior 24fps",
            "4-Front 15fps and Interior 15fps"});
            this.CB_FrameRate.Location = new System.Drawing.Point(226, 5);
            this.CB_FrameRate.Name = "CB_FrameRate";
            this.CB_FrameRate.Real_Value = "0";
            this.CB_FrameRate.Size = new System.Drawing.Size(144, 30);
            this.CB_FrameRate.TabIndex = 21;
            // 
            // flowLayoutPanel_REC
            // 
            this.flowLayoutPanel_REC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_REC.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_REC.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_REC.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_REC.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_REC.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_REC.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_REC.Controls.Add(this.flp_panel_7);
            this.flowLayoutPanel_REC.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_REC.Name = "flowLayoutPanel_REC";
            this.flowLayoutPanel_REC.Size = new System.Drawing.Size(760, 170);
            this.flowLayoutPanel_REC.TabIndex = 22;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_RecordMode);
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_InteriorCameraOn);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.CB_RecordAudio);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.CB_RecordingBeep);
            this.flp_panel_4.Controls.Add(this.label4);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.CB_VideoQualityofFrontCamera);
            this.flp_panel_5.Controls.Add(this.label5);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.CB_VideoQualityofInteriorCamera);
            this.flp_panel_6.Controls.Add(this.label6);
            this.flp_panel_6.Location = new System.Drawing.Point(380, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.CB_FrameRate);
            this.flp_panel_7.Controls.Add(this.label7);
            this.flp_panel_7.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_7.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_7.TabIndex = 6;
            // 
            // REC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "REC";
            this.Command_Descritpion = "Recorder Settings";
            this.Command_Query = "AT@REC?\\password\\,,FFFF$";
            this.Name = "REC";
            this.Size = new System.Drawing.Size(780, 310);
            this.Size_1050 = new System.Drawing.Size(780, 310);
            this.Size_1440 = new System.Drawing.Size(780, 450);
            this.Size_1920 = new System.Drawing.Size(780, 480);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_REC.ResumeLayout(false);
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
            this.flp_panel_7.ResumeLayout(false);
            this.flp_panel_7.PerformLayout();
            this.ResumeLayout(false);

        }





        #endregion

        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private CB CB_FrameRate;
        private CB CB_VideoQualityofInteriorCamera;
        private CB CB_VideoQualityofFrontCamera;
        private CB CB_RecordingBeep;
        private CB CB_RecordAudio;
        private CB CB_InteriorCameraOn;
        private CB CB_RecordMode;
        private CFlowLayoutPanel flowLayoutPanel_REC;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
        private CPanel flp_panel_5;
        private CPanel flp_panel_6;
        private CPanel flp_panel_7;
    }
}
