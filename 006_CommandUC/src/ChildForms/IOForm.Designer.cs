namespace CommandUC.ChildForms
{
    partial class IOForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.CB_IO = new CB(this.components);
            this.BTN_ADD = new TButton();
            this.LISTBOX_NUMBER = new System.Windows.Forms.ListBox();
            this.PAN_SERIAL_NUMBER = new System.Windows.Forms.Panel();
            this.BTN_Delete = new TButton();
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
            this.BTN_CONFIRM.Location = new System.Drawing.Point(461, 479);
            this.BTN_CONFIRM.Name = "BTN_CONFIRM";
            this.BTN_CONFIRM.PressBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_CONFIRM.PressForeColor = System.Drawing.Color.White;
            this.BTN_CONFIRM.Radius = 4;
            this.BTN_CONFIRM.Size = new System.Drawing.Size(75, 26);
            this.BTN_CONFIRM.TabIndex = 2;
            this.BTN_CONFIRM.Text = "Confirm";
            this.BTN_CONFIRM.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(16, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(132, 22);
            this.label1.TabIndex = 7;
            this.label1.Text = "IO Mode Selection";
            // 
            // CB_IO
            // 
            this.CB_IO.DropDownWidth = 121;
            this.CB_IO.FormattingEnabled = true;
            this.CB_IO.Items.AddRange(new object[] {
            "01-ID card",
            "02-iButton",
            "03-Bluetooth MAC",
            "10-iButton or DR200",
            "83-Blutooth OUI"});
            this.CB_IO.Location = new System.Drawing.Point(154, 45);
            this.CB_IO.Name = "CB_IO";
            this.CB_IO.Real_Value = "-1";
            this.CB_IO.Size = new System.Drawing.Size(292, 24);
            this.CB_IO.TabIndex = 11;
            // 
            // BTN_ADD
            // 
            this.BTN_ADD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_ADD.EnterBackColor = System.Drawing.Color.FromArgb(11, 82, 138);
            this.BTN_ADD.EnterForeColor = System.Drawing.Color.White;
            this.BTN_ADD.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.BTN_ADD.FlatAppearance.BorderSize = 0;
            this.BTN_ADD.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_ADD.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_ADD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_ADD.Font = new System.Drawing.Font("Alibaba Sans", 9.5F);
            this.BTN_ADD.HoverBackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.BTN_ADD.HoverForeColor = System.Drawing.Color.White;
            this.BTN_ADD.Location = new System.Drawing.Point(461, 45);
            this.BTN_ADD.Name = "BTN_ADD";
            this.BTN_ADD.PressBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_ADD.PressForeColor = System.Drawing.Color.White;
            this.BTN_ADD.Radius = 4;
            this.BTN_ADD.Size = new System.Drawing.Size(75, 26);
            this.BTN_ADD.TabIndex = 12;
            this.BTN_ADD.Text = "Add";
            this.BTN_ADD.UseVisualStyleBackColor = true;
            // 
            // LISTBOX_NUMBER
            // 
            this.LISTBOX_NUMBER.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.LISTBOX_NUMBER.FormattingEnabled = true;
            this.LISTBOX_NUMBER.ItemHeight = 22;
            this.LISTBOX_NUMBER.Location = new System.Drawing.Point(82, 83);
            this.LISTBOX_NUMBER.Name = "LISTBOX_NUMBER";
            this.LISTBOX_NUMBER.Size = new System.Drawing.Size(364, 422);
            this.LISTBOX_NUMBER.TabIndex = 13;
            // 
            // PAN_SERIAL_NUMBER
            // 
            this.PAN_SERIAL_NUMBER.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.PAN_SERIAL_NUMBER.Location = new System.Drawing.Point(55, 83);
            this.PAN_SERIAL_NUMBER.Name = "PAN_SERIAL_NUMBER";
            this.PAN_SERIAL_NUMBER.Size = new System.Drawing.Size(26, 422);
            this.PAN_SERIAL_NUMBER.TabIndex = 14;
            // 
            // BTN_Delete
            // 
            this.BTN_Delete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTN_Delete.EnterBackColor = System.Drawing.Color.FromArgb(11, 82, 138);
            this.BTN_Delete.EnterForeColor = System.Drawing.Color.White;
            this.BTN_Delete.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.BTN_Delete.FlatAppearance.BorderSize = 0;
            this.BTN_Delete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.BTN_Delete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.BTN_Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Delete.Font = new System.Drawing.Font("Alibaba Sans", 9.5F);
            this.BTN_Delete.HoverBackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.BTN_Delete.HoverForeColor = System.Drawing.Color.White;
            this.BTN_Delete.Location = new System.Drawing.Point(461, 85);
            this.BTN_Delete.Name = "BTN_Delete";
            this.BTN_Delete.PressBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.BTN_Delete.PressForeColor = System.Drawing.Color.White;
            this.BTN_Delete.Radius = 4;
            this.BTN_Delete.Size = new System.Drawing.Size(75, 26);
            this.BTN_Delete.TabIndex = 15;
            this.BTN_Delete.Text = "Delete";
            this.BTN_Delete.UseVisualStyleBackColor = true;
            // 
            // IOForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 520);
            this.Controls.Add(this.BTN_Delete);
            this.Controls.Add(this.PAN_SERIAL_NUMBER);
            this.Controls.Add(this.LISTBOX_NUMBER);
            this.Controls.Add(this.BTN_ADD);
            this.Controls.Add(this.CB_IO);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BTN_CONFIRM);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(560, 520);
            this.MinimizeBox = false;
            this.Name = "IOForm";
            this.ShowLogo = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "IDS Settings";
            this.TitleFont = new System.Drawing.Font("Alibaba Sans", 10F, System.Drawing.FontStyle.Bold);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private TButton BTN_CONFIRM;
        private System.Windows.Forms.Label label1;
        private CB CB_IO;
        private TButton BTN_ADD;
        private System.Windows.Forms.ListBox LISTBOX_NUMBER;
        private System.Windows.Forms.Panel PAN_SERIAL_NUMBER;
        private TButton BTN_Delete;
    }
}
