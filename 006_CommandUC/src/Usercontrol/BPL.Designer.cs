namespace CommandUC.Usercontrol
{
    partial class BPL
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.NUD_ALARM2 = new NUD(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.NUD_ALARM1 = new NUD(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ALARM2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ALARM1)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(35, 22);
            this.LB_COMMAND.Text = "BPL";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(649, 16);
            this.LB_DESCRIPTION.Text = "Internal Battery Power Low Alarm. Configure the alarm threshold of the internal battery of the terminal.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.label4);
            this.PANEL_CENTER.Controls.Add(this.label2);
            this.PANEL_CENTER.Controls.Add(this.NUD_ALARM1);
            this.PANEL_CENTER.Controls.Add(this.NUD_ALARM2);
            this.PANEL_CENTER.Controls.Add(this.label3);
            this.PANEL_CENTER.Controls.Add(this.label1);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 85);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label1, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label3, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.NUD_ALARM2, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.NUD_ALARM1, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label4, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(411, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(142, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Alarm Percentage 2";
            // 
            // NUD_ALARM2
            // 
            this.NUD_ALARM2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ALARM2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_ALARM2.Invalid_Range = "1-4";
            this.NUD_ALARM2.Location = new System.Drawing.Point(562, 43);
            this.NUD_ALARM2.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.NUD_ALARM2.Name = "NUD_ALARM2";
            this.NUD_ALARM2.Size = new System.Drawing.Size(102, 28);
            this.NUD_ALARM2.TabIndex = 5;
            this.NUD_ALARM2.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(66, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(142, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "Alarm Percentage 1";
            // 
            // NUD_ALARM1
            // 
            this.NUD_ALARM1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ALARM1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_ALARM1.Invalid_Range = "";
            this.NUD_ALARM1.Location = new System.Drawing.Point(214, 43);
            this.NUD_ALARM1.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.NUD_ALARM1.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.NUD_ALARM1.Name = "NUD_ALARM1";
            this.NUD_ALARM1.Size = new System.Drawing.Size(102, 28);
            this.NUD_ALARM1.TabIndex = 5;
            this.NUD_ALARM1.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(322, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(22, 22);
            this.label2.TabIndex = 6;
            this.label2.Text = "%";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(670, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(22, 22);
            this.label4.TabIndex = 7;
            this.label4.Text = "%";
            // 
            // BPL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "BPL";
            this.Command_Descritpion = "Internal Battery Power Low Alarm";
            this.Command_Query = "AT@BPL?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "BPL";
            this.Size = new System.Drawing.Size(780, 175);
            this.Size_1050 = new System.Drawing.Size(780, 175);
            this.Size_1440 = new System.Drawing.Size(780, 185);
            this.Size_1920 = new System.Drawing.Size(780, 200);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ALARM2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ALARM1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private NUD NUD_ALARM2;
        private NUD NUD_ALARM1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
    }
}
