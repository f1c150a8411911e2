namespace LanmeTec
{
    partial class frmOtherMenuStrip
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.BTN_SendAll = new System.Windows.Forms.Button();
            this.BTN_OnlyChange = new System.Windows.Forms.Button();
            this.BTN_ExportAll = new System.Windows.Forms.Button();
            this.BTN_ExportChange = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // BTN_SendAll
            // 
            this.BTN_SendAll.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_SendAll.FlatAppearance.BorderSize = 0;
            this.BTN_SendAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(51, 166, 209);
            this.BTN_SendAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(51, 166, 209);
            this.BTN_SendAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_SendAll.Font = new System.Drawing.Font("Alibaba Sans", 10.5F);
            this.BTN_SendAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_SendAll.ImageKey = "(无)";
            this.BTN_SendAll.Location = new System.Drawing.Point(0, 0);
            this.BTN_SendAll.Name = "BTN_SendAll";
            this.BTN_SendAll.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_SendAll.Size = new System.Drawing.Size(170, 30);
            this.BTN_SendAll.TabIndex = 30;
            this.BTN_SendAll.Text = "Send All";
            this.BTN_SendAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_SendAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_SendAll.UseVisualStyleBackColor = true;
            // 
            // BTN_OnlyChange
            // 
            this.BTN_OnlyChange.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_OnlyChange.FlatAppearance.BorderSize = 0;
            this.BTN_OnlyChange.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(51, 166, 209);
            this.BTN_OnlyChange.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(51, 166, 209);
            this.BTN_OnlyChange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_OnlyChange.Font = new System.Drawing.Font("Alibaba Sans", 10.5F);
            this.BTN_OnlyChange.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_OnlyChange.ImageKey = "(无)";
            this.BTN_OnlyChange.Location = new System.Drawing.Point(0, 30);
            this.BTN_OnlyChange.Name = "BTN_OnlyChange";
            this.BTN_OnlyChange.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_OnlyChange.Size = new System.Drawing.Size(170, 30);
            this.BTN_OnlyChange.TabIndex = 31;
            this.BTN_OnlyChange.Text = "Only Change";
            this.BTN_OnlyChange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_OnlyChange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_OnlyChange.UseVisualStyleBackColor = true;
            // 
            // BTN_ExportAll
            // 
            this.BTN_ExportAll.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_ExportAll.FlatAppearance.BorderSize = 0;
            this.BTN_ExportAll.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(51, 166, 209);
            this.BTN_ExportAll.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(51, 166, 209);
            this.BTN_ExportAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_ExportAll.Font = new System.Drawing.Font("Alibaba Sans", 10.5F);
            this.BTN_ExportAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_ExportAll.ImageKey = "(无)";
            this.BTN_ExportAll.Location = new System.Drawing.Point(0, 60);
            this.BTN_ExportAll.Name = "BTN_ExportAll";
            this.BTN_ExportAll.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_ExportAll.Size = new System.Drawing.Size(170, 30);
            this.BTN_ExportAll.TabIndex = 32;
            this.BTN_ExportAll.Text = "Export All";
            this.BTN_ExportAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_ExportAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_ExportAll.UseVisualStyleBackColor = true;
            // 
            // BTN_ExportChange
            // 
            this.BTN_ExportChange.Dock = System.Windows.Forms.DockStyle.Top;
            this.BTN_ExportChange.FlatAppearance.BorderSize = 0;
            this.BTN_ExportChange.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(51, 166, 209);
            this.BTN_ExportChange.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(51, 166, 209);
            this.BTN_ExportChange.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_ExportChange.Font = new System.Drawing.Font("Alibaba Sans", 10.5F);
            this.BTN_ExportChange.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_ExportChange.ImageKey = "(无)";
            this.BTN_ExportChange.Location = new System.Drawing.Point(0, 90);
            this.BTN_ExportChange.Name = "BTN_ExportChange";
            this.BTN_ExportChange.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.BTN_ExportChange.Size = new System.Drawing.Size(170, 30);
            this.BTN_ExportChange.TabIndex = 33;
            this.BTN_ExportChange.Text = "Change";
            this.BTN_ExportChange.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN_ExportChange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN_ExportChange.UseVisualStyleBackColor = true;
            // 
            // frmOtherMenuStrip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(170, 195);
            this.Controls.Add(this.BTN_ExportChange);
            this.Controls.Add(this.BTN_ExportAll);
            this.Controls.Add(this.BTN_OnlyChange);
            this.Controls.Add(this.BTN_SendAll);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmOtherMenuStrip";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button BTN_SendAll;
        private System.Windows.Forms.Button BTN_OnlyChange;
        private System.Windows.Forms.Button BTN_ExportAll;
        private System.Windows.Forms.Button BTN_ExportChange;
    }
}
