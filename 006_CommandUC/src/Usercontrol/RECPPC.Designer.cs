namespace CommandUC.Usercontrol
{
    partial class RECPPC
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
            this.CB_RECPPC_Mode = new CommandUC.CB(this.components);
            this.CB_FrontCameraPictureResolution = new CommandUC.CB(this.components);
            this.CB_FrontCameraCompressionQuality = new CommandUC.CB(this.components);
            this.CB_InteriorCameraPictureResolution = new CommandUC.CB(this.components);
            this.CB_InteriorCameraCompressionQuality = new CommandUC.CB(this.components);
            this.flowLayoutPanel_RECPPC = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.flp_panel_4 = new CommandUC.CPanel(this.components);
            this.flp_panel_5 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_RECPPC.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(61, 22);
            this.LB_COMMAND.Text = "RECPPC";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(707, 16);
            this.LB_DESCRIPTION.Text = "Recorder Picture Parameter Configuration. Used to configure the event snapthot co" +
    "mpresssion of the recorder.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_RECPPC);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 210);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_RECPPC, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(197, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Mode";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(244, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Front Camera Compression Quality";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(227, 22);
            this.label3.TabIndex = 4;
            this.label3.Text = "Front Camera Picture Resolution";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(241, 22);
            this.label4.TabIndex = 5;
            this.label4.Text = "Interior Camera Picture Resolution";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(0, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(258, 22);
            this.label5.TabIndex = 6;
            this.label5.Text = "Interior Camera Compression Quality";
            // 
            // CB_RECPPC_Mode
            // 
            this.CB_RECPPC_Mode.DropDownWidth = 121;
            this.CB_RECPPC_Mode.FormattingEnabled = true;
            this.CB_RECPPC_Mode.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_RECPPC_Mode.Location = new System.Drawing.Point(249, 4);
            this.CB_RECPPC_Mode.Name = "CB_RECPPC_Mode";
            this.CB_RECPPC_Mode.Real_Value = "0";
            this.CB_RECPPC_Mode.Size = new System.Drawing.Size(121, 30);
            this.CB_RECPPC_Mode.TabIndex = 7;
            // 
            // CB_FrontCameraPictureResolution
            // 
            this.CB_FrontCameraPictureResolution.DropDownWidth = 121;
            this.CB_FrontCameraPictureResolution.FormattingEnabled = true;
            this.CB_FrontCameraPictureResolution.Items.AddRange(new object[] {
            "0-1920*1080",
            "1-1280*720",
            "2-640*360",
            "3-320*180"});
            this.CB_FrontCameraPictureResolution.Location = new System.Drawing.Point(249, 7);
            this.CB_FrontCameraPictureResolution.Name = "CB_FrontCameraPictureResolution";
            this.CB_FrontCameraPictureResolution.Real_Value = "0";
            this.CB_FrontCameraPictureResolution.Size = new System.Drawing.Size(121, 30);
            this.CB_FrontCameraPictureResolution.TabIndex = 8;
            // 
            // CB_FrontCameraCompressionQuality
            // 
            this.CB_FrontCameraCompressionQuality.DropDownWidth = 121;
            this.CB_FrontCameraCompressionQuality.FormattingEnabled = true;
            this.CB_FrontCameraCompressionQuality.Items.AddRange(new object[] {
            "0-Low",
            "1-Middle",
            "2-High"});
            this.CB_FrontCameraCompressionQuality.Location = new System.Drawing.Point(262, 6);
            this.CB_FrontCameraCompressionQuality.Name = "CB_FrontCameraCompressionQuality";
            this.CB_FrontCameraCompressionQuality.Real_Value = "0";
            this.CB_FrontCameraCompressionQuality.Size = new System.Drawing.Size(115, 30);
            this.CB_FrontCameraCompressionQuality.TabIndex = 9;
            // 
            // CB_InteriorCameraPictureResolution
            // 
            this.CB_InteriorCameraPictureResolution.DropDownWidth = 8;
            this.CB_InteriorCameraPictureResolution.FormattingEnabled = true;
            this.CB_InteriorCameraPictureResolution.Items.AddRange(new object[] {
            "1-1280*720",
            "2-640*360",
            "3-320*180"});
            this.CB_InteriorCameraPictureResolution.Location = new System.Drawing.Point(249, 6);
            this.CB_InteriorCameraPictureResolution.Name = "CB_InteriorCameraPictureResolution";
            this.CB_InteriorCameraPictureResolution.Real_Value = "0";
            this.CB_InteriorCameraPictureResolution.Size = new System.Drawing.Size(121, 30);
            this.CB_InteriorCameraPictureResolution.TabIndex = 10;
            // 
            // CB_InteriorCameraCompressionQuality
            // 
            this.CB_InteriorCameraCompressionQuality.DropDownWidth = 121;
            this.CB_InteriorCameraCompressionQuality.FormattingEnabled = true;
            this.CB_InteriorCameraCompressionQuality.Items.AddRange(new object[] {
            "0-Low",
            "1-Middle",
            "2-High"});
            this.CB_InteriorCameraCompressionQuality.Location = new System.Drawing.Point(262, 7);
            this.CB_InteriorCameraCompressionQuality.Name = "CB_InteriorCameraCompressionQuality";
            this.CB_InteriorCameraCompressionQuality.Real_Value = "0";
            this.CB_InteriorCameraCompressionQuality.Size = new System.Drawing.Size(115, 30);
            this.CB_InteriorCameraCompressionQuality.TabIndex = 11;
            // 
            // flowLayoutPanel_RECPPC
            // 
            this.flowLayoutPanel_RECPPC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_RECPPC.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_RECPPC.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_RECPPC.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_RECPPC.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_RECPPC.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_RECPPC.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_RECPPC.Name = "flowLayoutPanel_RECPPC";
            this.flowLayoutPanel_RECPPC.Size = new System.Drawing.Size(760, 128);
            this.flowLayoutPanel_RECPPC.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_RECPPC_Mode);
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_FrontCameraCompressionQuality);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.CB_FrontCameraPictureResolution);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.CB_InteriorCameraCompressionQuality);
            this.flp_panel_4.Controls.Add(this.label5);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.CB_InteriorCameraPictureResolution);
            this.flp_panel_5.Controls.Add(this.label4);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // RECPPC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "RECPPC";
            this.Command_Descritpion = "Recorder Picture Parameter Configuration";
            this.Command_Query = "AT@RECPPC?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "RECPPC";
            this.Size = new System.Drawing.Size(780, 300);
            this.Size_1050 = new System.Drawing.Size(780, 300);
            this.Size_1440 = new System.Drawing.Size(780, 420);
            this.Size_1920 = new System.Drawing.Size(780, 450);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_RECPPC.ResumeLayout(false);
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
            this.ResumeLayout(false);

        }

        #endregion
        private CB CB_InteriorCameraCompressionQuality;
        private CB CB_InteriorCameraPictureResolution;
        private CB CB_FrontCameraCompressionQuality;
        private CB CB_FrontCameraPictureResolution;
        private CB CB_RECPPC_Mode;
        private global::CommandUC.CFlowLayoutPanel flowLayoutPanel_RECPPC;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
        private CPanel flp_panel_5;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
