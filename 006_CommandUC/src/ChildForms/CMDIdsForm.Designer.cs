namespace CommandUC.ChildForms
{
    partial class CMDIdsForm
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
            this.BTN_CONFIRM = new TButton();
            this.PAN_BODY = new System.Windows.Forms.Panel();
            this.PAN_List = new System.Windows.Forms.Panel();
            this.BTN_CHECK_ALL = new TButton();
            this.LB_RESULT = new TB(this.components);
            this.PAN_BODY.SuspendLayout();
            this.SuspendLayout();
            // 
            // BTN_CONFIRM
            // 
            this.BTN_CONFIRM.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
            this.BTN_CONFIRM.Location = new System.Drawing.Point(440, 427);
            this.BTN_CONFIRM.Name = "BTN_CONFIRM";
            this.BTN_CONFIRM.PressBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_CONFIRM.PressForeColor = System.Drawing.Color.White;
            this.BTN_CONFIRM.Radius = 4;
            this.BTN_CONFIRM.Size = new System.Drawing.Size(75, 26);
            this.BTN_CONFIRM.TabIndex = 4;
            this.BTN_CONFIRM.Text = "Confirm";
            this.BTN_CONFIRM.UseVisualStyleBackColor = true;
            // 
            // PAN_BODY
            // 
            this.PAN_BODY.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PAN_BODY.AutoScroll = true;
            this.PAN_BODY.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.PAN_BODY.Controls.Add(this.PAN_List);
            this.PAN_BODY.Location = new System.Drawing.Point(14, 46);
            this.PAN_BODY.Name = "PAN_BODY";
            this.PAN_BODY.Size = new System.Drawing.Size(503, 369);
            this.PAN_BODY.TabIndex = 5;
            // 
            // PAN_List
            // 
            this.PAN_List.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PAN_List.AutoScroll = true;
            this.PAN_List.BackColor = System.Drawing.Color.White;
            this.PAN_List.Location = new System.Drawing.Point(2, 2);
            this.PAN_List.Name = "PAN_List";
            this.PAN_List.Size = new System.Drawing.Size(499, 365);
            this.PAN_List.TabIndex = 0;
            // 
            // BTN_CHECK_ALL
            // 
            this.BTN_CHECK_ALL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
            this.BTN_CHECK_ALL.Location = new System.Drawing.Point(319, 427);
            this.BTN_CHECK_ALL.Name = "BTN_CHECK_ALL";
            this.BTN_CHECK_ALL.PressBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_CHECK_ALL.PressForeColor = System.Drawing.Color.White;
            this.BTN_CHECK_ALL.Radius = 4;
            this.BTN_CHECK_ALL.Size = new System.Drawing.Size(85, 26);
            this.BTN_CHECK_ALL.TabIndex = 13;
            this.BTN_CHECK_ALL.Text = "Check All";
            this.BTN_CHECK_ALL.UseVisualStyleBackColor = true;
            // 
            // LB_RESULT
            // 
            this.LB_RESULT.BackColor = System.Drawing.Color.White;
            this.LB_RESULT.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LB_RESULT.FilterBytesofanelement = 0;
            this.LB_RESULT.FilterMaxNumber = 0;
            this.LB_RESULT.FilterSeparator = "";
            this.LB_RESULT.Font = new System.Drawing.Font("Arial", 10.13F, System.Drawing.FontStyle.Italic);
            this.LB_RESULT.IsBanComma = true;
            this.LB_RESULT.IsDataIDs = false;
            this.LB_RESULT.Location = new System.Drawing.Point(14, 422);
            this.LB_RESULT.Multiline = true;
            this.LB_RESULT.Name = "LB_RESULT";
            this.LB_RESULT.Range_Format = "";
            this.LB_RESULT.ReadOnly = true;
            this.LB_RESULT.Size = new System.Drawing.Size(299, 36);
            this.LB_RESULT.TabIndex = 15;
            // 
            // CMDIdsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 466);
            this.Controls.Add(this.LB_RESULT);
            this.Controls.Add(this.BTN_CHECK_ALL);
            this.Controls.Add(this.PAN_BODY);
            this.Controls.Add(this.BTN_CONFIRM);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CMDIdsForm";
            this.ShowLogo = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Stored Commands IDs";
            this.TitleFont = new System.Drawing.Font("Alibaba Sans", 10F, System.Drawing.FontStyle.Bold);
            this.PAN_BODY.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TButton BTN_CONFIRM;
        private System.Windows.Forms.Panel PAN_BODY;
        private System.Windows.Forms.Panel PAN_List;
        private TButton BTN_CHECK_ALL;
        private TB LB_RESULT;
    }
}
