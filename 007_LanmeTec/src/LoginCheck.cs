/*
 * Shows a borderless Yes/No confirmation dialog over a dimmed owner form. The constructor lays out
 * the controls, shows an OpaqueLayer on the owner and wires the two buttons. Each button stores
 * Yes or No in DialogResult and then closes the form. Closing by any route raises FormClosed,
 * which closes the layer again.
 */
using CommandUC;
using CommandUC.ChildForms;
using System.Windows.Forms;

namespace LanmeTec
{

    /// <summary>
    /// Device-type confirmation dialog. Yes and No set DialogResult to Yes or No respectively
    /// and then close the form.
    /// </summary>
    public class LoginCheck : Form
    {
        /// <summary>
        /// The overlay covering the owner while this dialog exists. It is created in the
        /// constructor and closed from the FormClosed handler.
        /// </summary>
        OpaqueLayer ol = null;
        private System.ComponentModel.IContainer components = null;
        private TButton BTN_OK;
        private TButton BTN_NO;
        private Label LB_SCANNING;

        public LoginCheck(Form owner)
        {
            InitializeComponent();
            Add_OpaqueLayer(owner);
            BTN_NO.Click += BTN_NO_Click;
            BTN_OK.Click += BTN_OK_Click;

            // This handler runs for button closes and every other close, so the owner is not left
            // dimmed.
            this.FormClosed += (sender, e) =>
            {
                Remove_OpaqueLayer();
            };
        }
        private void BTN_NO_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.No;
            this.Close();
        }
        private void BTN_OK_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }
        private void Add_OpaqueLayer(Form control)
        {
            this.ol = new OpaqueLayer(control);
            this.ol.Show();
        }
        private void Remove_OpaqueLayer()
        {
            if (this.ol != null)
            {
                this.ol.Close();
            }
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
            this.BTN_OK = new CommandUC.TButton();
            this.BTN_NO = new CommandUC.TButton();
            this.LB_SCANNING = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // BTN_OK
            // 
            this.BTN_OK.EnterBackColor = System.Drawing.Color.FromArgb(11, 82, 138);
            this.BTN_OK.EnterForeColor = System.Drawing.Color.White;
            this.BTN_OK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.BTN_OK.FlatAppearance.BorderSize = 0;
            this.BTN_OK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_OK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_OK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_OK.Font = new System.Drawing.Font("Arial", 12F);
            this.BTN_OK.HoverBackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.BTN_OK.HoverForeColor = System.Drawing.Color.White;
            this.BTN_OK.Location = new System.Drawing.Point(172, 108);
            this.BTN_OK.Name = "BTN_OK";
            this.BTN_OK.PressBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_OK.PressForeColor = System.Drawing.Color.White;
            this.BTN_OK.Radius = 4;
            this.BTN_OK.Size = new System.Drawing.Size(132, 36);
            this.BTN_OK.TabIndex = 14;
            this.BTN_OK.Text = "Yes";
            this.BTN_OK.UseVisualStyleBackColor = true;
            // 
            // BTN_NO
            // 
            this.BTN_NO.EnterBackColor = System.Drawing.Color.FromArgb(11, 82, 138);
            this.BTN_NO.EnterForeColor = System.Drawing.Color.White;
            this.BTN_NO.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.BTN_NO.FlatAppearance.BorderSize = 0;
            this.BTN_NO.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_NO.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_NO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_NO.Font = new System.Drawing.Font("Arial", 12F);
            this.BTN_NO.HoverBackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.BTN_NO.HoverForeColor = System.Drawing.Color.White;
            this.BTN_NO.Location = new System.Drawing.Point(36, 108);
            this.BTN_NO.Name = "BTN_NO";
            this.BTN_NO.PressBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_NO.PressForeColor = System.Drawing.Color.White;
            this.BTN_NO.Radius = 4;
            this.BTN_NO.Size = new System.Drawing.Size(132, 36);
            this.BTN_NO.TabIndex = 15;
            this.BTN_NO.Text = "No";
            this.BTN_NO.UseVisualStyleBackColor = true;
            // 
            // LB_SCANNING
            // 
            this.LB_SCANNING.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LB_SCANNING.Location = new System.Drawing.Point(42, 17);
            this.LB_SCANNING.Name = "LB_SCANNING";
            this.LB_SCANNING.Size = new System.Drawing.Size(256, 79);
            this.LB_SCANNING.TabIndex = 13;
            this.LB_SCANNING.Text = "The device type connected to COM1 is GV520LG (not GV501LG). Do you want to continue to access it?";
            this.LB_SCANNING.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LoginCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(340, 160);
            this.Controls.Add(this.BTN_OK);
            this.Controls.Add(this.BTN_NO);
            this.Controls.Add(this.LB_SCANNING);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "LoginCheck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LoginCheck1";
            this.ResumeLayout(false);
        }

    }
}
