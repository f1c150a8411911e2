namespace CommandUC.Usercontrol
{
    partial class WIREPASF
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WIREPASF));
            this.BTN_EDIT_WHITE = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.BTN_DEIT_BLACK = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel_WIREPASF = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT_WHITE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DEIT_BLACK)).BeginInit();
            this.flowLayoutPanel_WIREPASF.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(77, 22);
            this.LB_COMMAND.Text = "WIREPASF";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(287, 16);
            this.LB_DESCRIPTION.Text = "Wirepas Filter.Used to set the Wirepas filter.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_WIREPASF);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 89);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_WIREPASF, 0);
            // 
            // BTN_EDIT_WHITE
            // 
            this.BTN_EDIT_WHITE.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT_WHITE.Image")));
            this.BTN_EDIT_WHITE.Location = new System.Drawing.Point(296, 9);
            this.BTN_EDIT_WHITE.Name = "BTN_EDIT_WHITE";
            this.BTN_EDIT_WHITE.Size = new System.Drawing.Size(22, 23);
            this.BTN_EDIT_WHITE.TabIndex = 4;
            this.BTN_EDIT_WHITE.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(119, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Endpoint Pair Allowlist";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(18, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(161, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Endpoint Pair Blocklist";
            // 
            // BTN_DEIT_BLACK
            // 
            this.BTN_DEIT_BLACK.Image = ((System.Drawing.Image)(resources.GetObject("BTN_DEIT_BLACK.Image")));
            this.BTN_DEIT_BLACK.Location = new System.Drawing.Point(191, 9);
            this.BTN_DEIT_BLACK.Name = "BTN_DEIT_BLACK";
            this.BTN_DEIT_BLACK.Size = new System.Drawing.Size(22, 23);
            this.BTN_DEIT_BLACK.TabIndex = 4;
            this.BTN_DEIT_BLACK.TabStop = false;
            // 
            // flowLayoutPanel_WIREPASF
            // 
            this.flowLayoutPanel_WIREPASF.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_WIREPASF.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_WIREPASF.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_WIREPASF.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_WIREPASF.Name = "flowLayoutPanel_WIREPASF";
            this.flowLayoutPanel_WIREPASF.Size = new System.Drawing.Size(760, 54);
            this.flowLayoutPanel_WIREPASF.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Controls.Add(this.BTN_EDIT_WHITE);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Controls.Add(this.BTN_DEIT_BLACK);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // WIREPASF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "WIREPASF";
            this.Command_Descritpion = "Wirepas Filter";
            this.Command_Query = "AT@WIREPASF?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "WIREPASF";
            this.Size = new System.Drawing.Size(780, 179);
            this.Size_1050 = new System.Drawing.Size(780, 179);
            this.Size_1440 = new System.Drawing.Size(780, 230);
            this.Size_1920 = new System.Drawing.Size(780, 250);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT_WHITE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_DEIT_BLACK)).EndInit();
            this.flowLayoutPanel_WIREPASF.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox BTN_EDIT_WHITE;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox BTN_DEIT_BLACK;
        private System.Windows.Forms.Label label2;
        private CFlowLayoutPanel flowLayoutPanel_WIREPASF;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
    }
}
