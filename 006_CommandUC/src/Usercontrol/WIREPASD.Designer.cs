namespace CommandUC.Usercontrol
{
    partial class WIREPASD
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.CB_DATA_TYPE = new CommandUC.CB(this.components);
            this.TB_DATA_CONTENT = new CommandUC.TB(this.components);
            this.flowLayoutPanel_WIREPASD = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_WIREPASD.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Text = "WIREPASD";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(642, 16);
            this.LB_DESCRIPTION.Text = "This command is used to set the AppConfigData (application configuration data) of" +
    " Wirepas network.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_WIREPASD);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 146);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_WIREPASD, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(45, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Data Type";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(22, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Data Content";
            // 
            // CB_DATA_TYPE
            // 
            this.CB_DATA_TYPE.DropDownWidth = 121;
            this.CB_DATA_TYPE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_DATA_TYPE.FormattingEnabled = true;
            this.CB_DATA_TYPE.Items.AddRange(new object[] {
            "0-Automatic",
            "1-ASCII String",
            "2-Hex String"});
            this.CB_DATA_TYPE.Location = new System.Drawing.Point(125, 4);
            this.CB_DATA_TYPE.Name = "CB_DATA_TYPE";
            this.CB_DATA_TYPE.Real_Value = "0";
            this.CB_DATA_TYPE.Size = new System.Drawing.Size(184, 30);
            this.CB_DATA_TYPE.TabIndex = 4;
            // 
            // TB_DATA_CONTENT
            // 
            this.TB_DATA_CONTENT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_DATA_CONTENT.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_DATA_CONTENT.IsBanComma = true;
            this.TB_DATA_CONTENT.IsDataIDs = false;
            this.TB_DATA_CONTENT.Location = new System.Drawing.Point(125, 6);
            this.TB_DATA_CONTENT.MaxLength = 160;
            this.TB_DATA_CONTENT.Name = "TB_DATA_CONTENT";
            this.TB_DATA_CONTENT.Range_Format = "";
            this.TB_DATA_CONTENT.Size = new System.Drawing.Size(580, 28);
            this.TB_DATA_CONTENT.TabIndex = 5;
            // 
            // flowLayoutPanel_WIREPASD
            // 
            this.flowLayoutPanel_WIREPASD.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_WIREPASD.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_WIREPASD.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_WIREPASD.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_WIREPASD.Name = "flowLayoutPanel_WIREPASD";
            this.flowLayoutPanel_WIREPASD.Size = new System.Drawing.Size(760, 90);
            this.flowLayoutPanel_WIREPASD.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_DATA_TYPE);
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.TB_DATA_CONTENT);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(760, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // WIREPASD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "WIREPASD";
            this.Command_Descritpion = "Wirepas AppConfigData";
            this.Command_Query = "AT@WIREPASD?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "WIREPASD";
            this.Size = new System.Drawing.Size(780, 236);
            this.Size_1050 = new System.Drawing.Size(780, 236);
            this.Size_1440 = new System.Drawing.Size(780, 310);
            this.Size_1920 = new System.Drawing.Size(780, 330);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_WIREPASD.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private CB CB_DATA_TYPE;
        private System.Windows.Forms.Label label2;
        private TB TB_DATA_CONTENT;
        private CFlowLayoutPanel flowLayoutPanel_WIREPASD;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
    }
}
