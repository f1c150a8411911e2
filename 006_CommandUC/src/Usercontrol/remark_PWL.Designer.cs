namespace CommandUC.Usercontrol
{
    partial class remark_PWL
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
            this.linkLabelPWL = new System.Windows.Forms.LinkLabel();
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
            this.LB_DESCRIPTION.Text = "Phone Allow List is set on its own page:";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.linkLabelPWL);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 50);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.linkLabelPWL, 0);
            // 
            // linkLabelPWL
            // 
            this.linkLabelPWL.AutoSize = true;
            this.linkLabelPWL.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.linkLabelPWL.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabelPWL.Location = new System.Drawing.Point(435, 12);
            this.linkLabelPWL.Name = "linkLabelPWL";
            this.linkLabelPWL.Size = new System.Drawing.Size(60, 22);
            this.linkLabelPWL.TabIndex = 1;
            this.linkLabelPWL.TabStop = true;
            this.linkLabelPWL.Text = "PWL";
            // 
            // remark_PWL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "remark_PWL";
            this.Command_Descritpion = "Remark";
            this.Command_ReadEnable = false;
            this.Command_SendEnable = false;
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "remark_PWL";
            this.Size = new System.Drawing.Size(780, 100);
            this.Size_1050 = new System.Drawing.Size(780, 100);
            this.Size_1440 = new System.Drawing.Size(780, 110);
            this.Size_1920 = new System.Drawing.Size(780, 120);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.LinkLabel linkLabelPWL;
    }
}
