/*
 * Builds the settings panel for the KPS command: a password box and a device-name box, each inside
 * its own half-width panel within a flow layout and bound by index to a command slot. Building,
 * parsing and refreshing the command are left to the base class. This class supplies only the
 * controls, the slot bindings and the designer layout.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public class KPS : UC
    {
        private System.ComponentModel.IContainer components;
        private TB TB_DEVICENAME;
        private System.Windows.Forms.Label label3;
        private TB TB_PASSWORD;
        private System.Windows.Forms.Label label4;
        private CFlowLayoutPanel flowLayoutPanel_KPS;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;

        public KPS()
        {
            InitializeComponent();

            // Both boxes get the same hint about which characters are allowed.
            Show_Tip(TB_PASSWORD, "It must only contain Latin letters, numbers, hyphen and under\u001Fscore (A-Z a-z 0-9 - _)");
            Show_Tip(TB_DEVICENAME, "It must only contain Latin letters, numbers, hyphen and under\u001Fscore (A-Z a-z 0-9 - _)");

            // Slot 1 binds the password box and slot 2 binds the device-name box, each with its
            // label and panel and an empty default. Slots 3 to 5 have no control but still hold
            // their positions in the mapping.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                {1, new ControlObj(TB_PASSWORD, new List<Control>{label4, flp_panel_1}, string.Empty) },
                {2, new ControlObj(TB_DEVICENAME, new List<Control>{label3, flp_panel_2}, string.Empty) },
                {3, new ControlObj(null, null, string.Empty) },
                {4, new ControlObj(null, null, string.Empty) },
                {5, new ControlObj(null, null, string.Empty) }
            };

            // Called only after Dic_Index_ControlObj is assigned, so the refresh works on the full
            // five-slot mapping.
            Refresh_CommandContext();
        }

        #region 公开方法

        /// <summary>
        /// 获取指令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            return base.GetCommandContext(sender, e);
        }

        /// <summary>
        /// 解析指令
        /// <para>这里用作接收到使用Query或者Read指令解析</para>
        /// </summary>
        /// <param name="str"></param>
        public override bool ParseCommand(string str)
        {
            return (base.ParseCommand(str));
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        /// <summary>
        /// Returns true without reading either box, so this class adds no check of the hinted
        /// character set.
        /// </summary>
        public override bool Check_Params_Valid()
        {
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
            this.label4 = new System.Windows.Forms.Label();
            this.TB_PASSWORD = new TB(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.TB_DEVICENAME = new TB(this.components);
            this.flowLayoutPanel_KPS = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_KPS.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(36, 22);
            this.LB_COMMAND.Text = "KPS";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(443, 16);
            this.LB_DESCRIPTION.Text = "Key Properties Settings. Configure the key properties of the terminal.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_KPS);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 90);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_KPS, 0);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(93, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "Password";
            // 
            // TB_PASSWORD
            // 
            this.TB_PASSWORD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_PASSWORD.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_PASSWORD.IsBanComma = true;
            this.TB_PASSWORD.IsDataIDs = false;
            this.TB_PASSWORD.Location = new System.Drawing.Point(173, 6);
            this.TB_PASSWORD.Name = "TB_PASSWORD";
            this.TB_PASSWORD.Range_Format = "";
            this.TB_PASSWORD.Size = new System.Drawing.Size(200, 28);
            this.TB_PASSWORD.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(68, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "Device Name";
            // 
            // TB_DEVICENAME
            // 
            this.TB_DEVICENAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_DEVICENAME.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_DEVICENAME.IsBanComma = true;
            this.TB_DEVICENAME.IsDataIDs = false;
            this.TB_DEVICENAME.Location = new System.Drawing.Point(170, 6);
            this.TB_DEVICENAME.Name = "TB_DEVICENAME";
            this.TB_DEVICENAME.Range_Format = "";
            this.TB_DEVICENAME.Size = new System.Drawing.Size(200, 28);
            this.TB_DEVICENAME.TabIndex = 3;
            // 
            // flowLayoutPanel_KPS
            // 
            this.flowLayoutPanel_KPS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_KPS.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_KPS.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_KPS.Location = new System.Drawing.Point(10, 36);
            this.flowLayoutPanel_KPS.Name = "flowLayoutPanel_KPS";
            this.flowLayoutPanel_KPS.Size = new System.Drawing.Size(760, 49);
            this.flowLayoutPanel_KPS.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.TB_PASSWORD);
            this.flp_panel_1.Controls.Add(this.label4);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.TB_DEVICENAME);
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // KPS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "KPS";
            this.Command_Descritpion = "Key Properties";
            this.Command_Query = "AT@KPS?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "KPS";
            this.Size = new System.Drawing.Size(780, 180);
            this.Size_1050 = new System.Drawing.Size(780, 180);
            this.Size_1440 = new System.Drawing.Size(780, 229);
            this.Size_1920 = new System.Drawing.Size(780, 259);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_KPS.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
