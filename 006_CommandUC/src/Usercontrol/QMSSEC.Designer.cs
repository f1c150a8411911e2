using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    partial class QMSSEC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TB_PASSWORD = new TB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(64, 22);
            this.LB_COMMAND.Text = "QMSSEC";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(674, 16);
            this.LB_DESCRIPTION.Text = "QMS Security Settings.Configure the some of the security properties used by terminal for the QMS server.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.label2);
            this.PANEL_CENTER.Controls.Add(this.TB_PASSWORD);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 104);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.TB_PASSWORD, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
            // 
            // TB_PASSWORD
            // 
            this.TB_PASSWORD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_PASSWORD.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_PASSWORD.Location = new System.Drawing.Point(122, 50);
            this.TB_PASSWORD.MaxLength = 15;
            this.TB_PASSWORD.Name = "TB_PASSWORD";
            this.TB_PASSWORD.Size = new System.Drawing.Size(261, 28);
            this.TB_PASSWORD.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(43, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Password";
            // 
            // QMSSEC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "QMSSEC";
            this.Command_Descritpion = "QMS Security Settings";
            this.Command_Query = "AT@QMSSEC?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QMSSEC";
            this.Size = new System.Drawing.Size(780, 194);
            this.Size_1050 = new System.Drawing.Size(780, 194);
            this.Size_1440 = new System.Drawing.Size(780, 224);
            this.Size_1920 = new System.Drawing.Size(780, 254);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label2;
        private TB TB_PASSWORD;
    }
}
