namespace CommandUC.Usercontrol
{
    partial class PASSTHRU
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
            this.CB_Target_PASSTHRU = new CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.CB_Respond_PASSTHRU = new CB(this.components);
            this.NUD_RespondTimeout = new NUD(this.components);
            this.CB_DataType_PASSTHRU = new CB(this.components);
            this.TB_Data = new TB(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RespondTimeout)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(81, 22);
            this.LB_COMMAND.Text = "PASSTHRU";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(361, 16);
            this.LB_DESCRIPTION.Text = "Pass-through. Used to pass data to the specified target.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.label6);
            this.PANEL_CENTER.Controls.Add(this.TB_Data);
            this.PANEL_CENTER.Controls.Add(this.label5);
            this.PANEL_CENTER.Controls.Add(this.CB_DataType_PASSTHRU);
            this.PANEL_CENTER.Controls.Add(this.label4);
            this.PANEL_CENTER.Controls.Add(this.NUD_RespondTimeout);
            this.PANEL_CENTER.Controls.Add(this.label3);
            this.PANEL_CENTER.Controls.Add(this.CB_Respond_PASSTHRU);
            this.PANEL_CENTER.Controls.Add(this.label2);
            this.PANEL_CENTER.Controls.Add(this.CB_Target_PASSTHRU);
            this.PANEL_CENTER.Controls.Add(this.label1);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 210);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label1, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_Target_PASSTHRU, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_Respond_PASSTHRU, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label3, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.NUD_RespondTimeout, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label4, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_DataType_PASSTHRU, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label5, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.TB_Data, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label6, 0);
            // 
            // CB_Target_PASSTHRU
            // 
            this.CB_Target_PASSTHRU.DropDownWidth = 193;
            this.CB_Target_PASSTHRU.FormattingEnabled = true;
            this.CB_Target_PASSTHRU.Items.AddRange(new object[] {
            "1-Pass to BLE",
            "2-Pass to Wirepas",
            "10-Debug UART",
            "11-UART 1",
            "12-UART 2",
            "13-UART 3"});
            this.CB_Target_PASSTHRU.Location = new System.Drawing.Point(188, 45);
            this.CB_Target_PASSTHRU.Name = "CB_Target_PASSTHRU";
            this.CB_Target_PASSTHRU.Real_Value = "0";
            this.CB_Target_PASSTHRU.Size = new System.Drawing.Size(193, 30);
            this.CB_Target_PASSTHRU.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(131, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 22);
            this.label1.TabIndex = 3;
            this.label1.Text = "Target";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(458, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 22);
            this.label2.TabIndex = 4;
            this.label2.Text = "Respond";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(53, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(129, 22);
            this.label3.TabIndex = 5;
            this.label3.Text = "Respond Timeout";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(452, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 22);
            this.label4.TabIndex = 6;
            this.label4.Text = "Data Type";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(140, 126);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 22);
            this.label5.TabIndex = 7;
            this.label5.Text = "Data";
            // 
            // CB_Respond_PASSTHRU
            // 
            this.CB_Respond_PASSTHRU.DropDownWidth = 121;
            this.CB_Respond_PASSTHRU.FormattingEnabled = true;
            this.CB_Respond_PASSTHRU.Items.AddRange(new object[] {
            "0-No need to respond",
            "1-Need to respond"});
            this.CB_Respond_PASSTHRU.Location = new System.Drawing.Point(534, 45);
            this.CB_Respond_PASSTHRU.Name = "CB_Respond_PASSTHRU";
            this.CB_Respond_PASSTHRU.Real_Value = "0";
            this.CB_Respond_PASSTHRU.Size = new System.Drawing.Size(193, 30);
            this.CB_Respond_PASSTHRU.TabIndex = 8;
            // 
            // NUD_RespondTimeout
            // 
            this.NUD_RespondTimeout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_RespondTimeout.Invalid_Range = "";
            this.NUD_RespondTimeout.Location = new System.Drawing.Point(188, 86);
            this.NUD_RespondTimeout.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.NUD_RespondTimeout.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NUD_RespondTimeout.Name = "NUD_RespondTimeout";
            this.NUD_RespondTimeout.Size = new System.Drawing.Size(165, 28);
            this.NUD_RespondTimeout.TabIndex = 9;
            this.NUD_RespondTimeout.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // CB_DataType_PASSTHRU
            // 
            this.CB_DataType_PASSTHRU.DropDownWidth = 121;
            this.CB_DataType_PASSTHRU.FormattingEnabled = true;
            this.CB_DataType_PASSTHRU.Items.AddRange(new object[] {
            "1-ASCII String",
            "2-Hex String",
            "11-ASCII String (Append CRLF)",
            "12-ASCII String (Append LF)",
            "13-ASCII String (Append CR)"});
            this.CB_DataType_PASSTHRU.Location = new System.Drawing.Point(534, 85);
            this.CB_DataType_PASSTHRU.Name = "CB_DataType_PASSTHRU";
            this.CB_DataType_PASSTHRU.Real_Value = "0";
            this.CB_DataType_PASSTHRU.Size = new System.Drawing.Size(193, 30);
            this.CB_DataType_PASSTHRU.TabIndex = 10;
            // 
            // TB_Data
            // 
            this.TB_Data.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_Data.IsBanComma = false;
            this.TB_Data.IsDataIDs = false;
            this.TB_Data.Location = new System.Drawing.Point(188, 124);
            this.TB_Data.MaxLength = 256;
            this.TB_Data.Name = "TB_Data";
            this.TB_Data.Range_Format = "";
            this.TB_Data.Size = new System.Drawing.Size(539, 28);
            this.TB_Data.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(359, 88);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 22);
            this.label6.TabIndex = 12;
            this.label6.Text = "seconds";
            // 
            // PASSTHRU
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "PASSTHRU";
            this.Command_Descritpion = "Pass-through";
            this.Command_Query = "AT@PASSTHRU?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "PASSTHRU";
            this.Size = new System.Drawing.Size(780, 300);
            this.Size_1050 = new System.Drawing.Size(780, 300);
            this.Size_1440 = new System.Drawing.Size(780, 380);
            this.Size_1920 = new System.Drawing.Size(780, 400);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RespondTimeout)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private CB CB_Target_PASSTHRU;
        private CB CB_Respond_PASSTHRU;
        private NUD NUD_RespondTimeout;
        private CB CB_DataType_PASSTHRU;
        private TB TB_Data;
        private System.Windows.Forms.Label label6;
    }
}
