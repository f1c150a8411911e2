/*
 * Sets up a panel with no fields of its own; the constructor only runs layout setup, which sizes
 * the inherited panel, and Dispose releases the components container.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public class QRC84 : UC
    {
        private IContainer components;

        public QRC84()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.PANEL_CENTER.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 230);
            // 
            // QRC84
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QRC84";
            this.Size = new System.Drawing.Size(780, 320);
            Size_1050 = new System.Drawing.Size(780, 320);
            Size_1440 = new System.Drawing.Size(780, 534);
            Size_1920 = new System.Drawing.Size(780, 550);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
