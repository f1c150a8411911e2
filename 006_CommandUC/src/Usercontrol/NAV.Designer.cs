using System.Windows.Forms;
namespace CommandUC.Usercontrol
{
    partial class NAV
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
            this.NUD_AutoExitTime = new CommandUC.NUD(this.components);
            this.flowLayoutPanel_NAV = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_AutoExitTime)).BeginInit();
            this.flowLayoutPanel_NAV.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(39, 22);
            this.LB_COMMAND.Text = "NAV";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(475, 16);
            this.LB_DESCRIPTION.Text = "Navigation Settings. Used to set the parameters of the navigation function.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_NAV);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 90);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_NAV, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(37, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Auto Exit Time";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(265, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "seconds";
            // 
            // NUD_AutoExitTime
            // 
            this.NUD_AutoExitTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_AutoExitTime.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_AutoExitTime.Invalid_Range = "";
            this.NUD_AutoExitTime.Location = new System.Drawing.Point(157, 4);
            this.NUD_AutoExitTime.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.NUD_AutoExitTime.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NUD_AutoExitTime.Name = "NUD_AutoExitTime";
            this.NUD_AutoExitTime.Size = new System.Drawing.Size(102, 28);
            this.NUD_AutoExitTime.TabIndex = 5;
            this.NUD_AutoExitTime.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // flowLayoutPanel_NAV
            // 
            this.flowLayoutPanel_NAV.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_NAV.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_NAV.Location = new System.Drawing.Point(12, 36);
            this.flowLayoutPanel_NAV.Name = "flowLayoutPanel_NAV";
            this.flowLayoutPanel_NAV.Size = new System.Drawing.Size(740, 48);
            this.flowLayoutPanel_NAV.TabIndex = 6;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Controls.Add(this.label2);
            this.flp_panel_1.Controls.Add(this.NUD_AutoExitTime);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_1.TabIndex = 1;
            // 
            // NAV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "NAV";
            this.Command_Descritpion = "Navigation Settings";
            this.Command_Query = "AT@NAV?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "NAV";
            this.Size = new System.Drawing.Size(780, 180);
            this.Size_1050 = new System.Drawing.Size(780, 180);
            this.Size_1440 = new System.Drawing.Size(780, 225);
            this.Size_1920 = new System.Drawing.Size(780, 250);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_AutoExitTime)).EndInit();
            this.flowLayoutPanel_NAV.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private CommandUC.NUD NUD_AutoExitTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_NAV;
        private System.Windows.Forms.Panel flp_panel_1;
    }
}
