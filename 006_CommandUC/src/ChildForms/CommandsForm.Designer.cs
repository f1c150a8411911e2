using System.Drawing;
using System.Windows.Forms;

namespace CommandUC.ChildForms
{
  partial class CommandsForm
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
      this.PANEL_COMBINED = new Panel();
      this.PANEL_BOTTOM = new Panel();
      this.BTN_CONFIRM = new TButton();
      this.BTN_CHECK_ALL = new TButton();
      this.LB_RESULT = new Label();
      this.label1 = new Label();
      this.panel1 = new Panel();
      this.panel2 = new Panel();
      this.PANEL_BOTTOM.SuspendLayout();
      this.panel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // PANEL_COMBINED
      // 
      this.PANEL_COMBINED.Dock = DockStyle.Top;
      this.PANEL_COMBINED.Font = new Font("Alibaba Sans", 10.13F);
      this.PANEL_COMBINED.Location = new Point(0, 0);
      this.PANEL_COMBINED.Name = "PANEL_COMBINED";
      this.PANEL_COMBINED.Size = new Size(896, 394);
      this.PANEL_COMBINED.TabIndex = 2;
      // 
      // PANEL_BOTTOM
      // 
      this.PANEL_BOTTOM.Controls.Add(this.BTN_CONFIRM);
      this.PANEL_BOTTOM.Controls.Add(this.BTN_CHECK_ALL);
      this.PANEL_BOTTOM.Controls.Add(this.LB_RESULT);
      this.PANEL_BOTTOM.Controls.Add(this.label1);
      this.PANEL_BOTTOM.Dock = DockStyle.Bottom;
      this.PANEL_BOTTOM.Location = new Point(0, 397);
      this.PANEL_BOTTOM.Name = "PANEL_BOTTOM";
      this.PANEL_BOTTOM.Size = new Size(896, 110);
      this.PANEL_BOTTOM.TabIndex = 1;
      // 
      // BTN_CONFIRM
      // 
      this.BTN_CONFIRM.EnterBackColor = Color.FromArgb(11, 82, 138);
      this.BTN_CONFIRM.EnterForeColor = Color.White;
      this.BTN_CONFIRM.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
      this.BTN_CONFIRM.FlatAppearance.BorderSize = 0;
      this.BTN_CONFIRM.FlatAppearance.MouseDownBackColor = Color.Transparent;
      this.BTN_CONFIRM.FlatAppearance.MouseOverBackColor = Color.Transparent;
      this.BTN_CONFIRM.FlatStyle = FlatStyle.Flat;
      this.BTN_CONFIRM.Font = new Font("Alibaba Sans", 9.5F);
      this.BTN_CONFIRM.HoverBackColor = Color.FromArgb(0, 66, 119);
      this.BTN_CONFIRM.HoverForeColor = Color.White;
      this.BTN_CONFIRM.Location = new Point(806, 64);
      this.BTN_CONFIRM.Name = "BTN_CONFIRM";
      this.BTN_CONFIRM.PressBackColor = Color.FromArgb(60, 163, 203);
      this.BTN_CONFIRM.PressForeColor = Color.White;
      this.BTN_CONFIRM.Radius = 4;
      this.BTN_CONFIRM.Size = new Size(75, 26);
      this.BTN_CONFIRM.TabIndex = 3;
      this.BTN_CONFIRM.Text = "Confirm";
      this.BTN_CONFIRM.UseVisualStyleBackColor = true;
      // 
      // BTN_CHECK_ALL
      // 
      this.BTN_CHECK_ALL.EnterBackColor = Color.FromArgb(11, 82, 138);
      this.BTN_CHECK_ALL.EnterForeColor = Color.White;
      this.BTN_CHECK_ALL.FlatAppearance.BorderColor = Color.FromArgb(0, 0, 0, 0);
      this.BTN_CHECK_ALL.FlatAppearance.BorderSize = 0;
      this.BTN_CHECK_ALL.FlatAppearance.MouseDownBackColor = Color.Transparent;
      this.BTN_CHECK_ALL.FlatAppearance.MouseOverBackColor = Color.Transparent;
      this.BTN_CHECK_ALL.FlatStyle = FlatStyle.Flat;
      this.BTN_CHECK_ALL.Font = new Font("Alibaba Sans", 9.5F);
      this.BTN_CHECK_ALL.HoverBackColor = Color.FromArgb(0, 66, 119);
      this.BTN_CHECK_ALL.HoverForeColor = Color.White;
      this.BTN_CHECK_ALL.Location = new Point(806, 18);
      this.BTN_CHECK_ALL.Name = "BTN_CHECK_ALL";
      this.BTN_CHECK_ALL.PressBackColor = Color.FromArgb(60, 163, 203);
      this.BTN_CHECK_ALL.PressForeColor = Color.White;
      this.BTN_CHECK_ALL.Radius = 4;
      this.BTN_CHECK_ALL.Size = new Size(75, 26);
      this.BTN_CHECK_ALL.TabIndex = 2;
      this.BTN_CHECK_ALL.Text = "Check All";
      this.BTN_CHECK_ALL.UseVisualStyleBackColor = true;
      // 
      // LB_RESULT
      // 
      this.LB_RESULT.Font = new Font("Arial", 10.13F, FontStyle.Italic);
      this.LB_RESULT.Location = new Point(163, 15);
      this.LB_RESULT.Name = "LB_RESULT";
      this.LB_RESULT.Size = new Size(637, 87);
      this.LB_RESULT.TabIndex = 1;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new Font("Arial", 10.13F, FontStyle.Bold | FontStyle.Italic);
      this.label1.Location = new Point(8, 14);
      this.label1.Name = "label1";
      this.label1.Size = new Size(149, 16);
      this.label1.TabIndex = 0;
      this.label1.Text = "Selected Commands:";
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.panel2);
      this.panel1.Controls.Add(this.PANEL_COMBINED);
      this.panel1.Controls.Add(this.PANEL_BOTTOM);
      this.panel1.Dock = DockStyle.Fill;
      this.panel1.Location = new Point(0, 34);
      this.panel1.Name = "panel1";
      this.panel1.Size = new Size(896, 507);
      this.panel1.TabIndex = 3;
      // 
      // panel2
      // 
      this.panel2.Dock = DockStyle.Top;
      this.panel2.Location = new Point(0, 394);
      this.panel2.Name = "panel2";
      this.panel2.Size = new Size(896, 1);
      this.panel2.TabIndex = 4;
      // 
      // CommandsForm
      // 
      this.AutoScaleDimensions = new SizeF(7F, 18F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(896, 541);
      this.Controls.Add(this.panel1);
      this.Font = new Font("Alibaba Sans", 9F);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "CommandsForm";
      this.Padding = new Padding(0, 34, 0, 0);
      this.ShowLogo = false;
      this.StartPosition = FormStartPosition.CenterParent;
      this.Text = "Commands Selection";
      this.TitleFont = new Font("Alibaba Sans", 10F, FontStyle.Bold);
      this.PANEL_BOTTOM.ResumeLayout(false);
      this.PANEL_BOTTOM.PerformLayout();
      this.panel1.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private Panel PANEL_BOTTOM;
    private Label label1;
    private Label LB_RESULT;
    private TButton BTN_CONFIRM;
    private TButton BTN_CHECK_ALL;
    private Panel PANEL_COMBINED;
    private Panel panel1;
    private Panel panel2;
  }
}
