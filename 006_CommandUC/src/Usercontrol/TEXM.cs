/*
 * Builds the settings panel for the TEXM command: a mode drop-down and a text box limited to 14
 * characters, each in a panel inside a flow layout. The constructor lays out the controls, maps
 * indexes 1–4 to ControlObj entries, and then calls Refresh_CommandContext. Indexes 3 and 4 have
 * no control and an empty default. The other overrides pass straight to UC, except the validity
 * check, which always returns true.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public class TEXM : UC
    {
        public TEXM()
        {
            InitializeComponent();

            // InitializeComponent has already run, so CB_MODE and TB_NUMBER exist here. Index 2
            // defaults to an empty string, unlike the mode field's "0".
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>(){
                { 1, new ControlObj(CB_MODE,new List<Control>(){ label6,flp_panel_1},                   "0" )},

                { 2, new ControlObj(TB_NUMBER,new List<Control>(){ label2,flp_panel_2},                 string.Empty )},
                { 3, new ControlObj(null,null,                                                          string.Empty)},
                { 4, new ControlObj(null,null,                                                          string.Empty)},
            };

            Refresh_CommandContext();
        }

        public override string GetCommandContext(object sender, EventArgs e) => base.GetCommandContext(sender, e);

        public override bool ParseCommand(string str) => base.ParseCommand(str);

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        public override bool Check_Params_Valid() => true;

        public override void Update_UI_Reference(object[] args) => base.Update_UI_Reference(args);

        #region UI

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The text box has IsBanComma set, MaxLength 14 and an empty Range_Format. Both panels
        /// share one 380-wide row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE = new CommandUC.CB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.TB_NUMBER = new CommandUC.TB(this.components);
            this.flowLayoutPanel_TEXM = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_TEXM.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(47, 22);
            this.LB_COMMAND.Text = "TEXM";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(486, 16);
            this.LB_DESCRIPTION.Text = "Terminal Expiration Management. Used for terminal expiration management.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_TEXM);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 92);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_TEXM, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(92, 9);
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
            this.CB_MODE.Location = new System.Drawing.Point(145, 4);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(209, 30);
            this.CB_MODE.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(24, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(162, 22);
            this.label2.TabIndex = 6;
            this.label2.Text = "Device Expiration Time";
            // 
            // TB_NUMBER
            // 
            this.TB_NUMBER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_NUMBER.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_NUMBER.IsBanComma = true;
            this.TB_NUMBER.IsDataIDs = false;
            this.TB_NUMBER.Location = new System.Drawing.Point(192, 7);
            this.TB_NUMBER.MaxLength = 14;
            this.TB_NUMBER.Name = "TB_NUMBER";
            this.TB_NUMBER.Range_Format = "";
            this.TB_NUMBER.Size = new System.Drawing.Size(173, 28);
            this.TB_NUMBER.TabIndex = 7;
            // 
            // flowLayoutPanel_TEXM
            // 
            this.flowLayoutPanel_TEXM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_TEXM.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_TEXM.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_TEXM.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_TEXM.Name = "flowLayoutPanel_TEXM";
            this.flowLayoutPanel_TEXM.Size = new System.Drawing.Size(760, 51);
            this.flowLayoutPanel_TEXM.TabIndex = 20;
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
            this.flp_panel_2.Controls.Add(this.TB_NUMBER);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // TEXM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "TEXM";
            this.Command_Descritpion = "Terminal Expiration Management";
            this.Command_Query = "AT@TEXM?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "TEXM";
            this.Size = new System.Drawing.Size(780, 182);
            this.Size_1050 = new System.Drawing.Size(780, 182);
            this.Size_1440 = new System.Drawing.Size(780, 202);
            this.Size_1920 = new System.Drawing.Size(780, 222);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_TEXM.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.ResumeLayout(false);

        }

        private CB CB_MODE;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private TB TB_NUMBER;
        private CFlowLayoutPanel flowLayoutPanel_TEXM;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        #endregion
    }
}
