namespace CommandUC.Usercontrol
{
    partial class IDS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IDS));
            this.flowLayoutPanel_AOL = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.TB_IDType = new TB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.BTN_EDIT = new System.Windows.Forms.PictureBox();
            this.TB_IDList = new TB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_AOL.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(32, 22);
            this.LB_COMMAND.Text = "IDS";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(339, 16);
            this.LB_DESCRIPTION.Text = "Identity White List. Used to configure the ID allowlist.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_AOL);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 120);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_AOL, 0);
            // 
            // flowLayoutPanel_AOL
            // 
            this.flowLayoutPanel_AOL.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_AOL.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_AOL.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_AOL.Location = new System.Drawing.Point(10, 49);
            this.flowLayoutPanel_AOL.Name = "flowLayoutPanel_AOL";
            this.flowLayoutPanel_AOL.Size = new System.Drawing.Size(760, 56);
            this.flowLayoutPanel_AOL.TabIndex = 9;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.TB_IDType);
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // TB_IDType
            // 
            this.TB_IDType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_IDType.Enabled = false;
            this.TB_IDType.IsBanComma = true;
            this.TB_IDType.IsDataIDs = false;
            this.TB_IDType.Location = new System.Drawing.Point(79, 7);
            this.TB_IDType.Name = "TB_IDType";
            this.TB_IDType.Range_Format = "";
            this.TB_IDType.Size = new System.Drawing.Size(263, 28);
            this.TB_IDType.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 22);
            this.label1.TabIndex = 3;
            this.label1.Text = "ID Type";
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.BTN_EDIT);
            this.flp_panel_2.Controls.Add(this.TB_IDList);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(323, 13);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(16, 18);
            this.BTN_EDIT.TabIndex = 6;
            this.BTN_EDIT.TabStop = false;
            // 
            // TB_IDList
            // 
            this.TB_IDList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_IDList.Enabled = false;
            this.TB_IDList.IsBanComma = true;
            this.TB_IDList.IsDataIDs = false;
            this.TB_IDList.Location = new System.Drawing.Point(81, 7);
            this.TB_IDList.Name = "TB_IDList";
            this.TB_IDList.Range_Format = "";
            this.TB_IDList.Size = new System.Drawing.Size(227, 28);
            this.TB_IDList.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(22, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 22);
            this.label2.TabIndex = 4;
            this.label2.Text = "ID List";
            // 
            // IDS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "IDS";
            this.Command_Descritpion = "Identity White List";
            this.Command_Query = "AT@IDS?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "IDS";
            this.Size = new System.Drawing.Size(780, 210);
            this.Size_1050 = new System.Drawing.Size(780, 210);
            this.Size_1440 = new System.Drawing.Size(780, 340);
            this.Size_1920 = new System.Drawing.Size(780, 370);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_AOL.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_AOL;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Label label2;
        private TB TB_IDList;
        private TB TB_IDType;
        private System.Windows.Forms.PictureBox BTN_EDIT;
    }
}
