using System.ComponentModel;
using System.Windows.Forms;
namespace CommandUC.ChildForms
{
    partial class RealtimeOperation
    {
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region [设计器生成的代码]
        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.PAN_LEFT = new Panel();
            this.PAN_CONTENT = new Panel();
            this.SuspendLayout();
            // 
            // PAN_LEFT
            // 
            this.PAN_LEFT.AutoScroll = true;
            this.PAN_LEFT.Dock = DockStyle.Left;
            this.PAN_LEFT.Location = new System.Drawing.Point(0, 30);
            this.PAN_LEFT.Name = "PAN_LEFT";
            this.PAN_LEFT.Size = new System.Drawing.Size(170, 350);
            this.PAN_LEFT.TabIndex = 0;
            // 
            // PAN_CONTENT
            // 
            this.PAN_CONTENT.Dock = DockStyle.Fill;
            this.PAN_CONTENT.Location = new System.Drawing.Point(170, 30);
            this.PAN_CONTENT.Name = "PAN_CONTENT";
            this.PAN_CONTENT.Size = new System.Drawing.Size(780, 350);
            this.PAN_CONTENT.TabIndex = 1;
            // 
            // RealtimeOperation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 380);
            this.Controls.Add(this.PAN_CONTENT);
            this.Controls.Add(this.PAN_LEFT);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RealtimeOperation";
            this.ShowLogo = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Real-time Operation";
            this.ResumeLayout(false);
        }
        #endregion

        #region [控件]
        Panel PAN_LEFT;
        Panel PAN_CONTENT;

        IContainer components = null;
        #endregion
    }
}
