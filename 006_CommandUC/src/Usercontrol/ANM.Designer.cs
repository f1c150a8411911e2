namespace CommandUC.Usercontrol
{
    partial class ANM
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
            this.flowLayoutPanel_ANM = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.CB_ANM_AlarmID = new CB(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.CB_ANM_Type = new CB(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.TB_ANM_SensorID = new TB(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_ANM.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(43, 22);
            this.LB_COMMAND.Text = "ANM";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(758, 26);
            this.LB_DESCRIPTION.Text = "Angle and Magnet Sensor. Used to configure the Angle Sensor detection.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_ANM);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 130);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_ANM, 0);
            // 
            // flowLayoutPanel_ANM
            // 
            this.flowLayoutPanel_ANM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_ANM.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_ANM.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_ANM.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_ANM.Location = new System.Drawing.Point(20, 41);
            this.flowLayoutPanel_ANM.Name = "flowLayoutPanel_ANM";
            this.flowLayoutPanel_ANM.Size = new System.Drawing.Size(740, 86);
            this.flowLayoutPanel_ANM.TabIndex = 7;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_ANM_AlarmID);
            this.flp_panel_1.Controls.Add(this.label4);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // CB_ANM_AlarmID
            // 
            this.CB_ANM_AlarmID.DropDownWidth = 244;
            this.CB_ANM_AlarmID.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.CB_ANM_AlarmID.FormattingEnabled = true;
            this.CB_ANM_AlarmID.Items.AddRange(new object[] {
            "0",
            "1"});
            this.CB_ANM_AlarmID.Location = new System.Drawing.Point(204, 5);
            this.CB_ANM_AlarmID.Name = "CB_ANM_AlarmID";
            this.CB_ANM_AlarmID.Real_Value = "0";
            this.CB_ANM_AlarmID.Size = new System.Drawing.Size(156, 30);
            this.CB_ANM_AlarmID.TabIndex = 5;
            this.CB_ANM_AlarmID.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label4.Location = new System.Drawing.Point(130, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "Alarm ID";
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_ANM_Type);
            this.flp_panel_2.Controls.Add(this.label5);
            this.flp_panel_2.Location = new System.Drawing.Point(370, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // CB_ANM_Type
            // 
            this.CB_ANM_Type.DropDownWidth = 231;
            this.CB_ANM_Type.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.CB_ANM_Type.FormattingEnabled = true;
            this.CB_ANM_Type.Items.AddRange(new object[] {
            "0-None",
            "11-Escort angle sensor (Bluetooth)",
            "12-Mechatronics angle sensor (Bluetooth)",
            "21-MAG ELA (Bluetooth)"});
            this.CB_ANM_Type.Location = new System.Drawing.Point(204, 5);
            this.CB_ANM_Type.Name = "CB_ANM_Type";
            this.CB_ANM_Type.Real_Value = "0";
            this.CB_ANM_Type.Size = new System.Drawing.Size(156, 30);
            this.CB_ANM_Type.TabIndex = 6;
            this.CB_ANM_Type.Text = "0-None";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label5.Location = new System.Drawing.Point(158, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 22);
            this.label5.TabIndex = 2;
            this.label5.Text = "Type";
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.TB_ANM_SensorID);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // TB_ANM_SensorID
            // 
            this.TB_ANM_SensorID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_ANM_SensorID.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.TB_ANM_SensorID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TB_ANM_SensorID.IsBanComma = true;
            this.TB_ANM_SensorID.IsDataIDs = false;
            this.TB_ANM_SensorID.Location = new System.Drawing.Point(204, 5);
            this.TB_ANM_SensorID.Name = "TB_ANM_SensorID";
            this.TB_ANM_SensorID.Range_Format = "";
            this.TB_ANM_SensorID.Size = new System.Drawing.Size(156, 28);
            this.TB_ANM_SensorID.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label3.Location = new System.Drawing.Point(124, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "Sensor ID";
            // 
            // ANM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "ANM";
            this.Command_Descritpion = "Angle and Magnet Sensor";
            this.Command_Query = "AT@ANM?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "ANM";
            this.Size = new System.Drawing.Size(780, 220);
            this.Size_1050 = new System.Drawing.Size(780, 220);
            this.Size_1440 = new System.Drawing.Size(780, 340);
            this.Size_1920 = new System.Drawing.Size(780, 360);
            this.PANEL_CENTER.ResumeLayout(false);
            this.flowLayoutPanel_ANM.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_ANM;
        private System.Windows.Forms.Panel flp_panel_1;
        private CB CB_ANM_AlarmID;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel flp_panel_3;
        private System.Windows.Forms.Label label3;
        private TB TB_ANM_SensorID;
        private CB CB_ANM_Type;
    }
}
