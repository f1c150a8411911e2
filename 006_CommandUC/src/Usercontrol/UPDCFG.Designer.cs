namespace CommandUC.Usercontrol
{
    partial class UPDCFG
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

        #region vs

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_Mode_UPDCFG = new CommandUC.CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.CB_IgnoredItems = new CommandUC.CB(this.components);
            this.flowLayoutPanel_UPDCFG = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_UPDCFG.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(64, 22);
            this.LB_COMMAND.Text = "UPDCFG";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(748, 26);
            this.LB_DESCRIPTION.Text = "Upgrade Firmware Settings. Used to check the security of the system after receivin" +
    "g a valid AT@UPD command.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_UPDCFG);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 110);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_UPDCFG, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(58, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Mode";
            // 
            // CB_Mode_UPDCFG
            // 
            this.CB_Mode_UPDCFG.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_Mode_UPDCFG.FormattingEnabled = true;
            this.CB_Mode_UPDCFG.Items.AddRange(new object[] {
            "0-Default",
            "1-Customization"});
            this.CB_Mode_UPDCFG.Location = new System.Drawing.Point(112, 3);
            this.CB_Mode_UPDCFG.Name = "CB_Mode_UPDCFG";
            this.CB_Mode_UPDCFG.Real_Value = "0";
            this.CB_Mode_UPDCFG.Size = new System.Drawing.Size(252, 30);
            this.CB_Mode_UPDCFG.TabIndex = 4;
            this.CB_Mode_UPDCFG.Text = "0-Default";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Ignored Items";
            // 
            // CB_IgnoredItems
            // 
            this.CB_IgnoredItems.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_IgnoredItems.FormattingEnabled = true;
            this.CB_IgnoredItems.Items.AddRange(new object[] {
            "1-Ignition On Status"});
            this.CB_IgnoredItems.Location = new System.Drawing.Point(113, 5);
            this.CB_IgnoredItems.Name = "CB_IgnoredItems";
            this.CB_IgnoredItems.Real_Value = "0";
            this.CB_IgnoredItems.Size = new System.Drawing.Size(252, 30);
            this.CB_IgnoredItems.TabIndex = 4;
            this.CB_IgnoredItems.Text = "1-Ignition On Status";
            // 
            // flowLayoutPanel_UPDCFG
            // 
            this.flowLayoutPanel_UPDCFG.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_UPDCFG.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_UPDCFG.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_UPDCFG.Location = new System.Drawing.Point(10, 42);
            this.flowLayoutPanel_UPDCFG.Name = "flowLayoutPanel_UPDCFG";
            this.flowLayoutPanel_UPDCFG.Size = new System.Drawing.Size(760, 54);
            this.flowLayoutPanel_UPDCFG.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_Mode_UPDCFG);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_IgnoredItems);
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Location = new System.Drawing.Point(370, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(370, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // UPDCFG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "UPDCFG";
            this.Command_Descritpion = "Upgrade Firmware Settings";
            this.Command_Query = "AT@UPDCFG?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "UPDCFG";
            this.Size = new System.Drawing.Size(780, 200);
            this.Size_1050 = new System.Drawing.Size(780, 200);
            this.Size_1440 = new System.Drawing.Size(780, 245);
            this.Size_1920 = new System.Drawing.Size(780, 285);
            this.PANEL_CENTER.ResumeLayout(false);
            this.flowLayoutPanel_UPDCFG.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private CommandUC.CB CB_Mode_UPDCFG;
        private System.Windows.Forms.Label label6;
        private CommandUC.CB CB_IgnoredItems;
        private System.Windows.Forms.Label label1;
        private CommandUC.CFlowLayoutPanel flowLayoutPanel_UPDCFG;
        private CommandUC.CPanel flp_panel_1;
        private CommandUC.CPanel flp_panel_2;
    }
}
