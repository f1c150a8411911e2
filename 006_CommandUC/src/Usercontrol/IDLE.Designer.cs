using System.ComponentModel;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    partial class IDLE
    {
        /// <summary> 
        /// Variable required by designer.
        /// </summary>
        private IContainer components = null;

        private CB CB_MODE;
        private Label label6;
        private Label label1;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label7;
        private Label label5;
        private FlowLayoutPanel flowLayoutPanel_IDLE;
        private Panel flp_panel_1;
        private Panel flp_panel_2;
        private Panel flp_panel_3;
        private Panel flp_panel_4;
        private NUD NUD_IGNITIONOFF;
        private NUD NUD_STATIONARY;
        private NUD NUD_MOVEMENT;

        /// <summary> 
        /// Clean up all resources being used.
        /// </summary>
        /// <param name="disposing"> Discard managed resources is true; otherwise - false.</param>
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
        /// Required method for designer support - do not modify the contents of this method using the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE = new CommandUC.CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.NUD_STATIONARY = new CommandUC.NUD(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.NUD_IGNITIONOFF = new CommandUC.NUD(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.NUD_MOVEMENT = new CommandUC.NUD(this.components);
            this.flowLayoutPanel_IDLE = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_STATIONARY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_IGNITIONOFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MOVEMENT)).BeginInit();
            this.flowLayoutPanel_IDLE.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(39, 22);
            this.LB_COMMAND.Text = "IDLE";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(382, 16);
            this.LB_DESCRIPTION.Text = "Idling Detection. Used to delete the engine excessive idling.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_IDLE);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 130);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_IDLE, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(123, 8);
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
            "1-Enable"});
            this.CB_MODE.Location = new System.Drawing.Point(180, 5);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(120, 30);
            this.CB_MODE.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(38, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Time to Stationary";
            // 
            // NUD_STATIONARY
            // 
            this.NUD_STATIONARY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_STATIONARY.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_STATIONARY.Invalid_Range = "";
            this.NUD_STATIONARY.Location = new System.Drawing.Point(181, 7);
            this.NUD_STATIONARY.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NUD_STATIONARY.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_STATIONARY.Name = "NUD_STATIONARY";
            this.NUD_STATIONARY.Size = new System.Drawing.Size(120, 28);
            this.NUD_STATIONARY.TabIndex = 5;
            this.NUD_STATIONARY.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(307, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "minutes";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(34, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(140, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "Time to Ignition Off";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(307, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "minutes";
            // 
            // NUD_IGNITIONOFF
            // 
            this.NUD_IGNITIONOFF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_IGNITIONOFF.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_IGNITIONOFF.Invalid_Range = "";
            this.NUD_IGNITIONOFF.Location = new System.Drawing.Point(181, 4);
            this.NUD_IGNITIONOFF.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NUD_IGNITIONOFF.Name = "NUD_IGNITIONOFF";
            this.NUD_IGNITIONOFF.Size = new System.Drawing.Size(120, 28);
            this.NUD_IGNITIONOFF.TabIndex = 5;
            this.NUD_IGNITIONOFF.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(36, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(135, 22);
            this.label5.TabIndex = 2;
            this.label5.Text = "Time to Movement";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label7.Location = new System.Drawing.Point(306, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 22);
            this.label7.TabIndex = 2;
            this.label7.Text = "minutes";
            // 
            // NUD_MOVEMENT
            // 
            this.NUD_MOVEMENT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_MOVEMENT.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_MOVEMENT.Invalid_Range = "";
            this.NUD_MOVEMENT.Location = new System.Drawing.Point(180, 8);
            this.NUD_MOVEMENT.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NUD_MOVEMENT.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_MOVEMENT.Name = "NUD_MOVEMENT";
            this.NUD_MOVEMENT.Size = new System.Drawing.Size(120, 28);
            this.NUD_MOVEMENT.TabIndex = 5;
            this.NUD_MOVEMENT.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // flowLayoutPanel_IDLE
            // 
            this.flowLayoutPanel_IDLE.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_IDLE.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_IDLE.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_IDLE.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_IDLE.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_IDLE.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_IDLE.Name = "flowLayoutPanel_IDLE";
            this.flowLayoutPanel_IDLE.Size = new System.Drawing.Size(760, 87);
            this.flowLayoutPanel_IDLE.TabIndex = 19;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.NUD_STATIONARY);
            this.flp_panel_2.Controls.Add(this.label1);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.NUD_MOVEMENT);
            this.flp_panel_3.Controls.Add(this.label5);
            this.flp_panel_3.Controls.Add(this.label7);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.NUD_IGNITIONOFF);
            this.flp_panel_4.Controls.Add(this.label3);
            this.flp_panel_4.Controls.Add(this.label4);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // IDLE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "IDLE";
            this.Command_Descritpion = "Idling Detection";
            this.Command_Query = "AT@IDLE?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "IDLE";
            this.Size = new System.Drawing.Size(780, 220);
            this.Size_1050 = new System.Drawing.Size(780, 220);
            this.Size_1440 = new System.Drawing.Size(780, 265);
            this.Size_1920 = new System.Drawing.Size(780, 285);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_STATIONARY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_IGNITIONOFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MOVEMENT)).EndInit();
            this.flowLayoutPanel_IDLE.ResumeLayout(false);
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
    }
}
