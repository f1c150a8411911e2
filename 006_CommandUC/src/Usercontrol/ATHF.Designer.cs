using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    partial class ATHF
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
            this.CB_Mode = new CommandUC.CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(44, 22);
            this.LB_COMMAND.Text = "ATHF";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(458, 16);
            this.LB_DESCRIPTION.Text = "Anti Theft Detection.  Configure the parameters for Anti-theft detection. ";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.label1);
            this.PANEL_CENTER.Controls.Add(this.CB_Mode);
            this.PANEL_CENTER.Location = new System.Drawing.Point(0, 34);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 108);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_Mode, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label1, 0);
            // 
            // CB_Mode
            // 
            this.CB_Mode.DropDownWidth = 121;
            this.CB_Mode.FormattingEnabled = true;
            this.CB_Mode.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_Mode.Location = new System.Drawing.Point(119, 48);
            this.CB_Mode.Name = "CB_Mode";
            this.CB_Mode.Real_Value = "0";
            this.CB_Mode.Size = new System.Drawing.Size(151, 30);
            this.CB_Mode.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(56, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 22);
            this.label1.TabIndex = 3;
            this.label1.Text = "Mode";
            // 
            // ATHF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "ATHF";
            this.Command_Descritpion = "Anti Theft Detection";
            this.Command_Query = "AT@ATHF?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "ATHF";
            this.Size = new System.Drawing.Size(780, 210);
            this.Size_1050 = new System.Drawing.Size(780, 210);
            this.Size_1440 = new System.Drawing.Size(780, 280);
            this.Size_1920 = new System.Drawing.Size(780, 300);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private CB CB_Mode;
        private System.Windows.Forms.Label label1;
    }
}
