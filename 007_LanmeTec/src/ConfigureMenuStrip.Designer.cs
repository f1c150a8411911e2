namespace LanmeTec
{
    partial class ConfigureMenuStrip
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button BTN_READALL;
        private System.Windows.Forms.Button BTN_READINITIAL;
        private System.Windows.Forms.Button BTN_EXPORT;
        private System.Windows.Forms.Button BTN_IMPORT;
        private System.Windows.Forms.Button BTN_SENDALL;
        private System.Windows.Forms.Button BTN_OPENFOLDER;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.BTN_READALL = new System.Windows.Forms.Button();
            this.BTN_OPENFOLDER = new System.Windows.Forms.Button();
            this.BTN_SENDALL = new System.Windows.Forms.Button();
            this.BTN_IMPORT = new System.Windows.Forms.Button();
            this.BTN_EXPORT = new System.Windows.Forms.Button();
            this.BTN_READINITIAL = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // BTN_READALL
            // 
            this.BTN_READALL.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_READALL.FlatAppearance.BorderSize = 0;
            this.BTN_READALL.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(163)))), ((int)(((byte)(203)))));
            this.BTN_READALL.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(163)))), ((int)(((byte)(203)))));
            this.BTN_READALL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_READALL.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_READALL.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_READALL.ImageKey = "(无)";
            this.BTN_READALL.Location = new System.Drawing.Point(0, 0);
            this.BTN_READALL.Name = "BTN_READALL";
            this.BTN_READALL.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_READALL.Size = new System.Drawing.Size(100, 21);
            this.BTN_READALL.TabIndex = 1;
            this.BTN_READALL.Text = "Read All";
            this.BTN_READALL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_READALL.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_READALL.UseVisualStyleBackColor = true;
            // 
            // BTN_OPENFOLDER
            // 
            this.BTN_OPENFOLDER.FlatAppearance.BorderSize = 0;
            this.BTN_OPENFOLDER.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(163)))), ((int)(((byte)(203)))));
            this.BTN_OPENFOLDER.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(163)))), ((int)(((byte)(203)))));
            this.BTN_OPENFOLDER.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_OPENFOLDER.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_OPENFOLDER.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_OPENFOLDER.Location = new System.Drawing.Point(-3, 84);
            this.BTN_OPENFOLDER.Name = "BTN_OPENFOLDER";
            this.BTN_OPENFOLDER.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_OPENFOLDER.Size = new System.Drawing.Size(100, 21);
            this.BTN_OPENFOLDER.TabIndex = 13;
            this.BTN_OPENFOLDER.Text = "Open Folder";
            this.BTN_OPENFOLDER.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_OPENFOLDER.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_OPENFOLDER.UseVisualStyleBackColor = true;
            this.BTN_OPENFOLDER.Visible = false;
            // 
            // BTN_SENDALL
            // 
            this.BTN_SENDALL.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_SENDALL.FlatAppearance.BorderSize = 0;
            this.BTN_SENDALL.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(163)))), ((int)(((byte)(203)))));
            this.BTN_SENDALL.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(163)))), ((int)(((byte)(203)))));
            this.BTN_SENDALL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_SENDALL.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_SENDALL.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_SENDALL.Location = new System.Drawing.Point(0, 63);
            this.BTN_SENDALL.Name = "BTN_SENDALL";
            this.BTN_SENDALL.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_SENDALL.Size = new System.Drawing.Size(100, 21);
            this.BTN_SENDALL.TabIndex = 12;
            this.BTN_SENDALL.Text = "Send All";
            this.BTN_SENDALL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_SENDALL.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_SENDALL.UseVisualStyleBackColor = true;
            // 
            // BTN_IMPORT
            // 
            this.BTN_IMPORT.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_IMPORT.FlatAppearance.BorderSize = 0;
            this.BTN_IMPORT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(163)))), ((int)(((byte)(203)))));
            this.BTN_IMPORT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(163)))), ((int)(((byte)(203)))));
            this.BTN_IMPORT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_IMPORT.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_IMPORT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_IMPORT.Location = new System.Drawing.Point(0, 42);
            this.BTN_IMPORT.Name = "BTN_IMPORT";
            this.BTN_IMPORT.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_IMPORT.Size = new System.Drawing.Size(100, 21);
            this.BTN_IMPORT.TabIndex = 11;
            this.BTN_IMPORT.Text = "Import";
            this.BTN_IMPORT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_IMPORT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_IMPORT.UseVisualStyleBackColor = true;
            // 
            // BTN_EXPORT
            // 
            this.BTN_EXPORT.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_EXPORT.FlatAppearance.BorderSize = 0;
            this.BTN_EXPORT.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(163)))), ((int)(((byte)(203)))));
            this.BTN_EXPORT.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(163)))), ((int)(((byte)(203)))));
            this.BTN_EXPORT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_EXPORT.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_EXPORT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_EXPORT.Location = new System.Drawing.Point(0, 21);
            this.BTN_EXPORT.Name = "BTN_EXPORT";
            this.BTN_EXPORT.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_EXPORT.Size = new System.Drawing.Size(100, 21);
            this.BTN_EXPORT.TabIndex = 10;
            this.BTN_EXPORT.Text = "Export";
            this.BTN_EXPORT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_EXPORT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_EXPORT.UseVisualStyleBackColor = true;
            // 
            // BTN_READINITIAL
            // 
            this.BTN_READINITIAL.FlatAppearance.BorderSize = 0;
            this.BTN_READINITIAL.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(163)))), ((int)(((byte)(203)))));
            this.BTN_READINITIAL.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(163)))), ((int)(((byte)(203)))));
            this.BTN_READINITIAL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_READINITIAL.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BTN_READINITIAL.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_READINITIAL.Location = new System.Drawing.Point(-2, 99);
            this.BTN_READINITIAL.Name = "BTN_READINITIAL";
            this.BTN_READINITIAL.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_READINITIAL.Size = new System.Drawing.Size(100, 21);
            this.BTN_READINITIAL.TabIndex = 14;
            this.BTN_READINITIAL.Text = "Read Initial";
            this.BTN_READINITIAL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_READINITIAL.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_READINITIAL.UseVisualStyleBackColor = true;
            this.BTN_READINITIAL.Visible = false;
            // 
            // ConfigureMenuStrip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.BTN_OPENFOLDER);
            this.Controls.Add(this.BTN_SENDALL);
            this.Controls.Add(this.BTN_IMPORT);
            this.Controls.Add(this.BTN_EXPORT);
            this.Controls.Add(this.BTN_READINITIAL);
            this.Controls.Add(this.BTN_READALL);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ConfigureMenuStrip";
            this.Size = new System.Drawing.Size(100, 90);
            this.ResumeLayout(false);
        }
    }
}
