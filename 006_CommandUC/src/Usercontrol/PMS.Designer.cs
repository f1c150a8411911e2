namespace CommandUC.Usercontrol
{
    public partial class PMS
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
        this.flowLayoutPanel_ACK = new CFlowLayoutPanel(this.components);
        this.flp_panel_1 = new CPanel(this.components);
        this.CB_BatteryPowerMode = new CB(this.components);
        this.label6 = new System.Windows.Forms.Label();
        this.flp_panel_2 = new CPanel(this.components);
        this.CB_BatteryChargeMode = new CB(this.components);
        this.label1 = new System.Windows.Forms.Label();
        this.flp_panel_3 = new CPanel(this.components);
        this.CB_PowerOuputMode = new CB(this.components);
        this.label2 = new System.Windows.Forms.Label();
        this.flp_panel_4 = new CPanel(this.components);
        this.label3 = new System.Windows.Forms.Label();
        this.CB_BatteryChargeCurrent = new CB(this.components);
        this.label4 = new System.Windows.Forms.Label();
        this.PANEL_CENTER.SuspendLayout();
        this.flowLayoutPanel_ACK.SuspendLayout();
        this.flp_panel_1.SuspendLayout();
        this.flp_panel_2.SuspendLayout();
        this.flp_panel_3.SuspendLayout();
        this.flp_panel_4.SuspendLayout();
        this.SuspendLayout();
        // 
        // LB_COMMAND
        // 
        this.LB_COMMAND.Size = new System.Drawing.Size(39, 22);
        this.LB_COMMAND.Text = "PMS";
        // 
        // LB_DESCRIPTION
        // 
        this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
        this.LB_DESCRIPTION.Size = new System.Drawing.Size(559, 16);
        this.LB_DESCRIPTION.Text = "Power Management Settings. Used to configure the power management of the terminal" +
    ".";
        // 
        // PANEL_CENTER
        // 
        this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_ACK);
        this.PANEL_CENTER.Size = new System.Drawing.Size(780, 141);
        this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
        this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_ACK, 0);
        // 
        // flowLayoutPanel_ACK
        // 
        this.flowLayoutPanel_ACK.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.flowLayoutPanel_ACK.Controls.Add(this.flp_panel_1);
        this.flowLayoutPanel_ACK.Controls.Add(this.flp_panel_2);
        this.flowLayoutPanel_ACK.Controls.Add(this.flp_panel_3);
        this.flowLayoutPanel_ACK.Controls.Add(this.flp_panel_4);
        this.flowLayoutPanel_ACK.Location = new System.Drawing.Point(10, 48);
        this.flowLayoutPanel_ACK.Name = "flowLayoutPanel_ACK";
        this.flowLayoutPanel_ACK.Size = new System.Drawing.Size(760, 87);
        this.flowLayoutPanel_ACK.TabIndex = 21;
        // 
        // flp_panel_1
        // 
        this.flp_panel_1.Controls.Add(this.CB_BatteryPowerMode);
        this.flp_panel_1.Controls.Add(this.label6);
        this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
        this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
        this.flp_panel_1.Name = "flp_panel_1";
        this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
        this.flp_panel_1.TabIndex = 0;
        // 
        // CB_BatteryPowerMode
        // 
        this.CB_BatteryPowerMode.DropDownWidth = 441;
        this.CB_BatteryPowerMode.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
        this.CB_BatteryPowerMode.FormattingEnabled = true;
        this.CB_BatteryPowerMode.Items.AddRange(new object[] {
            "0-Disable battery power supply",
            "1-Enable battery power supply"});
        this.CB_BatteryPowerMode.Location = new System.Drawing.Point(169, 5);
        this.CB_BatteryPowerMode.Name = "CB_BatteryPowerMode";
        this.CB_BatteryPowerMode.Real_Value = "-1";
        this.CB_BatteryPowerMode.Size = new System.Drawing.Size(201, 30);
        this.CB_BatteryPowerMode.TabIndex = 4;
        this.CB_BatteryPowerMode.Text = "0-Disable battery power supply";
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label6.Location = new System.Drawing.Point(17, 8);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(146, 22);
        this.label6.TabIndex = 2;
        this.label6.Text = "Battery Power Mode";
        // 
        // flp_panel_2
        // 
        this.flp_panel_2.Controls.Add(this.CB_BatteryChargeMode);
        this.flp_panel_2.Controls.Add(this.label1);
        this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
        this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
        this.flp_panel_2.Name = "flp_panel_2";
        this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
        this.flp_panel_2.TabIndex = 1;
        // 
        // CB_BatteryChargeMode
        // 
        this.CB_BatteryChargeMode.DropDownWidth = 253;
        this.CB_BatteryChargeMode.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
        this.CB_BatteryChargeMode.FormattingEnabled = true;
        this.CB_BatteryChargeMode.Items.AddRange(new object[] {
            "0-Charge as needed",
            "1-Charge only when ignition on"});
        this.CB_BatteryChargeMode.Location = new System.Drawing.Point(162, 3);
        this.CB_BatteryChargeMode.Name = "CB_BatteryChargeMode";
        this.CB_BatteryChargeMode.Real_Value = "0";
        this.CB_BatteryChargeMode.Size = new System.Drawing.Size(201, 30);
        this.CB_BatteryChargeMode.TabIndex = 4;
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label1.Location = new System.Drawing.Point(5, 8);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(152, 22);
        this.label1.TabIndex = 2;
        this.label1.Text = "Battery Charge Mode";
        // 
        // flp_panel_3
        // 
        this.flp_panel_3.Controls.Add(this.label4);
        this.flp_panel_3.Controls.Add(this.CB_BatteryChargeCurrent);
        this.flp_panel_3.Controls.Add(this.label3);
        this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
        this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
        this.flp_panel_3.Name = "flp_panel_3";
        this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
        this.flp_panel_3.TabIndex = 2;
        // 
        // CB_PowerOuputMode
        // 
        this.CB_PowerOuputMode.DropDownWidth = 253;
        this.CB_PowerOuputMode.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
        this.CB_PowerOuputMode.FormattingEnabled = true;
        this.CB_PowerOuputMode.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
        this.CB_PowerOuputMode.Location = new System.Drawing.Point(162, 5);
        this.CB_PowerOuputMode.Name = "CB_PowerOuputMode";
        this.CB_PowerOuputMode.Real_Value = "0";
        this.CB_PowerOuputMode.Size = new System.Drawing.Size(201, 30);
        this.CB_PowerOuputMode.TabIndex = 4;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label2.Location = new System.Drawing.Point(17, 8);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(140, 22);
        this.label2.TabIndex = 2;
        this.label2.Text = "Power Ouput Mode";
        // 
        // flp_panel_4
        // 
        this.flp_panel_4.Controls.Add(this.CB_PowerOuputMode);
        this.flp_panel_4.Controls.Add(this.label2);
        this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
        this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
        this.flp_panel_4.Name = "flp_panel_4";
        this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
        this.flp_panel_4.TabIndex = 3;
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label3.Location = new System.Drawing.Point(0, 8);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(163, 22);
        this.label3.TabIndex = 3;
        this.label3.Text = "Battery Charge Current";
        // 
        // CB_BatteryChargeCurrent
        // 
        this.CB_BatteryChargeCurrent.DropDownWidth = 441;
        this.CB_BatteryChargeCurrent.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
        this.CB_BatteryChargeCurrent.FormattingEnabled = true;
        this.CB_BatteryChargeCurrent.Items.AddRange(new object[] {
            "1200",
            "1500",
            "2000"});
        this.CB_BatteryChargeCurrent.Location = new System.Drawing.Point(169, 5);
        this.CB_BatteryChargeCurrent.Name = "CB_BatteryChargeCurrent";
        this.CB_BatteryChargeCurrent.Real_Value = "-1";
        this.CB_BatteryChargeCurrent.Size = new System.Drawing.Size(161, 30);
        this.CB_BatteryChargeCurrent.TabIndex = 5;
        this.CB_BatteryChargeCurrent.Text = "2000";
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label4.Location = new System.Drawing.Point(336, 9);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(32, 22);
        this.label4.TabIndex = 6;
        this.label4.Text = "mA";
        // 
        // PMS
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Command = "PMS";
        this.Command_Descritpion = "Power Management Settings";
        this.Command_Query = "AT@PMS?\\password\\,,FFFF$";
        this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
        this.Name = "PMS";
        this.Size = new System.Drawing.Size(780, 231);
        this.Size_1050 = new System.Drawing.Size(780, 200);
        this.Size_1440 = new System.Drawing.Size(780, 255);
        this.Size_1920 = new System.Drawing.Size(780, 365);
        this.PANEL_CENTER.ResumeLayout(false);
        this.PANEL_CENTER.PerformLayout();
        this.flowLayoutPanel_ACK.ResumeLayout(false);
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

        #endregion

        private CFlowLayoutPanel flowLayoutPanel_ACK;
        private CPanel flp_panel_1;
        private CB CB_BatteryPowerMode;
        private System.Windows.Forms.Label label6;
        private CPanel flp_panel_2;
        private CB CB_BatteryChargeMode;
        private System.Windows.Forms.Label label1;
        private CPanel flp_panel_3;
        private CB CB_PowerOuputMode;
        private System.Windows.Forms.Label label2;
        private CPanel flp_panel_4;
        private System.Windows.Forms.Label label3;
        private CB CB_BatteryChargeCurrent;
        private System.Windows.Forms.Label label4;
    }
}
