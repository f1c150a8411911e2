namespace CommandUC.Usercontrol
{
    partial class SOS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOS));
            this.CB_MODE = new CB(this.components);
            this.LBL_MODE = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CB_SOS_NUMBER_MODE = new CB(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.NUD_SOS_DURATIONon = new NUD(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.BTN_EDIT_SOS_NUMBER = new System.Windows.Forms.PictureBox();
            this.flowLayoutPanel_SOS = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.flp_panel_3 = new CPanel(this.components);
            this.flp_panel_4 = new CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SOS_DURATIONon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT_SOS_NUMBER)).BeginInit();
            this.flowLayoutPanel_SOS.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(36, 22);
            this.LB_COMMAND.Text = "SOS";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(358, 16);
            this.LB_DESCRIPTION.Text = "Emergency Distress Signal.Configure the SOS function.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_SOS);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 146);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_SOS, 0);
            // 
            // CB_MODE
            // 
            this.CB_MODE.DropDownWidth = 121;
            this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_MODE.Location = new System.Drawing.Point(177, 4);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(120, 30);
            this.CB_MODE.TabIndex = 2;
            // 
            // LBL_MODE
            // 
            this.LBL_MODE.AutoSize = true;
            this.LBL_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            this.LBL_MODE.Location = new System.Drawing.Point(122, 7);
            this.LBL_MODE.Name = "LBL_MODE";
            this.LBL_MODE.Size = new System.Drawing.Size(48, 22);
            this.LBL_MODE.TabIndex = 3;
            this.LBL_MODE.Text = "Mode";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            this.label2.Location = new System.Drawing.Point(74, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 22);
            this.label2.TabIndex = 4;
            this.label2.Text = "SOS Number";
            // 
            // CB_SOS_NUMBER_MODE
            // 
            this.CB_SOS_NUMBER_MODE.DropDownWidth = 121;
            this.CB_SOS_NUMBER_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            this.CB_SOS_NUMBER_MODE.FormattingEnabled = true;
            this.CB_SOS_NUMBER_MODE.Items.AddRange(new object[] {
            "0-Nothing",
            "1-SMS Only",
            "2-Call Only",
            "3-SMS and Call"});
            this.CB_SOS_NUMBER_MODE.Location = new System.Drawing.Point(177, 4);
            this.CB_SOS_NUMBER_MODE.Name = "CB_SOS_NUMBER_MODE";
            this.CB_SOS_NUMBER_MODE.Real_Value = "0";
            this.CB_SOS_NUMBER_MODE.Size = new System.Drawing.Size(120, 30);
            this.CB_SOS_NUMBER_MODE.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            this.label3.Location = new System.Drawing.Point(33, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(136, 22);
            this.label3.TabIndex = 7;
            this.label3.Text = "SOS Number Mode";
            // 
            // NUD_SOS_DURATIONon
            // 
            this.NUD_SOS_DURATIONon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_SOS_DURATIONon.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            this.NUD_SOS_DURATIONon.Invalid_Range = "1-4";
            this.NUD_SOS_DURATIONon.Location = new System.Drawing.Point(177, 4);
            this.NUD_SOS_DURATIONon.Maximum = new decimal(new int[] {
            4320,
            0,
            0,
            0});
            this.NUD_SOS_DURATIONon.Name = "NUD_SOS_DURATIONon";
            this.NUD_SOS_DURATIONon.Size = new System.Drawing.Size(120, 28);
            this.NUD_SOS_DURATIONon.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            this.label4.Location = new System.Drawing.Point(69, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 22);
            this.label4.TabIndex = 9;
            this.label4.Text = "SOS Duration";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            this.label5.Location = new System.Drawing.Point(303, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 22);
            this.label5.TabIndex = 10;
            this.label5.Text = "minutes";
            // 
            // BTN_EDIT_SOS_NUMBER
            // 
            this.BTN_EDIT_SOS_NUMBER.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT_SOS_NUMBER.Image")));
            this.BTN_EDIT_SOS_NUMBER.Location = new System.Drawing.Point(179, 7);
            this.BTN_EDIT_SOS_NUMBER.Name = "BTN_EDIT_SOS_NUMBER";
            this.BTN_EDIT_SOS_NUMBER.Size = new System.Drawing.Size(20, 26);
            this.BTN_EDIT_SOS_NUMBER.TabIndex = 11;
            this.BTN_EDIT_SOS_NUMBER.TabStop = false;
            // 
            // flowLayoutPanel_SOS
            // 
            this.flowLayoutPanel_SOS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_SOS.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_SOS.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_SOS.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_SOS.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_SOS.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_SOS.Name = "flowLayoutPanel_SOS";
            this.flowLayoutPanel_SOS.Size = new System.Drawing.Size(760, 89);
            this.flowLayoutPanel_SOS.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE);
            this.flp_panel_1.Controls.Add(this.LBL_MODE);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Controls.Add(this.BTN_EDIT_SOS_NUMBER);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.CB_SOS_NUMBER_MODE);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.NUD_SOS_DURATIONon);
            this.flp_panel_4.Controls.Add(this.label4);
            this.flp_panel_4.Controls.Add(this.label5);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // SOS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "SOS";
            this.Command_Descritpion = "SOS";
            this.Command_Query = "AT@SOS?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "SOS";
            this.Size = new System.Drawing.Size(780, 236);
            this.Size_1050 = new System.Drawing.Size(780, 236);
            this.Size_1440 = new System.Drawing.Size(780, 280);
            this.Size_1920 = new System.Drawing.Size(780, 300);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SOS_DURATIONon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT_SOS_NUMBER)).EndInit();
            this.flowLayoutPanel_SOS.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            this.ResumeLayout(false);

        }

        private CB CB_MODE;
        private System.Windows.Forms.Label LBL_MODE;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private CB CB_SOS_NUMBER_MODE;
        private System.Windows.Forms.Label label4;
        private NUD NUD_SOS_DURATIONon;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox BTN_EDIT_SOS_NUMBER;
        private CFlowLayoutPanel flowLayoutPanel_SOS;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
    }
}
