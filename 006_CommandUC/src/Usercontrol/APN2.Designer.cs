using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    partial class APN2
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;//设计器生成的代码  ctrl+M+O 折叠代码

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
            this.label4 = new System.Windows.Forms.Label();
            this.TB_APN = new CommandUC.TB(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.TB_USERNAME = new CommandUC.TB(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.TB_PASSWORD = new CommandUC.TB(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.CB_AUTH = new CommandUC.CB(this.components);
            this.flowLayoutPanel_APN2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.flp_panel_5 = new System.Windows.Forms.Panel();
            this.CB_Mode = new CommandUC.CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_APN2.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(48, 22);
            this.LB_COMMAND.Text = "APN2";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(805, 16);
            this.LB_DESCRIPTION.Text = "Backup Access Point Name. Configure the backup APN specified by the cellular networ" +
    "k operator via the AT@APN2 command.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_APN2);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 170);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_APN2, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(113, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "APN";
            // 
            // TB_APN
            // 
            this.TB_APN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_APN.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_APN.IsBanComma = true;
            this.TB_APN.IsDataIDs = false;
            this.TB_APN.Location = new System.Drawing.Point(155, 6);
            this.TB_APN.MaxLength = 39;
            this.TB_APN.Name = "TB_APN";
            this.TB_APN.Range_Format = "";
            this.TB_APN.Size = new System.Drawing.Size(200, 28);
            this.TB_APN.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(67, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "User Name";
            // 
            // TB_USERNAME
            // 
            this.TB_USERNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_USERNAME.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_USERNAME.IsBanComma = true;
            this.TB_USERNAME.IsDataIDs = false;
            this.TB_USERNAME.Location = new System.Drawing.Point(155, 6);
            this.TB_USERNAME.MaxLength = 32;
            this.TB_USERNAME.Name = "TB_USERNAME";
            this.TB_USERNAME.Range_Format = "";
            this.TB_USERNAME.Size = new System.Drawing.Size(200, 28);
            this.TB_USERNAME.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(66, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 22);
            this.label5.TabIndex = 2;
            this.label5.Text = "Password";
            // 
            // TB_PASSWORD
            // 
            this.TB_PASSWORD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_PASSWORD.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_PASSWORD.IsBanComma = true;
            this.TB_PASSWORD.IsDataIDs = false;
            this.TB_PASSWORD.Location = new System.Drawing.Point(155, 5);
            this.TB_PASSWORD.MaxLength = 32;
            this.TB_PASSWORD.Name = "TB_PASSWORD";
            this.TB_PASSWORD.Range_Format = "";
            this.TB_PASSWORD.Size = new System.Drawing.Size(200, 28);
            this.TB_PASSWORD.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(40, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(111, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Authentication";
            // 
            // CB_AUTH
            // 
            this.CB_AUTH.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_AUTH.FormattingEnabled = true;
            this.CB_AUTH.Items.AddRange(new object[] {
            "0-None",
            "1-PAP authentication",
            "2-CHAP authentication",
            "3-PAP or CHAP authentication"});
            this.CB_AUTH.Location = new System.Drawing.Point(155, 4);
            this.CB_AUTH.Name = "CB_AUTH";
            this.CB_AUTH.Real_Value = "0";
            this.CB_AUTH.Size = new System.Drawing.Size(200, 30);
            this.CB_AUTH.TabIndex = 4;
            // 
            // flowLayoutPanel_APN2
            // 
            this.flowLayoutPanel_APN2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_APN2.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_APN2.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_APN2.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_APN2.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_APN2.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_APN2.Location = new System.Drawing.Point(12, 33);
            this.flowLayoutPanel_APN2.Name = "flowLayoutPanel_APN2";
            this.flowLayoutPanel_APN2.Size = new System.Drawing.Size(740, 126);
            this.flowLayoutPanel_APN2.TabIndex = 5;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_Mode);
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_1.TabIndex = 1;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.TB_APN);
            this.flp_panel_2.Controls.Add(this.label4);
            this.flp_panel_2.Location = new System.Drawing.Point(370, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_2.TabIndex = 2;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.TB_USERNAME);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_3.TabIndex = 3;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.TB_PASSWORD);
            this.flp_panel_4.Controls.Add(this.label5);
            this.flp_panel_4.Location = new System.Drawing.Point(370, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_4.TabIndex = 4;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.CB_AUTH);
            this.flp_panel_5.Controls.Add(this.label6);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_5.TabIndex = 0;
            // 
            // CB_Mode
            // 
            this.CB_Mode.DropDownWidth = 200;
            this.CB_Mode.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_Mode.FormattingEnabled = true;
            this.CB_Mode.Items.AddRange(new object[] {
            "0-Long-term",
            "1-Short-term"});
            this.CB_Mode.Location = new System.Drawing.Point(155, 4);
            this.CB_Mode.Name = "CB_Mode";
            this.CB_Mode.Real_Value = "0";
            this.CB_Mode.Size = new System.Drawing.Size(200, 30);
            this.CB_Mode.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(102, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Mode";
            // 
            // APN2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "APN2";
            this.Command_Descritpion = "Backup access point name";
            this.Command_Query = "AT@APN2?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "APN2";
            this.Size = new System.Drawing.Size(780, 260);
            this.Size_1050 = new System.Drawing.Size(780, 260);
            this.Size_1440 = new System.Drawing.Size(780, 290);
            this.Size_1920 = new System.Drawing.Size(780, 320);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_APN2.ResumeLayout(false);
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

        private CB CB_AUTH;
        private TB TB_USERNAME;
        private System.Windows.Forms.Label label3;
        private TB TB_PASSWORD;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private TB TB_APN;
        private System.Windows.Forms.Label label4;
        private FlowLayoutPanel flowLayoutPanel_APN2;
        private Panel flp_panel_1;
        private Panel flp_panel_2;
        private Panel flp_panel_3;
        private Panel flp_panel_4;
        private Panel flp_panel_5;
        private CB CB_Mode;
        private System.Windows.Forms.Label label1;
    }
}
