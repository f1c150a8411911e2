namespace CommandUC.ChildForms
{
    partial class DataIDForm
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
            this.PANEL_SINGLE = new System.Windows.Forms.Panel();
            this.PANEL_COMBINED = new System.Windows.Forms.Panel();
            this.PANEL_BOTTOM = new System.Windows.Forms.Panel();
            this.LB_RESULT = new TB(this.components);
            this.BTN_CHECK_ALL = new TButton();
            this.label1 = new System.Windows.Forms.Label();
            this.BTN_CONFIRM = new TButton();
            this.PANEL_BOTTOM.SuspendLayout();
            this.SuspendLayout();
            // 
            // PANEL_SINGLE
            // 
            this.PANEL_SINGLE.AutoScroll = true;
            this.PANEL_SINGLE.Dock = System.Windows.Forms.DockStyle.Top;
            this.PANEL_SINGLE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.PANEL_SINGLE.Location = new System.Drawing.Point(0, 34);
            this.PANEL_SINGLE.Name = "PANEL_SINGLE";
            this.PANEL_SINGLE.Size = new System.Drawing.Size(1050, 231);
            this.PANEL_SINGLE.TabIndex = 2;
            // 
            // PANEL_COMBINED
            // 
            this.PANEL_COMBINED.AutoScroll = true;
            this.PANEL_COMBINED.Dock = System.Windows.Forms.DockStyle.Top;
            this.PANEL_COMBINED.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.PANEL_COMBINED.Location = new System.Drawing.Point(0, 265);
            this.PANEL_COMBINED.Name = "PANEL_COMBINED";
            this.PANEL_COMBINED.Size = new System.Drawing.Size(1050, 231);
            this.PANEL_COMBINED.TabIndex = 3;
            // 
            // PANEL_BOTTOM
            // 
            this.PANEL_BOTTOM.Controls.Add(this.LB_RESULT);
            this.PANEL_BOTTOM.Controls.Add(this.BTN_CHECK_ALL);
            this.PANEL_BOTTOM.Controls.Add(this.label1);
            this.PANEL_BOTTOM.Controls.Add(this.BTN_CONFIRM);
            this.PANEL_BOTTOM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PANEL_BOTTOM.Location = new System.Drawing.Point(0, 496);
            this.PANEL_BOTTOM.Name = "PANEL_BOTTOM";
            this.PANEL_BOTTOM.Size = new System.Drawing.Size(1050, 105);
            this.PANEL_BOTTOM.TabIndex = 4;
            // 
            // LB_RESULT
            // 
            this.LB_RESULT.BackColor = System.Drawing.Color.White;
            this.LB_RESULT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LB_RESULT.Font = new System.Drawing.Font("Arial", 10.13F, System.Drawing.FontStyle.Italic);
            this.LB_RESULT.IsBanComma = true;
            this.LB_RESULT.IsDataIDs = false;
            this.LB_RESULT.Location = new System.Drawing.Point(150, 15);
            this.LB_RESULT.Multiline = true;
            this.LB_RESULT.Name = "LB_RESULT";
            this.LB_RESULT.Range_Format = "";
            this.LB_RESULT.ReadOnly = true;
            this.LB_RESULT.Size = new System.Drawing.Size(772, 84);
            this.LB_RESULT.TabIndex = 14;
            // 
            // BTN_CHECK_ALL
            // 
            this.BTN_CHECK_ALL.EnterBackColor = System.Drawing.Color.FromArgb(11, 82, 138);
            this.BTN_CHECK_ALL.EnterForeColor = System.Drawing.Color.White;
            this.BTN_CHECK_ALL.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.BTN_CHECK_ALL.FlatAppearance.BorderSize = 0;
            this.BTN_CHECK_ALL.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_CHECK_ALL.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_CHECK_ALL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_CHECK_ALL.Font = new System.Drawing.Font("Alibaba Sans", 9.5F);
            this.BTN_CHECK_ALL.HoverBackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.BTN_CHECK_ALL.HoverForeColor = System.Drawing.Color.White;
            this.BTN_CHECK_ALL.Location = new System.Drawing.Point(930, 18);
            this.BTN_CHECK_ALL.Name = "BTN_CHECK_ALL";
            this.BTN_CHECK_ALL.PressBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_CHECK_ALL.PressForeColor = System.Drawing.Color.White;
            this.BTN_CHECK_ALL.Radius = 4;
            this.BTN_CHECK_ALL.Size = new System.Drawing.Size(85, 30);
            this.BTN_CHECK_ALL.TabIndex = 12;
            this.BTN_CHECK_ALL.Text = "Check All";
            this.BTN_CHECK_ALL.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 10.13F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 18);
            this.label1.TabIndex = 10;
            this.label1.Text = "Selected Data IDs:";
            // 
            // BTN_CONFIRM
            // 
            this.BTN_CONFIRM.EnterBackColor = System.Drawing.Color.FromArgb(11, 82, 138);
            this.BTN_CONFIRM.EnterForeColor = System.Drawing.Color.White;
            this.BTN_CONFIRM.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.BTN_CONFIRM.FlatAppearance.BorderSize = 0;
            this.BTN_CONFIRM.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_CONFIRM.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_CONFIRM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_CONFIRM.Font = new System.Drawing.Font("Alibaba Sans", 9.5F);
            this.BTN_CONFIRM.HoverBackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.BTN_CONFIRM.HoverForeColor = System.Drawing.Color.White;
            this.BTN_CONFIRM.Location = new System.Drawing.Point(930, 64);
            this.BTN_CONFIRM.Name = "BTN_CONFIRM";
            this.BTN_CONFIRM.PressBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_CONFIRM.PressForeColor = System.Drawing.Color.White;
            this.BTN_CONFIRM.Radius = 4;
            this.BTN_CONFIRM.Size = new System.Drawing.Size(85, 30);
            this.BTN_CONFIRM.TabIndex = 9;
            this.BTN_CONFIRM.Text = "Confirm";
            this.BTN_CONFIRM.UseVisualStyleBackColor = true;
            // 
            // DataIDForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1050, 601);
            this.Controls.Add(this.PANEL_BOTTOM);
            this.Controls.Add(this.PANEL_COMBINED);
            this.Controls.Add(this.PANEL_SINGLE);
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataIDForm";
            this.Padding = new System.Windows.Forms.Padding(0, 34, 0, 0);
            this.ShowLogo = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Data IDs Selection";
            this.TitleFont = new System.Drawing.Font("Alibaba Sans", 10F, System.Drawing.FontStyle.Bold);
            this.PANEL_BOTTOM.ResumeLayout(false);
            this.PANEL_BOTTOM.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel PANEL_SINGLE;
        private System.Windows.Forms.Panel PANEL_COMBINED;
        private System.Windows.Forms.Panel PANEL_BOTTOM;
        private System.Windows.Forms.Label label1;
        private TButton BTN_CONFIRM;
        private TButton BTN_CHECK_ALL;
        private TB LB_RESULT;
    }
}
