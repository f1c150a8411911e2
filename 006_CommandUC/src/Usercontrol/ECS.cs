/*
 * Builds the settings panel for the ECS encryption command and turns its fields into a command
 * string. The constructor lays out the controls, maps command positions 1 to 7 to them (positions
 * 4 to 7 have no control), and only then calls Refresh_CommandContext. GetCommandContext walks
 * that map in position order, enables the key type box only when an algorithm is chosen, and wraps
 * the joined values with the command name and device password.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public class ECS : UC
    {
        private IContainer components;
        private CB CB_ALGORITHM;
        private Label label6;
        private CB CB_ECU_KEY_TYPE;
        private Label CB_TYPE;
        private TB TB_KEY;
        private Label label2;
        private CFlowLayoutPanel flowLayoutPanel_ECS;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;

        public ECS()
        {
            InitializeComponent();
            // Keys must run from 1 with no gaps, because GetCommandContext reads entries by i + 1
            // for each i below the key count. Each entry gives the input control, the label and
            // panel that go with it, and its default value.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1,new ControlObj(CB_ALGORITHM,new List<Control>(){label6,flp_panel_1},"0")},
                { 2,new ControlObj(CB_ECU_KEY_TYPE,new List<Control>(){CB_TYPE,flp_panel_2},"0")},
                { 3,new ControlObj(TB_KEY,new List<Control>(){label2,flp_panel_3},string.Empty)},
                { 4,new ControlObj(null,null,string.Empty)},
                { 5,new ControlObj(null,null,string.Empty)},
                { 6,new ControlObj(null,null,string.Empty)},
                { 7,new ControlObj(null,null,string.Empty)},
            };
            Refresh_CommandContext();
        }

        #region 实现父类方法

        public override string GetCommandContext(object sender, EventArgs e)
        {
            string str = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                // This check runs once per build, on the first pass. Algorithm value 0 disables
                // the key type box, and any other value, such as 21, enables it.
                if (i == 0)
                {
                    if (CB_ALGORITHM.Real_Value == "0")
                    { CB_ECU_KEY_TYPE.Enabled = false; }
                    else { CB_ECU_KEY_TYPE.Enabled = true; }
                }
                // Every entry adds its value and a comma, so with seven entries str is never
                // empty. Its trailing comma ends up directly before FFFF in the formatted command.
                str += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }

            if (!string.IsNullOrEmpty(str))
            {
                str = string.Format("AT@{0}={1},{2}FFFF$", Command /*命令名称*/, StaticPublicHelpers.GetDevicePassword(false), str);
            }

            return str;
        }
        //解析命令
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
            // Accepts every field combination without checking.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        #endregion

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
            this.label6 = new System.Windows.Forms.Label();
            this.CB_ALGORITHM = new CommandUC.CB(this.components);
            this.CB_ECU_KEY_TYPE = new CommandUC.CB(this.components);
            this.CB_TYPE = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_KEY = new CommandUC.TB(this.components);
            this.flowLayoutPanel_ECS = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_ECS.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(34, 22);
            this.LB_COMMAND.Text = "ECS";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(567, 16);
            this.LB_DESCRIPTION.Text = "Encryption Control Settings. Used to specify some information related to data enc" +
    "ryption.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_ECS);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 135);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_ECS, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(6, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(189, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Data Encryption Algorithm";
            // 
            // CB_ALGORITHM
            // 
            this.CB_ALGORITHM.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_ALGORITHM.FormattingEnabled = true;
            this.CB_ALGORITHM.Items.AddRange(new object[] {
            "0-No Encryption",
            "13-DES-3 ECB",
            "21-AES-128 ECB",
            "22-AES-256 ECB"});
            this.CB_ALGORITHM.Location = new System.Drawing.Point(202, 4);
            this.CB_ALGORITHM.Name = "CB_ALGORITHM";
            this.CB_ALGORITHM.Real_Value = "0";
            this.CB_ALGORITHM.Size = new System.Drawing.Size(170, 30);
            this.CB_ALGORITHM.TabIndex = 4;
            // 
            // CB_ECU_KEY_TYPE
            // 
            this.CB_ECU_KEY_TYPE.DropDownWidth = 136;
            this.CB_ECU_KEY_TYPE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_ECU_KEY_TYPE.FormattingEnabled = true;
            this.CB_ECU_KEY_TYPE.Items.AddRange(new object[] {
            "0-Automatic",
            "1-ASCII String",
            "2-Hex String"});
            this.CB_ECU_KEY_TYPE.Location = new System.Drawing.Point(202, 4);
            this.CB_ECU_KEY_TYPE.Name = "CB_ECU_KEY_TYPE";
            this.CB_ECU_KEY_TYPE.Real_Value = "0";
            this.CB_ECU_KEY_TYPE.Size = new System.Drawing.Size(170, 30);
            this.CB_ECU_KEY_TYPE.TabIndex = 4;
            // 
            // CB_TYPE
            // 
            this.CB_TYPE.AutoSize = true;
            this.CB_TYPE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_TYPE.Location = new System.Drawing.Point(17, 8);
            this.CB_TYPE.Name = "CB_TYPE";
            this.CB_TYPE.Size = new System.Drawing.Size(179, 22);
            this.CB_TYPE.TabIndex = 2;
            this.CB_TYPE.Text = "Data Encryption Key Type";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(8, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(145, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Data Encryption Key";
            // 
            // TB_KEY
            // 
            this.TB_KEY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_KEY.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_KEY.IsBanComma = true;
            this.TB_KEY.IsDataIDs = false;
            this.TB_KEY.Location = new System.Drawing.Point(160, 6);
            this.TB_KEY.MaxLength = 64;
            this.TB_KEY.Name = "TB_KEY";
            this.TB_KEY.Range_Format = "";
            this.TB_KEY.Size = new System.Drawing.Size(545, 28);
            this.TB_KEY.TabIndex = 5;
            // 
            // flowLayoutPanel_ECS
            // 
            this.flowLayoutPanel_ECS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_ECS.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_ECS.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_ECS.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_ECS.Location = new System.Drawing.Point(9, 40);
            this.flowLayoutPanel_ECS.Name = "flowLayoutPanel_ECS";
            this.flowLayoutPanel_ECS.Size = new System.Drawing.Size(760, 92);
            this.flowLayoutPanel_ECS.TabIndex = 6;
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
            this.flp_panel_2.Controls.Add(this.CB_ECU_KEY_TYPE);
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
            this.flp_panel_3.Size = new System.Drawing.Size(760, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // ECS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "ECS";
            this.Command_Descritpion = "Encryption Control Settings";
            this.Command_Query = "AT@ECS?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "ECS";
            this.Size = new System.Drawing.Size(780, 225);
            this.Size_1050 = new System.Drawing.Size(780, 225);
            this.Size_1440 = new System.Drawing.Size(780, 300);
            this.Size_1920 = new System.Drawing.Size(780, 320);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_ECS.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
