namespace CommandUC.Usercontrol
{
    partial class QRC1C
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRC1C));
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.CB_MODE = new CB(this.components);
            this.CB_ACTION = new CB(this.components);
            this.TB_DATAID = new TB(this.components);
            this.BTN_EDIT = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.NUD_GNSSLOSTTIME = new NUD(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_QRC1C = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.flp_panel_3 = new CPanel(this.components);
            this.flp_panel_4 = new CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_GNSSLOSTTIME)).BeginInit();
            this.flowLayoutPanel_QRC1C.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(360, 22);
            this.LB_COMMAND.Text = "GNSS Lost Signal Notification Report (1CH) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(504, 16);
            this.LB_DESCRIPTION.Text = "The 1CH report is used to configure the generation and content of 1CH report.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_QRC1C);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 180);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_QRC1C, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(41, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mode";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(38, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 22);
            this.label3.TabIndex = 3;
            this.label3.Text = "Action";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(22, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 22);
            this.label4.TabIndex = 4;
            this.label4.Text = "Data IDs";
            // 
            // CB_MODE
            // 
            this.CB_MODE.DropDownWidth = 121;
            this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable Report"});
            this.CB_MODE.Location = new System.Drawing.Point(100, 5);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(194, 30);
            this.CB_MODE.TabIndex = 5;
            // 
            // CB_ACTION
            // 
            this.CB_ACTION.DropDownWidth = 121;
            this.CB_ACTION.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_ACTION.FormattingEnabled = true;
            this.CB_ACTION.Items.AddRange(new object[] {
            "Empty-No change the data IDs in the terminal",
            "0-Append the data IDs carried in the 'Data IDs' field to the terminal",
            "1-Replace the data IDs in the terminal with the data IDs carried by the 'Data IDs' field",
            "2-Clear the data IDs carried in the 'Data IDs' field from the terminal"});
            this.CB_ACTION.Location = new System.Drawing.Point(100, 5);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new System.Drawing.Size(548, 30);
            this.CB_ACTION.TabIndex = 6;
            // 
            // TB_DATAID
            // 
            this.TB_DATAID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_DATAID.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_DATAID.IsBanComma = true;
            this.TB_DATAID.IsDataIDs = false;
            this.TB_DATAID.Location = new System.Drawing.Point(100, 6);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new System.Drawing.Size(548, 28);
            this.TB_DATAID.TabIndex = 7;
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(654, 6);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(24, 26);
            this.BTN_EDIT.TabIndex = 8;
            this.BTN_EDIT.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(47, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 22);
            this.label1.TabIndex = 9;
            this.label1.Text = "GNSS Lost Time";
            // 
            // NUD_GNSSLOSTTIME
            // 
            this.NUD_GNSSLOSTTIME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_GNSSLOSTTIME.Invalid_Range = "";
            this.NUD_GNSSLOSTTIME.Location = new System.Drawing.Point(176, 6);
            this.NUD_GNSSLOSTTIME.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NUD_GNSSLOSTTIME.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NUD_GNSSLOSTTIME.Name = "NUD_GNSSLOSTTIME";
            this.NUD_GNSSLOSTTIME.Size = new System.Drawing.Size(120, 28);
            this.NUD_GNSSLOSTTIME.TabIndex = 10;
            this.NUD_GNSSLOSTTIME.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(302, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 22);
            this.label5.TabIndex = 11;
            this.label5.Text = "minutes";
            // 
            // flowLayoutPanel_QRC1C
            // 
            this.flowLayoutPanel_QRC1C.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_QRC1C.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_QRC1C.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_QRC1C.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_QRC1C.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_QRC1C.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_QRC1C.Name = "flowLayoutPanel_QRC1C";
            this.flowLayoutPanel_QRC1C.Size = new System.Drawing.Size(760, 128);
            this.flowLayoutPanel_QRC1C.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE);
            this.flp_panel_1.Controls.Add(this.label2);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Controls.Add(this.label5);
            this.flp_panel_2.Controls.Add(this.NUD_GNSSLOSTTIME);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.CB_ACTION);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(760, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.TB_DATAID);
            this.flp_panel_4.Controls.Add(this.label4);
            this.flp_panel_4.Controls.Add(this.BTN_EDIT);
            this.flp_panel_4.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(760, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // QRC1C
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "QRC1C";
            this.Command_Descritpion = "GNSS Lost Signal Notification";
            this.Command_Query = "AT@QRC?\\password\\,1C,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QRC1C";
            this.Size = new System.Drawing.Size(780, 270);
            this.Size_1050 = new System.Drawing.Size(780, 270);
            this.Size_1440 = new System.Drawing.Size(780, 480);
            this.Size_1920 = new System.Drawing.Size(780, 500);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_GNSSLOSTTIME)).EndInit();
            this.flowLayoutPanel_QRC1C.ResumeLayout(false);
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

        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private CB CB_ACTION;
        private CB CB_MODE;
        private System.Windows.Forms.PictureBox BTN_EDIT;
        private TB TB_DATAID;
        private System.Windows.Forms.Label label1;
        private NUD NUD_GNSSLOSTTIME;
        private System.Windows.Forms.Label label5;
        private CFlowLayoutPanel flowLayoutPanel_QRC1C;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
    }
}
