/*
 * Asks whether to keep the tool's current protocol version or switch to the one found in an
 * imported configuration file. It reports the choice through DialogResult: OK means keep, Yes
 * means switch. When isSwitchEnabled is false, the switch button is greyed and disabled, so only
 * keeping is possible.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanmeTec.ChildForms
{
    public class frmSwitchVersion : CommandUC.TForm
    {
        private System.ComponentModel.IContainer components = null;
        private Button BTN_KEEP;
        private Button BTN_SWITCH;
        private Label label1;
        private Label LAB_T1;
        private Label LAB_T2;
        private Label label4;

        public frmSwitchVersion(string importedProtocolVersion, bool isSwitchEnabled = true)
        {
            this.InitializeComponent();
            // Appends to the designer text, so with version 3 the label ends "... interface is
            // V3.".
            this.LAB_T1.Text += "V" + CommandUC.Comm.StaticParams.login_protocolver + ".";
            this.LAB_T2.Text += "V" + importedProtocolVersion + ".";
            this.BTN_KEEP.Text = string.Format("[ Keep is as V{0} ]", CommandUC.Comm.StaticParams.login_protocolver);
            this.BTN_SWITCH.Text = string.Format("[ Switch to V{0} ]", importedProtocolVersion);
            this.BTN_KEEP.Click += this.BTN_KEEP_Click;
            this.BTN_SWITCH.Click += this.BTN_SWITCH_Click;
            if (isSwitchEnabled == false)
            {
                // Grey is set only when disabling; the designer's blue stays when switching is
                // allowed.
                this.BTN_SWITCH.BackColor = Color.FromArgb(192, 192, 192);
            }
            this.BTN_SWITCH.Enabled = isSwitchEnabled;
        }

        private void BTN_KEEP_Click(object sender, EventArgs e)
        {
            // OK, not Cancel, stands for keeping the version, so callers must test for Yes to
            // detect a switch.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void BTN_SWITCH_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
            Close();
        }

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
            this.BTN_KEEP = new Button();
            this.BTN_SWITCH = new Button();
            this.label1 = new Label();
            this.LAB_T1 = new Label();
            this.LAB_T2 = new Label();
            this.label4 = new Label();
            this.SuspendLayout();
            // 
            // BTN_KEEP
            // 
            this.BTN_KEEP.BackColor = Color.FromArgb(0, 66, 119);
            this.BTN_KEEP.FlatStyle = FlatStyle.Flat;
            this.BTN_KEEP.Font = new Font("Alibaba Sans", 10.13F);
            this.BTN_KEEP.ForeColor = Color.White;
            this.BTN_KEEP.Location = new Point(88, 207);
            this.BTN_KEEP.Name = "BTN_KEEP";
            this.BTN_KEEP.Size = new Size(140, 33);
            this.BTN_KEEP.TabIndex = 0;
            this.BTN_KEEP.Text = "[ Keep is as V0 ]";
            this.BTN_KEEP.UseVisualStyleBackColor = false;
            // 
            // BTN_SWITCH
            // 
            this.BTN_SWITCH.BackColor = Color.FromArgb(0, 66, 119);
            this.BTN_SWITCH.FlatStyle = FlatStyle.Flat;
            this.BTN_SWITCH.Font = new Font("Alibaba Sans", 10.13F);
            this.BTN_SWITCH.ForeColor = Color.White;
            this.BTN_SWITCH.Location = new Point(247, 207);
            this.BTN_SWITCH.Name = "BTN_SWITCH";
            this.BTN_SWITCH.Size = new Size(140, 33);
            this.BTN_SWITCH.TabIndex = 1;
            this.BTN_SWITCH.Text = "[ Switch to V0 ]";
            this.BTN_SWITCH.UseVisualStyleBackColor = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Alibaba Sans", 10.13F);
            this.label1.Location = new Point(21, 50);
            this.label1.Name = "label1";
            this.label1.Size = new Size(212, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Inconsistent protocol version:";
            // 
            // LAB_T1
            // 
            this.LAB_T1.AutoSize = true;
            this.LAB_T1.Font = new Font("Alibaba Sans", 10.13F);
            this.LAB_T1.Location = new Point(21, 79);
            this.LAB_T1.Name = "LAB_T1";
            this.LAB_T1.Size = new Size(358, 22);
            this.LAB_T1.TabIndex = 3;
            this.LAB_T1.Text = "The protocol version of the current tool interface is ";
            // 
            // LAB_T2
            // 
            this.LAB_T2.AutoSize = true;
            this.LAB_T2.Font = new Font("Alibaba Sans", 10.13F);
            this.LAB_T2.Location = new Point(21, 109);
            this.LAB_T2.Name = "LAB_T2";
            this.LAB_T2.Size = new Size(398, 22);
            this.LAB_T2.TabIndex = 4;
            this.LAB_T2.Text = "The protocol version of the imported configuration file is ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Alibaba Sans", 10.13F);
            this.label4.Location = new Point(21, 158);
            this.label4.Name = "label4";
            this.label4.Size = new Size(429, 22);
            this.label4.TabIndex = 5;
            this.label4.Text = "Which protocol version do you want the tool interface to use?";
            // 
            // frmSwitchVersion
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(490, 266);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.LAB_T2);
            this.Controls.Add(this.LAB_T1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BTN_SWITCH);
            this.Controls.Add(this.BTN_KEEP);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSwitchVersion";
            this.ShowIcon = false;
            this.ShowLogo = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Switch Version";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
