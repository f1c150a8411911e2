using System.Drawing;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    partial class AGPS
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE = new CommandUC.CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.NUD_INTERVAL = new CommandUC.NUD(this.components);
            this.flowLayoutPanel_AGPS = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_INTERVAL)).BeginInit();
            this.flowLayoutPanel_AGPS.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(47, 22);
            this.LB_COMMAND.Text = "AGPS";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(263, 16);
            this.LB_DESCRIPTION.Text = "Assisted GPS. Configure AGPS function.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_AGPS);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 90);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_AGPS, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Alibaba Sans", 10.13f);
            this.label6.Location = new System.Drawing.Point(42, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Mode";
            // 
            // CB_MODE
            // 
            this.CB_MODE.Font = new Font("Alibaba Sans", 10.13f);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable the AGPS function",
            "1-Enable as Offline mode",
            "2-Enable as Online mode"});
            this.CB_MODE.Location = new System.Drawing.Point(99, 5);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(252, 30);
            this.CB_MODE.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Alibaba Sans", 10.13f);
            this.label1.Location = new System.Drawing.Point(37, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Update Interval";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Alibaba Sans", 10.13f);
            this.label2.Location = new System.Drawing.Point(265, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "*3 days";
            // 
            // NUD_INTERVAL
            // 
            this.NUD_INTERVAL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_INTERVAL.Font = new Font("Alibaba Sans", 10.13f);
            this.NUD_INTERVAL.Invalid_Range = "";
            this.NUD_INTERVAL.Location = new System.Drawing.Point(157, 4);
            this.NUD_INTERVAL.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_INTERVAL.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_INTERVAL.Name = "NUD_INTERVAL";
            this.NUD_INTERVAL.Size = new System.Drawing.Size(102, 28);
            this.NUD_INTERVAL.TabIndex = 5;
            this.NUD_INTERVAL.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // flowLayoutPanel_AGPS
            // 
            this.flowLayoutPanel_AGPS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_AGPS.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_AGPS.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_AGPS.Location = new System.Drawing.Point(12, 36);
            this.flowLayoutPanel_AGPS.Name = "flowLayoutPanel_AGPS";
            this.flowLayoutPanel_AGPS.Size = new System.Drawing.Size(740, 48);
            this.flowLayoutPanel_AGPS.TabIndex = 6;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Controls.Add(this.CB_MODE);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Controls.Add(this.NUD_INTERVAL);
            this.flp_panel_2.Location = new System.Drawing.Point(370, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // AGPS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "AGPS";
            this.Command_Descritpion = "Assisted GPS";
            this.Command_Query = "AT@AGPS?\\password\\,,FFFF$";
            this.Font = new Font("Alibaba Sans", 9F);
            this.Name = "AGPS";
            this.Size = new System.Drawing.Size(780, 180);
            this.Size_1050 = new System.Drawing.Size(780, 180);
            this.Size_1440 = new System.Drawing.Size(780, 225);
            this.Size_1920 = new System.Drawing.Size(780, 250);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_INTERVAL)).EndInit();
            this.flowLayoutPanel_AGPS.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private CB CB_MODE;
        private Label label6;
        private Label label1;
        private NUD NUD_INTERVAL;
        private Label label2;
        private FlowLayoutPanel flowLayoutPanel_AGPS;
        private Panel flp_panel_1;
        private Panel flp_panel_2;
    }
}
