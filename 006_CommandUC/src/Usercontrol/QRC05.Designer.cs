namespace CommandUC.Usercontrol
{
    partial class QRC05
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRC05));
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE = new CB(this.components);
            this.BTN_EDIT = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_DATAID = new TB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.CB_ACTION = new CB(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(278, 22);
            this.LB_COMMAND.Text = "Device Shutdown Report (05H) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(500, 16);
            this.LB_DESCRIPTION.Text = "The 05H report is used to configure the generation and content of 05H report.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.CB_ACTION);
            this.PANEL_CENTER.Controls.Add(this.label2);
            this.PANEL_CENTER.Controls.Add(this.TB_DATAID);
            this.PANEL_CENTER.Controls.Add(this.BTN_EDIT);
            this.PANEL_CENTER.Controls.Add(this.label1);
            this.PANEL_CENTER.Controls.Add(this.CB_MODE);
            this.PANEL_CENTER.Controls.Add(this.label6);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 169);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label6, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_MODE, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label1, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.BTN_EDIT, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.TB_DATAID, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.label2, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.CB_ACTION, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(53, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Mode";
            // 
            // CB_MODE
            // 
            this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable Report",
            "11-Enable Report (Location first)",
            "12-Enable Report (Event first)"});
            this.CB_MODE.Location = new System.Drawing.Point(113, 43);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(270, 30);
            this.CB_MODE.TabIndex = 4;
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(667, 130);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(16, 18);
            this.BTN_EDIT.TabIndex = 6;
            this.BTN_EDIT.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(34, 128);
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
            this.TB_DATAID.Location = new System.Drawing.Point(113, 126);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new System.Drawing.Size(548, 28);
            this.TB_DATAID.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(50, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 22);
            this.label2.TabIndex = 8;
            this.label2.Text = "Action";
            // 
            // CB_ACTION
            // 
            this.CB_ACTION.DropDownWidth = 121;
            this.CB_ACTION.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_ACTION.FormattingEnabled = true;
            this.CB_ACTION.Items.AddRange(new object[] {
            "Empty-No change the data IDs in the terminal",
            "0-Append the data IDs carried in the \'Data IDs\' field to the terminal",
            "1-Replace the data IDs in the terminal with the data IDs carried by the \'Data IDs\' field",
            "2-Clear the data IDs carried in the \'Data IDs\' field from the terminal"});
            this.CB_ACTION.Location = new System.Drawing.Point(113, 85);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new System.Drawing.Size(548, 30);
            this.CB_ACTION.TabIndex = 9;
            // 
            // QRC05
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "QRC05";
            this.Command_Descritpion = "Sign Out Settings";
            this.Command_Query = "AT@QRC?\\password\\,05,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QRC05";
            this.Size = new System.Drawing.Size(780, 259);
            this.Size_1050 = new System.Drawing.Size(780, 259);
            this.Size_1440 = new System.Drawing.Size(780, 480);
            this.Size_1920 = new System.Drawing.Size(780, 500);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            this.ResumeLayout(false);

        }

        private CB CB_MODE;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox BTN_EDIT;
        private System.Windows.Forms.Label label1;
        private TB TB_DATAID;
        private CB CB_ACTION;
        private System.Windows.Forms.Label label2;
    }
}
