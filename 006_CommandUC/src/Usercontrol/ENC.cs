/*
 * Builds the panel for the ENC command, with an algorithm combo box, a key-type combo box and a
 * key text box, each in its own panel. The constructor creates the controls, registers them by
 * index in the inherited Dic_Index_ControlObj, and then calls Refresh_CommandContext. Every
 * override except Check_Params_Valid defers to UC.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public class ENC : UC
    {
        public ENC()
        {
            // This must come before the map, which stores references to the controls this call
            // creates, and before it those fields are null.
            InitializeComponent();
            // CB_TYPE is a Label that captions CB_ECUTYPE in slot 2, TB_KEY in slot 3 gets an
            // empty string where the combo boxes get "0", and slots 4 to 7 carry no control.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj(CB_ALGORITHM,   new List<Control>()  { label6, flp_panel_1},          "0") },
                { 2, new ControlObj(CB_ECUTYPE,     new List<Control>() { CB_TYPE, flp_panel_2},         "0") },
                { 3, new ControlObj(TB_KEY,         new List<Control>() { label2, flp_panel_3},            string.Empty) },

                { 4, new ControlObj(null, null, String.Empty) },
                { 5, new ControlObj(null, null, String.Empty) },
                { 6, new ControlObj(null, null, String.Empty) },
                { 7, new ControlObj(null, null, String.Empty) }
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
        public override bool Check_Params_Valid()
        {
            // Returns true without reading the controls, so the key text is held only by the TB
            // settings in InitializeComponent, such as its MaxLength of 64.
            return true;
        }
        public override void Update_UI_Reference(object[] args) { base.Update_UI_Reference(args); }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        private IContainer components = null;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_ALGORITHM = new CommandUC.CB(this.components);
            this.CB_ECUTYPE = new CommandUC.CB(this.components);
            this.CB_TYPE = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_KEY = new CommandUC.TB(this.components);
            this.flowLayoutPanel_ENC = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_ENC.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(37, 22);
            this.LB_COMMAND.Text = "ENC";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(517, 16);
            this.LB_DESCRIPTION.Text = "Encryption Settings. Used to specify some information related to data encryption." +
    "";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_ENC);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 135);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_ENC, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label6.Location = new System.Drawing.Point(7, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(189, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Data Encryption Algorithm";
            // 
            // CB_ALGORITHM
            // 
            this.CB_ALGORITHM.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.CB_ALGORITHM.FormattingEnabled = true;
            this.CB_ALGORITHM.Items.AddRange(new object[] {
            "0-No Encryption",
            "13-DES-3 ECB",
            "21-AES-128 ECB",
            "22-AES-256 ECB"});
            this.CB_ALGORITHM.Location = new System.Drawing.Point(201, 5);
            this.CB_ALGORITHM.Name = "CB_ALGORITHM";
            this.CB_ALGORITHM.Real_Value = "0";
            this.CB_ALGORITHM.Size = new System.Drawing.Size(170, 30);
            this.CB_ALGORITHM.TabIndex = 4;
            // 
            // CB_ECUTYPE
            // 
            this.CB_ECUTYPE.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.CB_ECUTYPE.FormattingEnabled = true;
            this.CB_ECUTYPE.Items.AddRange(new object[] {
            "0-Not Specify",
            "1-ASCII String",
            "2-Hex String"});
            this.CB_ECUTYPE.Location = new System.Drawing.Point(201, 5);
            this.CB_ECUTYPE.Name = "CB_ECUTYPE";
            this.CB_ECUTYPE.Real_Value = "0";
            this.CB_ECUTYPE.Size = new System.Drawing.Size(170, 30);
            this.CB_ECUTYPE.TabIndex = 4;
            // 
            // CB_TYPE
            // 
            this.CB_TYPE.AutoSize = true;
            this.CB_TYPE.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.CB_TYPE.Location = new System.Drawing.Point(16, 10);
            this.CB_TYPE.Name = "CB_TYPE";
            this.CB_TYPE.Size = new System.Drawing.Size(179, 22);
            this.CB_TYPE.TabIndex = 2;
            this.CB_TYPE.Text = "Data Encryption Key Type";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.label2.Location = new System.Drawing.Point(51, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(145, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Data Encryption Key";
            // 
            // TB_KEY
            // 
            this.TB_KEY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_KEY.Font = new System.Drawing.Font("Alibaba Sans", 10.125F);
            this.TB_KEY.IsBanComma = true;
            this.TB_KEY.IsDataIDs = false;
            this.TB_KEY.Location = new System.Drawing.Point(201, 7);
            this.TB_KEY.MaxLength = 64;
            this.TB_KEY.Name = "TB_KEY";
            this.TB_KEY.Range_Format = "";
            this.TB_KEY.Size = new System.Drawing.Size(170, 28);
            this.TB_KEY.TabIndex = 5;
            // 
            // flowLayoutPanel_ENC
            // 
            this.flowLayoutPanel_ENC.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_ENC.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_ENC.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_ENC.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_ENC.Location = new System.Drawing.Point(7, 40);
            this.flowLayoutPanel_ENC.Name = "flowLayoutPanel_ENC";
            this.flowLayoutPanel_ENC.Size = new System.Drawing.Size(760, 86);
            this.flowLayoutPanel_ENC.TabIndex = 6;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_ALGORITHM);
            this.flp_panel_1.Controls.Add(this.label6);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_ECUTYPE);
            this.flp_panel_2.Controls.Add(this.CB_TYPE);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.TB_KEY);
            this.flp_panel_3.Controls.Add(this.label2);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // ENC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "ENC";
            this.Command_Descritpion = "Encryption Settings";
            this.Command_Query = "AT@ENC?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "ENC";
            this.Size = new System.Drawing.Size(780, 225);
            this.Size_1050 = new System.Drawing.Size(780, 225);
            this.Size_1440 = new System.Drawing.Size(780, 260);
            this.Size_1920 = new System.Drawing.Size(780, 280);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_ENC.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.ResumeLayout(false);

        }

        private CommandUC.CB CB_ALGORITHM;
        private System.Windows.Forms.Label label6;
        private CommandUC.CB CB_ECUTYPE;
        private System.Windows.Forms.Label CB_TYPE;
        private CommandUC.TB TB_KEY;
        private System.Windows.Forms.Label label2;
        private CommandUC.CFlowLayoutPanel flowLayoutPanel_ENC;
        private CommandUC.CPanel flp_panel_1;
        private CommandUC.CPanel flp_panel_2;
        private CommandUC.CPanel flp_panel_3;
        #endregion
    }
}
