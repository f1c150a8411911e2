using CommandUC.Comm;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    partial class SHOCK2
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
            this.CB_MODE = new CommandUC.CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.NUD_THRESHOLD = new CommandUC.NUD(this.components);
            this.NUD_VALIDITY = new CommandUC.NUD(this.components);
            this.NUD_ALARM_INTERVAL = new CommandUC.NUD(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_SHOCK2 = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.flp_panel_4 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_THRESHOLD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_VALIDITY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ALARM_INTERVAL)).BeginInit();
            this.flowLayoutPanel_SHOCK2.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(63, 22);
            this.LB_COMMAND.Text = "SHOCK2";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(727, 16);
            this.LB_DESCRIPTION.Text = "This command is used to detect shock events. Usually refers to a sudden strong vi" +
    "bration in a short period of time.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_SHOCK2);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 146);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_SHOCK2, 0);
            // 
            // CB_MODE
            // 
            this.CB_MODE.DropDownWidth = 121;
            this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
        "0-Disable",
        "1-Enable"});
            this.CB_MODE.Location = new System.Drawing.Point(187, 3);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(121, 30);
            this.CB_MODE.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.125F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(132, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 22);
            this.label1.TabIndex = 3;
            this.label1.Text = "Mode";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label2.Location = new System.Drawing.Point(94, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 22);
            this.label2.TabIndex = 4;
            this.label2.Text = "Threshold";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label3.Location = new System.Drawing.Point(120, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 22);
            this.label3.TabIndex = 5;
            this.label3.Text = "Validity";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label4.Location = new System.Drawing.Point(66, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(105, 22);
            this.label4.TabIndex = 6;
            this.label4.Text = "Alarm Interval";
            // 
            // NUD_THRESHOLD
            // 
            this.NUD_THRESHOLD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_THRESHOLD.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.NUD_THRESHOLD.Invalid_Range = "";
            this.NUD_THRESHOLD.Location = new System.Drawing.Point(180, 6);
            this.NUD_THRESHOLD.Maximum = new decimal(new int[] {
            160,
            0,
            0,
            0});
            this.NUD_THRESHOLD.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.NUD_THRESHOLD.Name = "NUD_THRESHOLD";
            this.NUD_THRESHOLD.Size = new System.Drawing.Size(120, 28);
            this.NUD_THRESHOLD.TabIndex = 7;
            this.NUD_THRESHOLD.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // NUD_VALIDITY
            // 
            this.NUD_VALIDITY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_VALIDITY.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.NUD_VALIDITY.Invalid_Range = "";
            this.NUD_VALIDITY.Location = new System.Drawing.Point(187, 6);
            this.NUD_VALIDITY.Maximum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.NUD_VALIDITY.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_VALIDITY.Name = "NUD_VALIDITY";
            this.NUD_VALIDITY.Size = new System.Drawing.Size(120, 28);
            this.NUD_VALIDITY.TabIndex = 8;
            this.NUD_VALIDITY.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // NUD_ALARM_INTERVAL
            // 
            this.NUD_ALARM_INTERVAL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ALARM_INTERVAL.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.NUD_ALARM_INTERVAL.Invalid_Range = "1-29";
            this.NUD_ALARM_INTERVAL.Location = new System.Drawing.Point(180, 6);
            this.NUD_ALARM_INTERVAL.Maximum = new decimal(new int[] {
            43200,
            0,
            0,
            0});
            this.NUD_ALARM_INTERVAL.Name = "NUD_ALARM_INTERVAL";
            this.NUD_ALARM_INTERVAL.Size = new System.Drawing.Size(120, 28);
            this.NUD_ALARM_INTERVAL.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label5.Location = new System.Drawing.Point(306, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 22);
            this.label5.TabIndex = 10;
            this.label5.Text = "*100 mg";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label6.Location = new System.Drawing.Point(313, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 22);
            this.label6.TabIndex = 11;
            this.label6.Text = "*10 ms";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label7.Location = new System.Drawing.Point(306, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(66, 22);
            this.label7.TabIndex = 12;
            this.label7.Text = "seconds";
            // 
            // flowLayoutPanel_SHOCK2
            // 
            this.flowLayoutPanel_SHOCK2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_SHOCK2.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_SHOCK2.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_SHOCK2.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_SHOCK2.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_SHOCK2.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_SHOCK2.Name = "flowLayoutPanel_SHOCK2";
            this.flowLayoutPanel_SHOCK2.Size = new System.Drawing.Size(760, 90);
            this.flowLayoutPanel_SHOCK2.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE);
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.NUD_THRESHOLD);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Controls.Add(this.label5);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.NUD_VALIDITY);
            this.flp_panel_3.Controls.Add(this.label6);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.NUD_ALARM_INTERVAL);
            this.flp_panel_4.Controls.Add(this.label7);
            this.flp_panel_4.Controls.Add(this.label4);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // SHOCK2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "SHOCK2";
            this.Command_Descritpion = "Shock Detection Extern";
            this.Command_Query = "AT@SHOCK2?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SHOCK2";
            this.Size = new System.Drawing.Size(780, 236);
            this.Size_1050 = new System.Drawing.Size(780, 236);
            this.Size_1440 = new System.Drawing.Size(780, 300);
            this.Size_1920 = new System.Drawing.Size(780, 320);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_THRESHOLD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_VALIDITY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ALARM_INTERVAL)).EndInit();
            this.flowLayoutPanel_SHOCK2.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
        private CB CB_MODE;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private NUD NUD_ALARM_INTERVAL;
        private NUD NUD_VALIDITY;
        private NUD NUD_THRESHOLD;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private CFlowLayoutPanel flowLayoutPanel_SHOCK2;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
    }
}
