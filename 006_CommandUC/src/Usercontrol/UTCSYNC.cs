/*
 * Hosts the UTCSYNC command settings as a UC-derived control with a mode list, a four-character
 * reference time box and a step time spinner. The constructor builds the designer controls, then
 * maps each command parameter position to its input control, the labels and panel shown with it,
 * and a default value, and finally calls Refresh_CommandContext. GetCommandContext, ParseCommand,
 * Refresh_Params and Update_UI_Reference only pass through to the base class.
 */
using SharedClass;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public class UTCSYNC : UC 
    {
        private IContainer components;
        private Label label3;
        private Label label2;
        private Label label1;
        private NUD NUD_STEP_TIME;
        private TB TB_REFERENCE_TIME;
        private CB CB_MODE;
        private Label label4;
        private CFlowLayoutPanel flowLayoutPanel_UTCSYNC;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;

        public UTCSYNC()
        {
            // Must run first, because the map below stores these controls, which are null until
            // they are created here.
            InitializeComponent();

            // Positions 1, 5 and 6 have no control and an empty default. For example, position 4
            // binds NUD_STEP_TIME with the default "60", which lies within its 1 to 1440 range.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1,new ControlObj(null,null,string.Empty)},
                { 2,new ControlObj(CB_MODE,new List<Control>{label1,flp_panel_1},"0") },
                { 3,new ControlObj(TB_REFERENCE_TIME,new List<Control>{label2,flp_panel_2},"0000") },
                { 4,new ControlObj(NUD_STEP_TIME,new List<Control>{label3,label4,flp_panel_3},"60") },
                { 5,new ControlObj(null,null,string.Empty)},
                { 6,new ControlObj(null,null,string.Empty)},
            };

            Refresh_CommandContext();
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            return base.GetCommandContext(sender, e);
        }

        public override bool ParseCommand(string str)
        {
            return base.ParseCommand(str);
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        /// <summary>
        /// Accepts every input. The only limits are those set on the controls, such as the
        /// spinner's 1 to 1440 range and the text box's four-character maximum.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UTCSYNC));
            this.CB_MODE = new CommandUC.CB(this.components);
            this.TB_REFERENCE_TIME = new CommandUC.TB(this.components);
            this.NUD_STEP_TIME = new CommandUC.NUD(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_UTCSYNC = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_STEP_TIME)).BeginInit();
            this.flowLayoutPanel_UTCSYNC.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(72, 22);
            this.LB_COMMAND.Text = "UTCSYNC";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.AutoSize = false;
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(758, 48);
            this.LB_DESCRIPTION.Text = resources.GetString("LB_DESCRIPTION.Text");
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_UTCSYNC);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 190);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_UTCSYNC, 0);
            // 
            // CB_MODE
            // 
            this.CB_MODE.DropDownWidth = 121;
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable when the device is in motion",
            "2-Enable when the device is in motionless",
            "3-Enable when device is in motion or motionless"});
            this.CB_MODE.Location = new System.Drawing.Point(115, 3);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(186, 30);
            this.CB_MODE.TabIndex = 2;
            // 
            // TB_REFERENCE_TIME
            // 
            this.TB_REFERENCE_TIME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_REFERENCE_TIME.IsBanComma = true;
            this.TB_REFERENCE_TIME.IsDataIDs = false;
            this.TB_REFERENCE_TIME.Location = new System.Drawing.Point(146, 6);
            this.TB_REFERENCE_TIME.MaxLength = 4;
            this.TB_REFERENCE_TIME.Name = "TB_REFERENCE_TIME";
            this.TB_REFERENCE_TIME.Range_Format = "";
            this.TB_REFERENCE_TIME.Size = new System.Drawing.Size(155, 28);
            this.TB_REFERENCE_TIME.TabIndex = 3;
            // 
            // NUD_STEP_TIME
            // 
            this.NUD_STEP_TIME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_STEP_TIME.Invalid_Range = "";
            this.NUD_STEP_TIME.Location = new System.Drawing.Point(115, 7);
            this.NUD_STEP_TIME.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.NUD_STEP_TIME.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_STEP_TIME.Name = "NUD_STEP_TIME";
            this.NUD_STEP_TIME.Size = new System.Drawing.Size(186, 28);
            this.NUD_STEP_TIME.TabIndex = 4;
            this.NUD_STEP_TIME.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(61, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 22);
            this.label1.TabIndex = 5;
            this.label1.Text = "Mode";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 22);
            this.label2.TabIndex = 6;
            this.label2.Text = "Reference Time";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(33, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 22);
            this.label3.TabIndex = 7;
            this.label3.Text = "Step Time";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(307, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 22);
            this.label4.TabIndex = 8;
            this.label4.Text = "minutes";
            // 
            // flowLayoutPanel_UTCSYNC
            // 
            this.flowLayoutPanel_UTCSYNC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_UTCSYNC.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_UTCSYNC.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_UTCSYNC.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_UTCSYNC.Location = new System.Drawing.Point(10, 60);
            this.flowLayoutPanel_UTCSYNC.Name = "flowLayoutPanel_UTCSYNC";
            this.flowLayoutPanel_UTCSYNC.Size = new System.Drawing.Size(760, 86);
            this.flowLayoutPanel_UTCSYNC.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE);
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.TB_REFERENCE_TIME);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.NUD_STEP_TIME);
            this.flp_panel_3.Controls.Add(this.label4);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // UTCSYNC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "UTCSYNC";
            this.Command_Descritpion = "UTC Synchronization Settings";
            this.Command_Query = "AT@UTCSYNC?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "UTCSYNC";
            this.Size = new System.Drawing.Size(780, 280);
            this.Size_1050 = new System.Drawing.Size(780, 280);
            this.Size_1440 = new System.Drawing.Size(780, 360);
            this.Size_1920 = new System.Drawing.Size(780, 400);
            this.PANEL_CENTER.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NUD_STEP_TIME)).EndInit();
            this.flowLayoutPanel_UTCSYNC.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
