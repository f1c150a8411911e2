using CommandUC;
namespace CommandUC.Usercontrol
{
    partial class DSMEVT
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
            this.CB_DSMEVT_EventID2 = new CB(this.components);
            this.NUD_DSMEVT_TriggerSpeed = new NUD(this.components);
            this.NUD_DSMEVT_TriggerDuration = new NUD(this.components);
            this.CB_DSMEVT_Snapshot = new CB(this.components);
            this.CB_DSMEVT_Upload = new CB(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.NUD_SilentDuration2 = new NUD(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_DSMEVT = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.flp_panel_5 = new System.Windows.Forms.Panel();
            this.flp_panel_6 = new System.Windows.Forms.Panel();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DSMEVT_TriggerSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DSMEVT_TriggerDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SilentDuration2)).BeginInit();
            this.flowLayoutPanel_DSMEVT.SuspendLayout();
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
            this.LB_COMMAND.Size = new System.Drawing.Size(65, 22);
            this.LB_COMMAND.Text = "DSMEVT";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(598, 16);
            this.LB_DESCRIPTION.Text = "DSM Events Settings. Used to configure basic settings for driver status alarm eve" +
    "nts detecion.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_DSMEVT);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 180);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_DSMEVT, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(79, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Event ID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(36, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(102, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Trigger Speed";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 22);
            this.label3.TabIndex = 4;
            this.label3.Text = "Trigger Duration";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(69, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 22);
            this.label4.TabIndex = 5;
            this.label4.Text = "Snapshot";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(78, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 22);
            this.label5.TabIndex = 6;
            this.label5.Text = "Upload";
            // 
            // CB_DSMEVT_EventID2
            // 
            this.CB_DSMEVT_EventID2.DropDownWidth = 164;
            this.CB_DSMEVT_EventID2.FormattingEnabled = true;
            this.CB_DSMEVT_EventID2.Items.AddRange(new object[] {
            "1-Eye Close",
            "2-Yawning",
            "3-Distraction",
            "4-Smoking",
            "5-Phone Use"});
            this.CB_DSMEVT_EventID2.Location = new System.Drawing.Point(150, 3);
            this.CB_DSMEVT_EventID2.Name = "CB_DSMEVT_EventID2";
            this.CB_DSMEVT_EventID2.Real_Value = "0";
            this.CB_DSMEVT_EventID2.Size = new System.Drawing.Size(164, 30);
            this.CB_DSMEVT_EventID2.TabIndex = 7;
            // 
            // NUD_DSMEVT_TriggerSpeed
            // 
            this.NUD_DSMEVT_TriggerSpeed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_DSMEVT_TriggerSpeed.Invalid_Range = "";
            this.NUD_DSMEVT_TriggerSpeed.Location = new System.Drawing.Point(144, 5);
            this.NUD_DSMEVT_TriggerSpeed.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.NUD_DSMEVT_TriggerSpeed.Name = "NUD_DSMEVT_TriggerSpeed";
            this.NUD_DSMEVT_TriggerSpeed.Size = new System.Drawing.Size(164, 28);
            this.NUD_DSMEVT_TriggerSpeed.TabIndex = 8;
            this.NUD_DSMEVT_TriggerSpeed.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // NUD_DSMEVT_TriggerDuration
            // 
            this.NUD_DSMEVT_TriggerDuration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_DSMEVT_TriggerDuration.Invalid_Range = "";
            this.NUD_DSMEVT_TriggerDuration.Location = new System.Drawing.Point(150, 6);
            this.NUD_DSMEVT_TriggerDuration.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.NUD_DSMEVT_TriggerDuration.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_DSMEVT_TriggerDuration.Name = "NUD_DSMEVT_TriggerDuration";
            this.NUD_DSMEVT_TriggerDuration.Size = new System.Drawing.Size(164, 28);
            this.NUD_DSMEVT_TriggerDuration.TabIndex = 9;
            this.NUD_DSMEVT_TriggerDuration.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // CB_DSMEVT_Snapshot
            // 
            this.CB_DSMEVT_Snapshot.DropDownWidth = 121;
            this.CB_DSMEVT_Snapshot.FormattingEnabled = true;
            this.CB_DSMEVT_Snapshot.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_DSMEVT_Snapshot.Location = new System.Drawing.Point(150, 6);
            this.CB_DSMEVT_Snapshot.Name = "CB_DSMEVT_Snapshot";
            this.CB_DSMEVT_Snapshot.Real_Value = "0";
            this.CB_DSMEVT_Snapshot.Size = new System.Drawing.Size(164, 30);
            this.CB_DSMEVT_Snapshot.TabIndex = 10;
            // 
            // CB_DSMEVT_Upload
            // 
            this.CB_DSMEVT_Upload.DropDownWidth = 121;
            this.CB_DSMEVT_Upload.FormattingEnabled = true;
            this.CB_DSMEVT_Upload.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_DSMEVT_Upload.Location = new System.Drawing.Point(144, 5);
            this.CB_DSMEVT_Upload.Name = "CB_DSMEVT_Upload";
            this.CB_DSMEVT_Upload.Real_Value = "0";
            this.CB_DSMEVT_Upload.Size = new System.Drawing.Size(164, 30);
            this.CB_DSMEVT_Upload.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(314, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 22);
            this.label6.TabIndex = 12;
            this.label6.Text = "km/h";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(320, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 22);
            this.label7.TabIndex = 13;
            this.label7.Text = "ms";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(27, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(111, 22);
            this.label8.TabIndex = 14;
            this.label8.Text = "Silent Duration";
            // 
            // NUD_SilentDuration2
            // 
            this.NUD_SilentDuration2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_SilentDuration2.Invalid_Range = "";
            this.NUD_SilentDuration2.Location = new System.Drawing.Point(144, 4);
            this.NUD_SilentDuration2.Maximum = new decimal(new int[] {
            30000,
            0,
            0,
            0});
            this.NUD_SilentDuration2.Name = "NUD_SilentDuration2";
            this.NUD_SilentDuration2.Size = new System.Drawing.Size(164, 28);
            this.NUD_SilentDuration2.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(314, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 22);
            this.label9.TabIndex = 16;
            this.label9.Text = "second";
            // 
            // flowLayoutPanel_DSMEVT
            // 
            this.flowLayoutPanel_DSMEVT.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_DSMEVT.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_DSMEVT.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_DSMEVT.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_DSMEVT.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_DSMEVT.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_DSMEVT.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_DSMEVT.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_DSMEVT.Name = "flowLayoutPanel_DSMEVT";
            this.flowLayoutPanel_DSMEVT.Size = new System.Drawing.Size(760, 127);
            this.flowLayoutPanel_DSMEVT.TabIndex = 17;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_DSMEVT_EventID2);
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.NUD_DSMEVT_TriggerSpeed);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Controls.Add(this.label6);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.NUD_DSMEVT_TriggerDuration);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Controls.Add(this.label7);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.NUD_SilentDuration2);
            this.flp_panel_4.Controls.Add(this.label9);
            this.flp_panel_4.Controls.Add(this.label8);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.CB_DSMEVT_Snapshot);
            this.flp_panel_5.Controls.Add(this.label4);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.CB_DSMEVT_Upload);
            this.flp_panel_6.Controls.Add(this.label5);
            this.flp_panel_6.Location = new System.Drawing.Point(380, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // DSMEVT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "DSMEVT";
            this.Command_Descritpion = "DSM Events Settings";
            this.Command_Query = "AT@DSMEVT?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "DSMEVT";
            this.Size = new System.Drawing.Size(780, 270);
            this.Size_1050 = new System.Drawing.Size(780, 270);
            this.Size_1440 = new System.Drawing.Size(780, 370);
            this.Size_1920 = new System.Drawing.Size(780, 400);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DSMEVT_TriggerSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DSMEVT_TriggerDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SilentDuration2)).EndInit();
            this.flowLayoutPanel_DSMEVT.ResumeLayout(false);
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

        private CB CB_DSMEVT_Upload;
        private CB CB_DSMEVT_Snapshot;
        private NUD NUD_DSMEVT_TriggerDuration;
        private NUD NUD_DSMEVT_TriggerSpeed;
        private CB CB_DSMEVT_EventID2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private NUD NUD_SilentDuration2;
        private CFlowLayoutPanel flowLayoutPanel_DSMEVT;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Panel flp_panel_3;
        private System.Windows.Forms.Panel flp_panel_4;
        private System.Windows.Forms.Panel flp_panel_5;
        private System.Windows.Forms.Panel flp_panel_6;
    }
}
