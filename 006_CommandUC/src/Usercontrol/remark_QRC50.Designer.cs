namespace CommandUC.Usercontrol
{
    partial class remark_QRC50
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.linkLabelQRC50 = new System.Windows.Forms.LinkLabel();
            this.PANEL_CENTER.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(66, 22);
            this.LB_COMMAND.Text = "Remark";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(400, 26);
            this.LB_DESCRIPTION.Text = "Location Settings is set on its own page:";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.linkLabelQRC50);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 50);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.linkLabelQRC50, 0);
            // 
            // linkLabelQRC50
            // 
            this.linkLabelQRC50.AutoSize = true;
            this.linkLabelQRC50.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.linkLabelQRC50.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabelQRC50.Location = new System.Drawing.Point(435, 12);
            this.linkLabelQRC50.Name = "linkLabelQRC50";
            this.linkLabelQRC50.Size = new System.Drawing.Size(60, 22);
            this.linkLabelQRC50.TabIndex = 1;
            this.linkLabelQRC50.TabStop = true;
            this.linkLabelQRC50.Text = "QRC50";
            // 
            // remark_QRC50
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "remark_QRC50";
            this.Command_Descritpion = "Remark";
            this.Command_ReadEnable = false;
            this.Command_SendEnable = false;
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "remark_QRC50";
            this.Size = new System.Drawing.Size(780, 100);
            this.Size_1050 = new System.Drawing.Size(780, 100);
            this.Size_1440 = new System.Drawing.Size(780, 110);
            this.Size_1920 = new System.Drawing.Size(780, 120);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.LinkLabel linkLabelQRC50;
    }
}
