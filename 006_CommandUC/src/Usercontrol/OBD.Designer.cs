namespace CommandUC.Usercontrol
{
    partial class OBD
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
            this.CB_IGNITION_DETECTION_MODE = new CommandUC.CB(this.components);
            this.NUD_IGNITION_DETECTION_VOLTAGE = new CommandUC.NUD(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.NUD_IgnitionOffDebounce = new CommandUC.NUD(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_OBD = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_IGNITION_DETECTION_VOLTAGE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_IgnitionOffDebounce)).BeginInit();
            this.flowLayoutPanel_OBD.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(39, 22);
            this.LB_COMMAND.Text = "OBD";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(558, 16);
            this.LB_DESCRIPTION.Text = "OBD Settings.  Set the parameters related to the OBD (On Board Diagnostics) funct" +
    "ion.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_OBD);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 150);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_OBD, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(6, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(174, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Ignition Detection Mode";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(4, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(189, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Ignition Detection Voltage";
            // 
            // CB_IGNITION_DETECTION_MODE
            // 
            this.CB_IGNITION_DETECTION_MODE.DropDownWidth = 121;
            this.CB_IGNITION_DETECTION_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_IGNITION_DETECTION_MODE.FormattingEnabled = true;
            this.CB_IGNITION_DETECTION_MODE.Items.AddRange(new object[] {
            "0-Gasoline Vehicle",
            "1-Hybrid Power Vehicle",
            "2-Voltage Ripple"});
            this.CB_IGNITION_DETECTION_MODE.Location = new System.Drawing.Point(185, 5);
            this.CB_IGNITION_DETECTION_MODE.Name = "CB_IGNITION_DETECTION_MODE";
            this.CB_IGNITION_DETECTION_MODE.Real_Value = "0";
            this.CB_IGNITION_DETECTION_MODE.Size = new System.Drawing.Size(189, 30);
            this.CB_IGNITION_DETECTION_MODE.TabIndex = 4;
            // 
            // NUD_IGNITION_DETECTION_VOLTAGE
            // 
            this.NUD_IGNITION_DETECTION_VOLTAGE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_IGNITION_DETECTION_VOLTAGE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_IGNITION_DETECTION_VOLTAGE.Invalid_Range = "";
            this.NUD_IGNITION_DETECTION_VOLTAGE.Location = new System.Drawing.Point(198, 5);
            this.NUD_IGNITION_DETECTION_VOLTAGE.Maximum = new decimal(new int[] {
            80,
            0,
            0,
            0});
            this.NUD_IGNITION_DETECTION_VOLTAGE.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NUD_IGNITION_DETECTION_VOLTAGE.Name = "NUD_IGNITION_DETECTION_VOLTAGE";
            this.NUD_IGNITION_DETECTION_VOLTAGE.Size = new System.Drawing.Size(115, 28);
            this.NUD_IGNITION_DETECTION_VOLTAGE.TabIndex = 5;
            this.NUD_IGNITION_DETECTION_VOLTAGE.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(317, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 22);
            this.label3.TabIndex = 6;
            this.label3.Text = "*10 mV";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(21, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(159, 22);
            this.label4.TabIndex = 7;
            this.label4.Text = "Ignition Off Debounce";
            // 
            // NUD_IgnitionOffDebounce
            // 
            this.NUD_IgnitionOffDebounce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_IgnitionOffDebounce.Invalid_Range = "";
            this.NUD_IgnitionOffDebounce.Location = new System.Drawing.Point(185, 6);
            this.NUD_IgnitionOffDebounce.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NUD_IgnitionOffDebounce.Name = "NUD_IgnitionOffDebounce";
            this.NUD_IgnitionOffDebounce.Size = new System.Drawing.Size(115, 28);
            this.NUD_IgnitionOffDebounce.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(305, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 22);
            this.label5.TabIndex = 9;
            this.label5.Text = "minutes";
            // 
            // flowLayoutPanel_OBD
            // 
            this.flowLayoutPanel_OBD.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_OBD.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_OBD.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_OBD.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_OBD.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_OBD.Name = "flowLayoutPanel_OBD";
            this.flowLayoutPanel_OBD.Size = new System.Drawing.Size(760, 89);
            this.flowLayoutPanel_OBD.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_IGNITION_DETECTION_MODE);
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Controls.Add(this.NUD_IGNITION_DETECTION_VOLTAGE);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.NUD_IgnitionOffDebounce);
            this.flp_panel_3.Controls.Add(this.label5);
            this.flp_panel_3.Controls.Add(this.label4);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // OBD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "OBD";
            this.Command_Descritpion = "OBD Settings";
            this.Command_Query = "AT@OBD?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "OBD";
            this.Size = new System.Drawing.Size(780, 240);
            this.Size_1050 = new System.Drawing.Size(780, 240);
            this.Size_1440 = new System.Drawing.Size(780, 290);
            this.Size_1920 = new System.Drawing.Size(780, 330);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_IGNITION_DETECTION_VOLTAGE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_IgnitionOffDebounce)).EndInit();
            this.flowLayoutPanel_OBD.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private NUD NUD_IGNITION_DETECTION_VOLTAGE;
        private CB CB_IGNITION_DETECTION_MODE;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private NUD NUD_IgnitionOffDebounce;
        private System.Windows.Forms.Label label5;
        private CFlowLayoutPanel flowLayoutPanel_OBD;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
    }
}
