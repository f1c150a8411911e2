namespace CommandUC.Usercontrol
{
    partial class IGN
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
            this.label6 = new System.Windows.Forms.Label();
            this.CB_IGN_MODE = new CB(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(35, 22);
            this.LB_COMMAND.Text = "IGN";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(492, 16);
            this.LB_DESCRIPTION.Text = "Ignition Settings. Used to set the parameters related to the ignition detection.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.CB_IGN_MODE);
            this.PANEL_CENTER.Controls.Add(this.label6);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 135);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label6, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_IGN_MODE, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(44, 63);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Mode";
            // 
            // CB_IGN_MODE
            // 
            this.CB_IGN_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_IGN_MODE.FormattingEnabled = true;
            this.CB_IGN_MODE.Items.AddRange(new object[] {
            "1-Hard-wired ignition",
            "2-Virtual ignition",
            "3-Hard-wired ignition or virtual ignition"});
            this.CB_IGN_MODE.Location = new System.Drawing.Point(130, 59);
            this.CB_IGN_MODE.Name = "CB_IGN_MODE";
            this.CB_IGN_MODE.Real_Value = "0";
            this.CB_IGN_MODE.Size = new System.Drawing.Size(608, 30);
            this.CB_IGN_MODE.TabIndex = 4;
            // 
            // IGN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "IGN";
            this.Command_Descritpion = "Ignition Settings";
            this.Command_Query = "AT@IGN?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "IGN";
            this.Size = new System.Drawing.Size(780, 225);
            this.Size_1050 = new System.Drawing.Size(780, 225);
            this.Size_1440 = new System.Drawing.Size(780, 270);
            this.Size_1920 = new System.Drawing.Size(780, 310);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CB CB_IGN_MODE;
        private System.Windows.Forms.Label label6;
    }
}
