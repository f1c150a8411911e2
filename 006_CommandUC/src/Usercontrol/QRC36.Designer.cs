namespace CommandUC.Usercontrol
{
    partial class QRC36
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRC36));
            this.BTN_EDIT = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_DATAID = new TB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.NUD_TIMEINTERVAL = new NUD(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.CB_ACTION = new CB(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_QRC36 = new CFlowLayoutPanel(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.flp_panel_3 = new CPanel(this.components);
            this.flp_panel_4 = new CPanel(this.components);
            this.flp_panel_5 = new CPanel(this.components);
            this.BTN_EDIT_GenericalDataMask = new System.Windows.Forms.PictureBox();
            this.TB_GenericalDataMask = new TB(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.flp_panel_6 = new CPanel(this.components);
            this.BTN_EDIT_TachographDataMask = new System.Windows.Forms.PictureBox();
            this.TB_TachographDataMask = new TB(this.components);
            this.label9 = new System.Windows.Forms.Label();
            this.flp_panel_7 = new CPanel(this.components);
            this.BTN_EDIT_FuelDataMask = new System.Windows.Forms.PictureBox();
            this.TB_FuelDataMask = new TB(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.flp_panel_8 = new CPanel(this.components);
            this.BTN_EDIT_ElectricDataMask = new System.Windows.Forms.PictureBox();
            this.TB_ElectricDataMask = new TB(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.flp_panel_9 = new CPanel(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.CB_36H_ProfileID = new CB(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TIMEINTERVAL)).BeginInit();
            this.flowLayoutPanel_QRC36.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT_GenericalDataMask)).BeginInit();
            this.flp_panel_6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT_TachographDataMask)).BeginInit();
            this.flp_panel_7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT_FuelDataMask)).BeginInit();
            this.flp_panel_8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT_ElectricDataMask)).BeginInit();
            this.flp_panel_9.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(301, 22);
            this.LB_COMMAND.Text = "CANBUS Information Report (36H) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(500, 16);
            this.LB_DESCRIPTION.Text = "The 36H report is used to configure the generation and content of 36H report.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_QRC36);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 252);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_QRC36, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(662, 10);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(16, 18);
            this.BTN_EDIT.TabIndex = 6;
            this.BTN_EDIT.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(29, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 22);
            this.label1.TabIndex = 5;
            this.label1.Text = "Data IDs";
            // 
            // TB_DATAID
            // 
            this.TB_DATAID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_DATAID.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_DATAID.IsBanComma = true;
            this.TB_DATAID.IsDataIDs = false;
            this.TB_DATAID.Location = new System.Drawing.Point(108, 7);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new System.Drawing.Size(548, 28);
            this.TB_DATAID.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(87, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Time Interval";
            // 
            // NUD_TIMEINTERVAL
            // 
            this.NUD_TIMEINTERVAL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_TIMEINTERVAL.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_TIMEINTERVAL.Invalid_Range = "1-4";
            this.NUD_TIMEINTERVAL.Location = new System.Drawing.Point(189, 6);
            this.NUD_TIMEINTERVAL.Maximum = new decimal(new int[] { 86400, 0, 0, 0 });
            this.NUD_TIMEINTERVAL.Name = "NUD_TIMEINTERVAL";
            this.NUD_TIMEINTERVAL.Size = new System.Drawing.Size(102, 28);
            this.NUD_TIMEINTERVAL.TabIndex = 8;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(295, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "seconds";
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
            this.CB_ACTION.Location = new System.Drawing.Point(108, 5);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new System.Drawing.Size(548, 30);
            this.CB_ACTION.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(44, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 22);
            this.label4.TabIndex = 10;
            this.label4.Text = "Action";
            // 
            // flowLayoutPanel_QRC36
            // 
            this.flowLayoutPanel_QRC36.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_QRC36.Controls.Add(this.flp_panel_9);
            this.flowLayoutPanel_QRC36.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_QRC36.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_QRC36.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_QRC36.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_QRC36.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_QRC36.Controls.Add(this.flp_panel_7);
            this.flowLayoutPanel_QRC36.Controls.Add(this.flp_panel_8);
            this.flowLayoutPanel_QRC36.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_QRC36.Name = "flowLayoutPanel_QRC36";
            this.flowLayoutPanel_QRC36.Size = new System.Drawing.Size(760, 206);
            this.flowLayoutPanel_QRC36.TabIndex = 20;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Controls.Add(this.NUD_TIMEINTERVAL);
            this.flp_panel_2.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.CB_ACTION);
            this.flp_panel_3.Controls.Add(this.label4);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(760, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.TB_DATAID);
            this.flp_panel_4.Controls.Add(this.label1);
            this.flp_panel_4.Controls.Add(this.BTN_EDIT);
            this.flp_panel_4.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(760, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.BTN_EDIT_GenericalDataMask);
            this.flp_panel_5.Controls.Add(this.TB_GenericalDataMask);
            this.flp_panel_5.Controls.Add(this.label7);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // BTN_EDIT_GenericalDataMask
            // 
            this.BTN_EDIT_GenericalDataMask.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT_GenericalDataMask.Image")));
            this.BTN_EDIT_GenericalDataMask.Location = new System.Drawing.Point(356, 11);
            this.BTN_EDIT_GenericalDataMask.Name = "BTN_EDIT_GenericalDataMask";
            this.BTN_EDIT_GenericalDataMask.Size = new System.Drawing.Size(16, 18);
            this.BTN_EDIT_GenericalDataMask.TabIndex = 7;
            this.BTN_EDIT_GenericalDataMask.TabStop = false;
            // 
            // TB_GenericalDataMask
            // 
            this.TB_GenericalDataMask.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_GenericalDataMask.IsBanComma = true;
            this.TB_GenericalDataMask.IsDataIDs = false;
            this.TB_GenericalDataMask.Location = new System.Drawing.Point(189, 6);
            this.TB_GenericalDataMask.MaxLength = 8;
            this.TB_GenericalDataMask.Name = "TB_GenericalDataMask";
            this.TB_GenericalDataMask.Range_Format = "";
            this.TB_GenericalDataMask.Size = new System.Drawing.Size(160, 28);
            this.TB_GenericalDataMask.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label7.Location = new System.Drawing.Point(29, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(149, 22);
            this.label7.TabIndex = 2;
            this.label7.Text = "Generical Data Mask";
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.BTN_EDIT_TachographDataMask);
            this.flp_panel_6.Controls.Add(this.TB_TachographDataMask);
            this.flp_panel_6.Controls.Add(this.label9);
            this.flp_panel_6.Location = new System.Drawing.Point(380, 120);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // BTN_EDIT_TachographDataMask
            // 
            this.BTN_EDIT_TachographDataMask.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT_TachographDataMask.Image")));
            this.BTN_EDIT_TachographDataMask.Location = new System.Drawing.Point(354, 11);
            this.BTN_EDIT_TachographDataMask.Name = "BTN_EDIT_TachographDataMask";
            this.BTN_EDIT_TachographDataMask.Size = new System.Drawing.Size(16, 18);
            this.BTN_EDIT_TachographDataMask.TabIndex = 8;
            this.BTN_EDIT_TachographDataMask.TabStop = false;
            // 
            // TB_TachographDataMask
            // 
            this.TB_TachographDataMask.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_TachographDataMask.IsBanComma = true;
            this.TB_TachographDataMask.IsDataIDs = false;
            this.TB_TachographDataMask.Location = new System.Drawing.Point(189, 6);
            this.TB_TachographDataMask.MaxLength = 8;
            this.TB_TachographDataMask.Name = "TB_TachographDataMask";
            this.TB_TachographDataMask.Range_Format = "";
            this.TB_TachographDataMask.Size = new System.Drawing.Size(160, 28);
            this.TB_TachographDataMask.TabIndex = 4;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label9.Location = new System.Drawing.Point(20, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(165, 22);
            this.label9.TabIndex = 2;
            this.label9.Text = "Tachograph Data Mask";
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.BTN_EDIT_FuelDataMask);
            this.flp_panel_7.Controls.Add(this.TB_FuelDataMask);
            this.flp_panel_7.Controls.Add(this.label11);
            this.flp_panel_7.Location = new System.Drawing.Point(0, 160);
            this.flp_panel_7.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_7.TabIndex = 6;
            // 
            // BTN_EDIT_FuelDataMask
            // 
            this.BTN_EDIT_FuelDataMask.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT_FuelDataMask.Image")));
            this.BTN_EDIT_FuelDataMask.Location = new System.Drawing.Point(356, 12);
            this.BTN_EDIT_FuelDataMask.Name = "BTN_EDIT_FuelDataMask";
            this.BTN_EDIT_FuelDataMask.Size = new System.Drawing.Size(16, 18);
            this.BTN_EDIT_FuelDataMask.TabIndex = 8;
            this.BTN_EDIT_FuelDataMask.TabStop = false;
            // 
            // TB_FuelDataMask
            // 
            this.TB_FuelDataMask.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_FuelDataMask.IsBanComma = true;
            this.TB_FuelDataMask.IsDataIDs = false;
            this.TB_FuelDataMask.Location = new System.Drawing.Point(189, 6);
            this.TB_FuelDataMask.MaxLength = 8;
            this.TB_FuelDataMask.Name = "TB_FuelDataMask";
            this.TB_FuelDataMask.Range_Format = "";
            this.TB_FuelDataMask.Size = new System.Drawing.Size(160, 28);
            this.TB_FuelDataMask.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label11.Location = new System.Drawing.Point(65, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(113, 22);
            this.label11.TabIndex = 2;
            this.label11.Text = "Fuel Data Mask";
            // 
            // flp_panel_8
            // 
            this.flp_panel_8.Controls.Add(this.BTN_EDIT_ElectricDataMask);
            this.flp_panel_8.Controls.Add(this.TB_ElectricDataMask);
            this.flp_panel_8.Controls.Add(this.label13);
            this.flp_panel_8.Location = new System.Drawing.Point(380, 160);
            this.flp_panel_8.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_8.Name = "flp_panel_8";
            this.flp_panel_8.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_8.TabIndex = 7;
            // 
            // BTN_EDIT_ElectricDataMask
            // 
            this.BTN_EDIT_ElectricDataMask.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT_ElectricDataMask.Image")));
            this.BTN_EDIT_ElectricDataMask.Location = new System.Drawing.Point(354, 12);
            this.BTN_EDIT_ElectricDataMask.Name = "BTN_EDIT_ElectricDataMask";
            this.BTN_EDIT_ElectricDataMask.Size = new System.Drawing.Size(16, 18);
            this.BTN_EDIT_ElectricDataMask.TabIndex = 9;
            this.BTN_EDIT_ElectricDataMask.TabStop = false;
            // 
            // TB_ElectricDataMask
            // 
            this.TB_ElectricDataMask.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_ElectricDataMask.IsBanComma = true;
            this.TB_ElectricDataMask.IsDataIDs = false;
            this.TB_ElectricDataMask.Location = new System.Drawing.Point(189, 6);
            this.TB_ElectricDataMask.MaxLength = 8;
            this.TB_ElectricDataMask.Name = "TB_ElectricDataMask";
            this.TB_ElectricDataMask.Range_Format = "";
            this.TB_ElectricDataMask.Size = new System.Drawing.Size(160, 28);
            this.TB_ElectricDataMask.TabIndex = 4;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label13.Location = new System.Drawing.Point(50, 8);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(133, 22);
            this.label13.TabIndex = 2;
            this.label13.Text = "Electric Data Mask";
            // 
            // flp_panel_9
            // 
            this.flp_panel_9.Controls.Add(this.label5);
            this.flp_panel_9.Controls.Add(this.CB_36H_ProfileID);
            this.flp_panel_9.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_9.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_9.Name = "flp_panel_9";
            this.flp_panel_9.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_9.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(112, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 22);
            this.label5.TabIndex = 13;
            this.label5.Text = "Profile ID";
            // 
            // CB_36H_ProfileID
            // 
            this.CB_36H_ProfileID.DropDownWidth = 218;
            this.CB_36H_ProfileID.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_36H_ProfileID.FormattingEnabled = true;
            this.CB_36H_ProfileID.Location = new System.Drawing.Point(189, 5);
            this.CB_36H_ProfileID.Name = "CB_36H_ProfileID";
            this.CB_36H_ProfileID.Real_Value = "-1";
            this.CB_36H_ProfileID.Size = new System.Drawing.Size(160, 30);
            this.CB_36H_ProfileID.TabIndex = 12;
            // 
            // QRC36
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "QRC36";
            this.Command_Descritpion = "CANBUS Information";
            this.Command_Query = "AT@QRC?\\password\\,36,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QRC36";
            this.Size = new System.Drawing.Size(780, 342);
            this.Size_1050 = new System.Drawing.Size(780, 342);
            this.Size_1440 = new System.Drawing.Size(780, 580);
            this.Size_1920 = new System.Drawing.Size(780, 600);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TIMEINTERVAL)).EndInit();
            this.flowLayoutPanel_QRC36.ResumeLayout(false);
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            this.flp_panel_5.ResumeLayout(false);
            this.flp_panel_5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT_GenericalDataMask)).EndInit();
            this.flp_panel_6.ResumeLayout(false);
            this.flp_panel_6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT_TachographDataMask)).EndInit();
            this.flp_panel_7.ResumeLayout(false);
            this.flp_panel_7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT_FuelDataMask)).EndInit();
            this.flp_panel_8.ResumeLayout(false);
            this.flp_panel_8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT_ElectricDataMask)).EndInit();
            this.flp_panel_9.ResumeLayout(false);
            this.flp_panel_9.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox BTN_EDIT;
        private System.Windows.Forms.Label label1;
        private TB TB_DATAID;
        private NUD NUD_TIMEINTERVAL;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private CB CB_ACTION;
        private CFlowLayoutPanel flowLayoutPanel_QRC36;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
        private CPanel flp_panel_5;
        private System.Windows.Forms.Label label7;
        private CPanel flp_panel_6;
        private System.Windows.Forms.Label label9;
        private CPanel flp_panel_7;
        private System.Windows.Forms.Label label11;
        private CPanel flp_panel_8;
        private System.Windows.Forms.Label label13;
        private TB TB_GenericalDataMask;
        private TB TB_TachographDataMask;
        private TB TB_FuelDataMask;
        private TB TB_ElectricDataMask;
        private System.Windows.Forms.PictureBox BTN_EDIT_GenericalDataMask;
        private System.Windows.Forms.PictureBox BTN_EDIT_FuelDataMask;
        private System.Windows.Forms.PictureBox BTN_EDIT_TachographDataMask;
        private System.Windows.Forms.PictureBox BTN_EDIT_ElectricDataMask;
        private CPanel flp_panel_9;
        private System.Windows.Forms.Label label5;
        private CB CB_36H_ProfileID;
    }
}
