namespace CommandUC.Usercontrol
{
    partial class NFC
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.TB_UID_NFC = new CommandUC.TB(this.components);
            this.CB_MODEL_NFC = new CommandUC.CB(this.components);
            this.CB_UID_INPUT_TYPE = new CommandUC.CB(this.components);
            this.flowLayoutPanel_NFC = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_NFC.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(95, 22);
            this.LB_COMMAND.Text = "NFC Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(632, 16);
            this.LB_DESCRIPTION.Text = "NFC Settings. Used to set the parameters related to the NFC (Near Field Communica" +
    "tion) function.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_NFC);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 175);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_NFC, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(72, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Mode";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(108, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "UID Input Type";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(86, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 22);
            this.label3.TabIndex = 4;
            this.label3.Text = "UID";
            // 
            // TB_UID_NFC
            // 
            this.TB_UID_NFC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_UID_NFC.IsBanComma = true;
            this.TB_UID_NFC.IsDataIDs = false;
            this.TB_UID_NFC.Location = new System.Drawing.Point(126, 7);
            this.TB_UID_NFC.MaxLength = 64;
            this.TB_UID_NFC.Name = "TB_UID_NFC";
            this.TB_UID_NFC.Range_Format = "";
            this.TB_UID_NFC.Size = new System.Drawing.Size(613, 28);
            this.TB_UID_NFC.TabIndex = 5;
            // 
            // CB_MODEL_NFC
            // 
            this.CB_MODEL_NFC.DropDownWidth = 121;
            this.CB_MODEL_NFC.FormattingEnabled = true;
            this.CB_MODEL_NFC.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable as card emulation",
            "2-Enable as reader"});
            this.CB_MODEL_NFC.Location = new System.Drawing.Point(126, 5);
            this.CB_MODEL_NFC.Name = "CB_MODEL_NFC";
            this.CB_MODEL_NFC.Real_Value = "0";
            this.CB_MODEL_NFC.Size = new System.Drawing.Size(178, 30);
            this.CB_MODEL_NFC.TabIndex = 6;
            // 
            // CB_UID_INPUT_TYPE
            // 
            this.CB_UID_INPUT_TYPE.DropDownWidth = 121;
            this.CB_UID_INPUT_TYPE.FormattingEnabled = true;
            this.CB_UID_INPUT_TYPE.Items.AddRange(new object[] {
            "0-Automatic. The terminal will automatically generate the NFC tag ID (UID). And t" +
                "he ‘UID’ parameter will be ignored",
            "1-ASCII String. The ‘UID’ parameter will be parsed in ASCII character format",
            "2-Hex String. The ‘UID’ parameter will be parsed in hexadecimal format"});
            this.CB_UID_INPUT_TYPE.Location = new System.Drawing.Point(126, 5);
            this.CB_UID_INPUT_TYPE.Name = "CB_UID_INPUT_TYPE";
            this.CB_UID_INPUT_TYPE.Real_Value = "0";
            this.CB_UID_INPUT_TYPE.Size = new System.Drawing.Size(613, 30);
            this.CB_UID_INPUT_TYPE.TabIndex = 7;
            // 
            // flowLayoutPanel_NFC
            // 
            this.flowLayoutPanel_NFC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_NFC.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_NFC.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_NFC.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_NFC.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_NFC.Name = "flowLayoutPanel_NFC";
            this.flowLayoutPanel_NFC.Size = new System.Drawing.Size(760, 128);
            this.flowLayoutPanel_NFC.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODEL_NFC);
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(760, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_UID_INPUT_TYPE);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(760, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.TB_UID_NFC);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(760, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // NFC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "NFC";
            this.Command_Descritpion = "NFC Settings";
            this.Command_Query = "AT@NFC?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "NFC";
            this.Size = new System.Drawing.Size(780, 265);
            this.Size_1050 = new System.Drawing.Size(780, 265);
            this.Size_1440 = new System.Drawing.Size(780, 265);
            this.Size_1920 = new System.Drawing.Size(780, 265);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_NFC.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private TB TB_UID_NFC;
        private CB CB_UID_INPUT_TYPE;
        private CB CB_MODEL_NFC;
        private CFlowLayoutPanel flowLayoutPanel_NFC;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
    }
}
