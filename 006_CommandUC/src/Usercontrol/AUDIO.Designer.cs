namespace CommandUC.Usercontrol {
    partial class AUDIO {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_Volume_AUDIO = new CommandUC.CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_APF = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.CB_WelcomeAudioSelection = new CommandUC.CB(this.components);
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.CB_GoodbyeAudioSelection = new CommandUC.CB(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_APF.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(54, 22);
            this.LB_COMMAND.Text = "AUDIO";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(426, 16);
            this.LB_DESCRIPTION.Text = "Audio Settings. Used to set the audio configuration of the terminal.";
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
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label6.Location = new System.Drawing.Point(125, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Volume";
            // 
            // CB_Volume_AUDIO
            // 
            this.CB_Volume_AUDIO.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.CB_Volume_AUDIO.FormattingEnabled = true;
            this.CB_Volume_AUDIO.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.CB_Volume_AUDIO.Location = new System.Drawing.Point(194, 5);
            this.CB_Volume_AUDIO.Name = "CB_Volume_AUDIO";
            this.CB_Volume_AUDIO.Real_Value = "0";
            this.CB_Volume_AUDIO.Size = new System.Drawing.Size(164, 30);
            this.CB_Volume_AUDIO.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(181, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Goodbye Audio Selection";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(182, 22);
            this.label3.TabIndex = 6;
            this.label3.Text = "Welcome Audio Selection";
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
            this.flp_panel_1.Controls.Add(this.CB_Volume_AUDIO);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_WelcomeAudioSelection);
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Location = new System.Drawing.Point(370, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // CB_WelcomeAudioSelection
            // 
            this.CB_WelcomeAudioSelection.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.CB_WelcomeAudioSelection.FormattingEnabled = true;
            this.CB_WelcomeAudioSelection.Items.AddRange(new object[] {
            "1-Welcome 1",
            "2-Welcome 2"});
            this.CB_WelcomeAudioSelection.Location = new System.Drawing.Point(191, 5);
            this.CB_WelcomeAudioSelection.Name = "CB_WelcomeAudioSelection";
            this.CB_WelcomeAudioSelection.Real_Value = "0";
            this.CB_WelcomeAudioSelection.Size = new System.Drawing.Size(164, 30);
            this.CB_WelcomeAudioSelection.TabIndex = 7;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.CB_GoodbyeAudioSelection);
            this.flp_panel_3.Controls.Add(this.label1);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // CB_GoodbyeAudioSelection
            // 
            this.CB_GoodbyeAudioSelection.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.CB_GoodbyeAudioSelection.FormattingEnabled = true;
            this.CB_GoodbyeAudioSelection.Items.AddRange(new object[] {
            "1-Goodbye 1",
            "2-Goodbye 2"});
            this.CB_GoodbyeAudioSelection.Location = new System.Drawing.Point(194, 5);
            this.CB_GoodbyeAudioSelection.Name = "CB_GoodbyeAudioSelection";
            this.CB_GoodbyeAudioSelection.Real_Value = "0";
            this.CB_GoodbyeAudioSelection.Size = new System.Drawing.Size(164, 30);
            this.CB_GoodbyeAudioSelection.TabIndex = 8;
            // 
            // AUDIO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "AUDIO";
            this.Command_Descritpion = "Audio Settings";
            this.Command_Query = "AT@AUDIO?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "AUDIO";
            this.Size = new System.Drawing.Size(780, 210);
            this.Size_1050 = new System.Drawing.Size(780, 210);
            this.Size_1440 = new System.Drawing.Size(780, 230);
            this.Size_1920 = new System.Drawing.Size(780, 260);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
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

        private CB CB_Volume_AUDIO;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_APF;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Panel flp_panel_3;
        private CB CB_WelcomeAudioSelection;
        private CB CB_GoodbyeAudioSelection;
    }
}
