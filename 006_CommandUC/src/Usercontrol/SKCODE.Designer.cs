using CommandUC.Comm;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    partial class SKCODE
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
            this.TB_SKCODE = new CommandUC.TB(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(63, 22);
            this.LB_COMMAND.Text = "SKCODE";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(274, 16);
            this.LB_DESCRIPTION.Text = "SK Code Settings. Configure the SK code.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.TB_SKCODE);
            this.PANEL_CENTER.Controls.Add(this.label2);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 92);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.TB_SKCODE, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label2.Location = new System.Drawing.Point(98, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 22);
            this.label2.TabIndex = 6;
            this.label2.Text = "SK Code";
            // 
            // TB_SKCODE
            // 
            this.TB_SKCODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_SKCODE.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.TB_SKCODE.Location = new System.Drawing.Point(174, 43);
            this.TB_SKCODE.MaxLength = 32;
            this.TB_SKCODE.Name = "TB_SKCODE";
            this.TB_SKCODE.Size = new System.Drawing.Size(179, 28);
            this.TB_SKCODE.TabIndex = 7;
            // 
            // SKCODE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "SKCODE";
            this.Command_Descritpion = "SK Code Settings";
            this.Command_Query = "AT@SKCODE?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SKCODE";
            this.Size = new System.Drawing.Size(780, 182);
            this.Size_1050 = new System.Drawing.Size(780, 182);
            this.Size_1440 = new System.Drawing.Size(780, 222);
            this.Size_1920 = new System.Drawing.Size(780, 242);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Label label2;
        private TB TB_SKCODE;
    }
}
