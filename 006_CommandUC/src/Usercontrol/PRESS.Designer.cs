namespace CommandUC.Usercontrol
{
    partial class PRESS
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE = new CommandUC.CB(this.components);
            this.NUD_LOW_PRESSURE = new CommandUC.NUD(this.components);
            this.NUD_HIGH_PRESSURE = new CommandUC.NUD(this.components);
            this.NUD_ALARM_VALIDITY = new CommandUC.NUD(this.components);
            this.NUD_ALARM_INTERVAL = new CommandUC.NUD(this.components);
            this.flowLayoutPanel_PRESS = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.flp_panel_4 = new CommandUC.CPanel(this.components);
            this.flp_panel_5 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOW_PRESSURE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HIGH_PRESSURE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ALARM_VALIDITY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ALARM_INTERVAL)).BeginInit();
            this.flowLayoutPanel_PRESS.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(52, 22);
            this.LB_COMMAND.Text = "PRESS";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(341, 16);
            this.LB_DESCRIPTION.Text = "Pressure Detection.Configure the pressure detection";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_PRESS);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 190);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);          
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_PRESS, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(193, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mode";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(141, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(99, 22);
            this.label3.TabIndex = 3;
            this.label3.Text = "Low Pressure";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(138, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 22);
            this.label4.TabIndex = 4;
            this.label4.Text = "High Pressure";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(136, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 22);
            this.label5.TabIndex = 5;
            this.label5.Text = "Alarm Validity";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(135, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(105, 22);
            this.label6.TabIndex = 6;
            this.label6.Text = "Alarm Interval";
            // 
            // CB_MODE
            // 
            this.CB_MODE.DropDownWidth = 121;
            this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_MODE.Location = new System.Drawing.Point(248, 4);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "-1";
            this.CB_MODE.Size = new System.Drawing.Size(121, 30);
            this.CB_MODE.TabIndex = 7;
            // 
            // NUD_LOW_PRESSURE
            // 
            this.NUD_LOW_PRESSURE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_LOW_PRESSURE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_LOW_PRESSURE.Invalid_Range = "";
            this.NUD_LOW_PRESSURE.Location = new System.Drawing.Point(248, 6);
            this.NUD_LOW_PRESSURE.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.NUD_LOW_PRESSURE.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.NUD_LOW_PRESSURE.Name = "NUD_LOW_PRESSURE";
            this.NUD_LOW_PRESSURE.Size = new System.Drawing.Size(120, 28);
            this.NUD_LOW_PRESSURE.TabIndex = 8;
            this.NUD_LOW_PRESSURE.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // NUD_HIGH_PRESSURE
            // 
            this.NUD_HIGH_PRESSURE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_HIGH_PRESSURE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_HIGH_PRESSURE.Invalid_Range = "";
            this.NUD_HIGH_PRESSURE.Location = new System.Drawing.Point(249, 6);
            this.NUD_HIGH_PRESSURE.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.NUD_HIGH_PRESSURE.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.NUD_HIGH_PRESSURE.Name = "NUD_HIGH_PRESSURE";
            this.NUD_HIGH_PRESSURE.Size = new System.Drawing.Size(120, 28);
            this.NUD_HIGH_PRESSURE.TabIndex = 9;
            this.NUD_HIGH_PRESSURE.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // NUD_ALARM_VALIDITY
            // 
            this.NUD_ALARM_VALIDITY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ALARM_VALIDITY.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_ALARM_VALIDITY.Invalid_Range = "";
            this.NUD_ALARM_VALIDITY.Location = new System.Drawing.Point(248, 6);
            this.NUD_ALARM_VALIDITY.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.NUD_ALARM_VALIDITY.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_ALARM_VALIDITY.Name = "NUD_ALARM_VALIDITY";
            this.NUD_ALARM_VALIDITY.Size = new System.Drawing.Size(120, 28);
            this.NUD_ALARM_VALIDITY.TabIndex = 10;
            this.NUD_ALARM_VALIDITY.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // NUD_ALARM_INTERVAL
            // 
            this.NUD_ALARM_INTERVAL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ALARM_INTERVAL.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NUD_ALARM_INTERVAL.Invalid_Range = "1-29";
            this.NUD_ALARM_INTERVAL.Location = new System.Drawing.Point(248, 6);
            this.NUD_ALARM_INTERVAL.Maximum = new decimal(new int[] {
            43200,
            0,
            0,
            0});
            this.NUD_ALARM_INTERVAL.Name = "NUD_ALARM_INTERVAL";
            this.NUD_ALARM_INTERVAL.Size = new System.Drawing.Size(120, 28);
            this.NUD_ALARM_INTERVAL.TabIndex = 11;
            // 
            // flowLayoutPanel_PRESS
            // 
            this.flowLayoutPanel_PRESS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_PRESS.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_PRESS.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_PRESS.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_PRESS.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_PRESS.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_PRESS.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_PRESS.Name = "flowLayoutPanel_PRESS";
            this.flowLayoutPanel_PRESS.Size = new System.Drawing.Size(760, 128);
            this.flowLayoutPanel_PRESS.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE);
            this.flp_panel_1.Controls.Add(this.label2);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.NUD_LOW_PRESSURE);
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.NUD_HIGH_PRESSURE);
            this.flp_panel_3.Controls.Add(this.label4);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.NUD_ALARM_VALIDITY);
            this.flp_panel_4.Controls.Add(this.label5);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.NUD_ALARM_INTERVAL);
            this.flp_panel_5.Controls.Add(this.label6);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // PRESS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "PRESS";
            this.Command_Descritpion = "Pressure Detection";
            this.Command_Query = "AT@PRESS?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PRESS";
            this.Size = new System.Drawing.Size(780, 280);
            this.Size_1050 = new System.Drawing.Size(780, 280);
            this.Size_1440 = new System.Drawing.Size(780, 310);
            this.Size_1920 = new System.Drawing.Size(780, 340);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOW_PRESSURE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HIGH_PRESSURE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ALARM_VALIDITY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ALARM_INTERVAL)).EndInit();
            this.flowLayoutPanel_PRESS.ResumeLayout(false);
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

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private NUD NUD_ALARM_INTERVAL;
        private NUD NUD_ALARM_VALIDITY;
        private NUD NUD_HIGH_PRESSURE;
        private NUD NUD_LOW_PRESSURE;
        private CB CB_MODE;
        private CFlowLayoutPanel flowLayoutPanel_PRESS;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
        private CPanel flp_panel_5;
    }
}
