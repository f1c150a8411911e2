namespace ServerPlatform.ChildForms
{
    partial class frmForwardConfig
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgv_Config;
        private System.Windows.Forms.Label lblProtocol;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.ComboBox cmbProtocol;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Label lblIPAddress;
        private System.Windows.Forms.TextBox txtIPAddress;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsmi_Delete;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtName;
        private TButton btnAdd;
        private TButton btnSave;
        private System.Windows.Forms.Label label2;
        private SWITCH CK_Enable;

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
            System.Windows.Forms.DataGridViewCellStyle alternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblIPAddress = new System.Windows.Forms.Label();
            this.txtIPAddress = new System.Windows.Forms.TextBox();
            this.lblProtocol = new System.Windows.Forms.Label();
            this.lblPort = new System.Windows.Forms.Label();
            this.cmbProtocol = new System.Windows.Forms.ComboBox();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.dgv_Config = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAdd = new TButton();
            this.btnSave = new TButton();
            this.label2 = new System.Windows.Forms.Label();
            this.CK_Enable = new SWITCH();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Config)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 16);
            this.label1.TabIndex = 12;
            this.label1.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(56, 45);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(101, 23);
            this.txtName.TabIndex = 13;
            // 
            // lblIPAddress
            // 
            this.lblIPAddress.AutoSize = true;
            this.lblIPAddress.Location = new System.Drawing.Point(30, 88);
            this.lblIPAddress.Name = "lblIPAddress";
            this.lblIPAddress.Size = new System.Drawing.Size(20, 16);
            this.lblIPAddress.TabIndex = 10;
            this.lblIPAddress.Text = "IP";
            // 
            // txtIPAddress
            // 
            this.txtIPAddress.Location = new System.Drawing.Point(56, 85);
            this.txtIPAddress.Name = "txtIPAddress";
            this.txtIPAddress.Size = new System.Drawing.Size(101, 23);
            this.txtIPAddress.TabIndex = 11;
            this.txtIPAddress.Text = "127.0.0.1";
            // 
            // lblProtocol
            // 
            this.lblProtocol.AutoSize = true;
            this.lblProtocol.Location = new System.Drawing.Point(169, 48);
            this.lblProtocol.Name = "lblProtocol";
            this.lblProtocol.Size = new System.Drawing.Size(95, 16);
            this.lblProtocol.TabIndex = 6;
            this.lblProtocol.Text = "Protocol Type";
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(230, 88);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(34, 16);
            this.lblPort.TabIndex = 5;
            this.lblPort.Text = "Port";
            // 
            // cmbProtocol
            // 
            this.cmbProtocol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProtocol.FormattingEnabled = true;
            this.cmbProtocol.Items.AddRange(new object[] {
            "TCP",
            "UDP"});
            this.cmbProtocol.Location = new System.Drawing.Point(270, 45);
            this.cmbProtocol.Name = "cmbProtocol";
            this.cmbProtocol.Size = new System.Drawing.Size(101, 24);
            this.cmbProtocol.TabIndex = 7;
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(270, 85);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(101, 23);
            this.txtPort.TabIndex = 8;
            this.txtPort.Text = "0";
            // 
            // dgv_Config
            // 
            this.dgv_Config.AllowUserToAddRows = false;
            this.dgv_Config.AllowUserToDeleteRows = false;
            this.dgv_Config.AllowUserToOrderColumns = true;
            alternatingStyle.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
            this.dgv_Config.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dgv_Config.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_Config.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Config.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgv_Config.BackgroundColor = System.Drawing.Color.White;
            this.dgv_Config.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgv_Config.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgv_Config.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            headerStyle.Font = new System.Drawing.Font("Arial", 10F);
            headerStyle.ForeColor = System.Drawing.Color.White;
            headerStyle.SelectionBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            headerStyle.SelectionForeColor = System.Drawing.Color.White;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Config.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgv_Config.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("Arial", 10F);
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Config.DefaultCellStyle = cellStyle;
            this.dgv_Config.EnableHeadersVisualStyles = false;
            this.dgv_Config.GridColor = System.Drawing.Color.White;
            this.dgv_Config.Location = new System.Drawing.Point(3, 121);
            this.dgv_Config.Name = "dgv_Config";
            this.dgv_Config.ReadOnly = true;
            this.dgv_Config.RowHeadersVisible = false;
            this.dgv_Config.RowTemplate.Height = 23;
            this.dgv_Config.Size = new System.Drawing.Size(633, 155);
            this.dgv_Config.TabIndex = 0;
            this.dgv_Config.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dv_Config_CellMouseClick);
            this.dgv_Config.DoubleClick += new System.EventHandler(this.dv_Config_DoubleClick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_Delete});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Size = new System.Drawing.Size(114, 26);
            // 
            // tsmi_Delete
            // 
            this.tsmi_Delete.Name = "tsmi_Delete";
            this.tsmi_Delete.Size = new System.Drawing.Size(113, 22);
            this.tsmi_Delete.Text = "Delete";
            this.tsmi_Delete.Click += new System.EventHandler(this.tsmi_Delete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.EnterBackColor = System.Drawing.Color.FromArgb(11, 82, 138);
            this.btnAdd.EnterForeColor = System.Drawing.Color.White;
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.HoverBackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.btnAdd.HoverForeColor = System.Drawing.Color.White;
            this.btnAdd.Location = new System.Drawing.Point(521, 85);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PressBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.btnAdd.PressForeColor = System.Drawing.Color.White;
            this.btnAdd.Radius = 4;
            this.btnAdd.Size = new System.Drawing.Size(104, 23);
            this.btnAdd.TabIndex = 27;
            this.btnAdd.Text = "Add Server";
            this.btnAdd.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.EnterBackColor = System.Drawing.Color.FromArgb(11, 82, 138);
            this.btnSave.EnterForeColor = System.Drawing.Color.White;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.HoverBackColor = System.Drawing.Color.FromArgb(0, 66, 119);
            this.btnSave.HoverForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(521, 284);
            this.btnSave.Name = "btnSave";
            this.btnSave.PressBackColor = System.Drawing.Color.FromArgb(60, 163, 203);
            this.btnSave.PressForeColor = System.Drawing.Color.White;
            this.btnSave.Radius = 4;
            this.btnSave.Size = new System.Drawing.Size(104, 23);
            this.btnSave.TabIndex = 28;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(388, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 16);
            this.label2.TabIndex = 29;
            this.label2.Text = "Enable";
            // 
            // CK_Enable
            // 
            this.CK_Enable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.CK_Enable.Checked = true;
            this.CK_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CK_Enable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CK_Enable.Location = new System.Drawing.Point(450, 53);
            this.CK_Enable.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CK_Enable.Name = "CK_Enable";
            this.CK_Enable.Size = new System.Drawing.Size(22, 14);
            this.CK_Enable.TabIndex = 30;
            // 
            // frmForwardConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 318);
            this.Controls.Add(this.CK_Enable);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgv_Config);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblIPAddress);
            this.Controls.Add(this.txtIPAddress);
            this.Controls.Add(this.lblProtocol);
            this.Controls.Add(this.txtPort);
            this.Controls.Add(this.cmbProtocol);
            this.Controls.Add(this.lblPort);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmForwardConfig";
            this.ShowLogo = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Forward Setting";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Config)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
