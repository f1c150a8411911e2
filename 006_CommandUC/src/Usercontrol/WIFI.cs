/*
 * A WinForms panel that edits Wi-Fi settings and turns them into a WIFI AT command string. The
 * constructor maps slots 1 to 10 to their input controls and default values, with slots 2 and 8
 * left empty. It then splits the encryption-mode options into two lists. GetCommandContext joins
 * every slot's value into the command. When the authorization combo is the sender, it first
 * refills the encryption combo from the list that matches the chosen type. The Load handler does
 * the same refill once when the control first loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public class WIFI : UC
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private CB CB_ENCTYPTION_MODE;
        private CB CB_AUTHORIZATION_TYPE;
        private TB TB_PASSWORD;
        private TB TB_SSID;
        private CB CB_MODE;
        private TB TB_STA_PASSWORD;
        private System.Windows.Forms.Label label7;
        private TB TB_STA_SSID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private CB CB_AP_Band_Mode;
        private CFlowLayoutPanel flowLayoutPanel_WIFI;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
        private CPanel flp_panel_5;
        private CPanel flp_panel_6;
        private CPanel flp_panel_7;
        private CPanel flp_panel_8;

        /// <summary>
        /// List 1 gets option texts that contain "0", which with the designer items is only "0-No
        /// encryption". List 2 gets the rest: "2-TKIP", "3-AES" and "4-TKIP-AES".
        /// </summary>
        List<string> enctyption_mode_Items1 = new List<string>();
        List<string> enctyption_mode_Items2 = new List<string>();
        public WIFI()
        {
            InitializeComponent();
            Show_Tip(TB_SSID, "It must contain only Latin letters, numbers, hyphen and underscore. (A-Z a-z 0-9 - _ )");
            Show_Tip(TB_PASSWORD, "It must contain only Latin letters, numbers, hyphen and underscore. (A-Z a-z 0-9 - _ )");
          
            Show_Tip(CB_AUTHORIZATION_TYPE, "1|3|4|5");
            Show_Tip(CB_ENCTYPTION_MODE, "0|2|3|4");
            
            // Keys must run from 1 with no gaps, because GetCommandContext reads slot i + 1 for i
            // from 0 to Count - 1, and a missing key would throw. The empty ControlObj entries at
            // 2 and 8 still take a position in the comma list.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj(CB_MODE,new List<Control>(){ label2 , flp_panel_1} ,"0")},
                { 2, new ControlObj()},
                { 3, new ControlObj(TB_SSID,new List<Control>(){ label3 , flp_panel_2} ,"")},
                { 4, new ControlObj(TB_PASSWORD,new List<Control>(){ label4 , flp_panel_3},"")},
                { 5, new ControlObj(CB_AUTHORIZATION_TYPE,new List<Control>(){ label5 , flp_panel_4} ,"4")},
                { 6, new ControlObj(CB_ENCTYPTION_MODE,new List<Control>(){ label6 , flp_panel_5} ,"3")},
                { 7, new ControlObj(CB_AP_Band_Mode,new List<Control>(){ label8 , flp_panel_6} ,"1")},
                { 8, new ControlObj()},
                { 9,new ControlObj(TB_STA_SSID,new List<Control>(){ label1 , flp_panel_7}  ,"")},
                { 10,new ControlObj(TB_STA_PASSWORD,new List<Control>(){ label7 , flp_panel_8} ,"")},
         };

            foreach (var item in CB_ENCTYPTION_MODE.Items)
            {
                // Contains is a substring test, so any option text with a 0 anywhere in it goes
                // into list 1.
                if (item.ToString().Contains("0"))
                {
                    enctyption_mode_Items1.Add(item.ToString());
                }
            }
            foreach (var item in CB_ENCTYPTION_MODE.Items)
            {
                if (!item.ToString().Contains("0"))
                {
                    enctyption_mode_Items2.Add(item.ToString());
                }
            }
            Refresh_CommandContext();
            this.Load += WIFI_Load;
        }

        private void WIFI_Load(object sender, EventArgs e)
        {
            // If either list is empty, the refill would clear the combo and leave it with no
            // options, so it is skipped.
            if (enctyption_mode_Items1.Count > 0&& enctyption_mode_Items2.Count>0)
            {
                setEnctyptionModeItems();
            }
        }

       
        public override String GetCommandContext(object sender, EventArgs e)
        {
            String ret = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                // This check sits inside the loop, so the refill runs on every pass. It runs
                // before slot 6, the encryption combo, is read, so the value taken comes from the
                // refilled list.
                if (sender != null && sender.Equals(CB_AUTHORIZATION_TYPE))
                {
                    setEnctyptionModeItems();
                }
                ret = ret + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }
            
            // With ten slots, each followed by a comma, ret is never empty here. For example, slot
            // values 1, "", AP, pw, 4, 3, 1, "", "", "" give "1,,AP,pw,4,3,1,,,,". The result is
            // then "AT@WIFI=" plus the device password, a comma, that text and "FFFF$".
            if (!string.IsNullOrEmpty(ret))
                ret = String.Format("AT@{0}={1},{2}FFFF$", Command, StaticPublicHelpers.GetDevicePassword(), ret);
            return ret;
        }

        private void setEnctyptionModeItems()
        {
            CB_ENCTYPTION_MODE.Items.Clear();
            // An authorization value of "1" (Open) gets list 1; every other value gets list 2.
            // Afterwards the first item is selected, so the combo is not left without a selection
            // while it has items.
            if (CB_AUTHORIZATION_TYPE.Real_Value == "1")
            {
                foreach (string item in enctyption_mode_Items1)
                {
                    CB_ENCTYPTION_MODE.Items.Add(item.ToString());
                }
            }
            else
            {
                foreach (string item in enctyption_mode_Items2)
                {
                    CB_ENCTYPTION_MODE.Items.Add(item.ToString());
                }
            }
            if (CB_ENCTYPTION_MODE.Items.Count > 0)
            {
                CB_ENCTYPTION_MODE.SelectedIndex = 0;
            }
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
            // No check is done; every set of parameters is accepted.
            return true;
        }
        
		public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }


		  #region 组件设计器生成的代码

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose(bool disposing)
		{
			// components holds the CB, TB and panel instances that were built with it, so
			// disposing it releases them as well.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Each of the eight 380x40 panels holds one input and its label. The flow panel places
		/// them two to a row, in the same order as the dictionary slots, leaving out the empty
		/// ones.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE = new CB(this.components);
            this.TB_SSID = new TB(this.components);
            this.TB_PASSWORD = new TB(this.components);
            this.CB_AUTHORIZATION_TYPE = new CB(this.components);
            this.CB_ENCTYPTION_MODE = new CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.TB_STA_SSID = new TB(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.TB_STA_PASSWORD = new TB(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.CB_AP_Band_Mode = new CB(this.components);
            this.flowLayoutPanel_WIFI = new CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CPanel(this.components);
            this.flp_panel_2 = new CPanel(this.components);
            this.flp_panel_3 = new CPanel(this.components);
            this.flp_panel_4 = new CPanel(this.components);
            this.flp_panel_5 = new CPanel(this.components);
            this.flp_panel_6 = new CPanel(this.components);
            this.flp_panel_7 = new CPanel(this.components);
            this.flp_panel_8 = new CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_WIFI.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.flp_panel_6.SuspendLayout();
            this.flp_panel_7.SuspendLayout();
            this.flp_panel_8.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(38, 22);
            this.LB_COMMAND.Text = "WIFI";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(337, 16);
            this.LB_DESCRIPTION.Text = "Wi-Fi Settings. Used to configure the Wi-Fi function.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_WIFI);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 214);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_WIFI, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(116, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mode";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(107, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 22);
            this.label3.TabIndex = 3;
            this.label3.Text = "AP SSID";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(68, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 22);
            this.label4.TabIndex = 4;
            this.label4.Text = "AP Password";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(31, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(137, 22);
            this.label5.TabIndex = 5;
            this.label5.Text = "Authorization Type";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(40, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(124, 22);
            this.label6.TabIndex = 6;
            this.label6.Text = "Encryption Mode";
            // 
            // CB_MODE
            // 
            this.CB_MODE.DropDownWidth = 121;
            this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable Wi-Fi function",
            "1-Enable Wi-Fi as AP",
            "2-Enable Wi-Fi as STA"});
            this.CB_MODE.Location = new System.Drawing.Point(171, 5);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(197, 30);
            this.CB_MODE.TabIndex = 7;
            // 
            // TB_SSID
            // 
            this.TB_SSID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_SSID.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_SSID.IsBanComma = true;
            this.TB_SSID.IsDataIDs = false;
            this.TB_SSID.Location = new System.Drawing.Point(172, 7);
            this.TB_SSID.MaxLength = 32;
            this.TB_SSID.Name = "TB_SSID";
            this.TB_SSID.Range_Format = "";
            this.TB_SSID.Size = new System.Drawing.Size(197, 28);
            this.TB_SSID.TabIndex = 8;
            // 
            // TB_PASSWORD
            // 
            this.TB_PASSWORD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_PASSWORD.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_PASSWORD.IsBanComma = true;
            this.TB_PASSWORD.IsDataIDs = false;
            this.TB_PASSWORD.Location = new System.Drawing.Point(171, 6);
            this.TB_PASSWORD.MaxLength = 32;
            this.TB_PASSWORD.Name = "TB_PASSWORD";
            this.TB_PASSWORD.Range_Format = "";
            this.TB_PASSWORD.Size = new System.Drawing.Size(197, 28);
            this.TB_PASSWORD.TabIndex = 9;
            // 
            // CB_AUTHORIZATION_TYPE
            // 
            this.CB_AUTHORIZATION_TYPE.DropDownWidth = 121;
            this.CB_AUTHORIZATION_TYPE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_AUTHORIZATION_TYPE.FormattingEnabled = true;
            this.CB_AUTHORIZATION_TYPE.Items.AddRange(new object[] {
            "1-Open",
            "3-WPA",
            "4-WPA2",
            "5-WPA/WPA2"});
            this.CB_AUTHORIZATION_TYPE.Location = new System.Drawing.Point(172, 3);
            this.CB_AUTHORIZATION_TYPE.Name = "CB_AUTHORIZATION_TYPE";
            this.CB_AUTHORIZATION_TYPE.Real_Value = "0";
            this.CB_AUTHORIZATION_TYPE.Size = new System.Drawing.Size(197, 30);
            this.CB_AUTHORIZATION_TYPE.TabIndex = 10;
            // 
            // CB_ENCTYPTION_MODE
            // 
            this.CB_ENCTYPTION_MODE.DropDownWidth = 173;
            this.CB_ENCTYPTION_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_ENCTYPTION_MODE.FormattingEnabled = true;
            this.CB_ENCTYPTION_MODE.Items.AddRange(new object[] {
            "0-No encryption",
            "2-TKIP",
            "3-AES",
            "4-TKIP-AES"});
            this.CB_ENCTYPTION_MODE.Location = new System.Drawing.Point(171, 5);
            this.CB_ENCTYPTION_MODE.Name = "CB_ENCTYPTION_MODE";
            this.CB_ENCTYPTION_MODE.Real_Value = "0";
            this.CB_ENCTYPTION_MODE.Size = new System.Drawing.Size(197, 30);
            this.CB_ENCTYPTION_MODE.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(97, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 22);
            this.label1.TabIndex = 12;
            this.label1.Text = "STA SSID";
            // 
            // TB_STA_SSID
            // 
            this.TB_STA_SSID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_STA_SSID.IsBanComma = true;
            this.TB_STA_SSID.IsDataIDs = false;
            this.TB_STA_SSID.Location = new System.Drawing.Point(171, 6);
            this.TB_STA_SSID.MaxLength = 32;
            this.TB_STA_SSID.Name = "TB_STA_SSID";
            this.TB_STA_SSID.Range_Format = "";
            this.TB_STA_SSID.Size = new System.Drawing.Size(197, 28);
            this.TB_STA_SSID.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(66, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(102, 22);
            this.label7.TabIndex = 14;
            this.label7.Text = "STA Password";
            // 
            // TB_STA_PASSWORD
            // 
            this.TB_STA_PASSWORD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_STA_PASSWORD.IsBanComma = true;
            this.TB_STA_PASSWORD.IsDataIDs = false;
            this.TB_STA_PASSWORD.Location = new System.Drawing.Point(172, 6);
            this.TB_STA_PASSWORD.MaxLength = 32;
            this.TB_STA_PASSWORD.Name = "TB_STA_PASSWORD";
            this.TB_STA_PASSWORD.Range_Format = "";
            this.TB_STA_PASSWORD.Size = new System.Drawing.Size(197, 28);
            this.TB_STA_PASSWORD.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(59, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(109, 22);
            this.label8.TabIndex = 16;
            this.label8.Text = "AP Band Mode";
            // 
            // CB_AP_Band_Mode
            // 
            this.CB_AP_Band_Mode.DropDownWidth = 121;
            this.CB_AP_Band_Mode.FormattingEnabled = true;
            this.CB_AP_Band_Mode.Items.AddRange(new object[] {
            "1-2.4GHz Band",
            "2-5.0GHz Band"});
            this.CB_AP_Band_Mode.Location = new System.Drawing.Point(172, 5);
            this.CB_AP_Band_Mode.Name = "CB_AP_Band_Mode";
            this.CB_AP_Band_Mode.Real_Value = "0";
            this.CB_AP_Band_Mode.Size = new System.Drawing.Size(197, 30);
            this.CB_AP_Band_Mode.TabIndex = 17;
            // 
            // flowLayoutPanel_WIFI
            // 
            this.flowLayoutPanel_WIFI.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_WIFI.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_WIFI.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_WIFI.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_WIFI.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_WIFI.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_WIFI.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_WIFI.Controls.Add(this.flp_panel_7);
            this.flowLayoutPanel_WIFI.Controls.Add(this.flp_panel_8);
            this.flowLayoutPanel_WIFI.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_WIFI.Name = "flowLayoutPanel_WIFI";
            this.flowLayoutPanel_WIFI.Size = new System.Drawing.Size(760, 172);
            this.flowLayoutPanel_WIFI.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_MODE);
            this.flp_panel_1.Controls.Add(this.label2);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.TB_SSID);
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.TB_PASSWORD);
            this.flp_panel_3.Controls.Add(this.label4);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.CB_AUTHORIZATION_TYPE);
            this.flp_panel_4.Controls.Add(this.label5);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.CB_ENCTYPTION_MODE);
            this.flp_panel_5.Controls.Add(this.label6);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.CB_AP_Band_Mode);
            this.flp_panel_6.Controls.Add(this.label8);
            this.flp_panel_6.Location = new System.Drawing.Point(380, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.TB_STA_SSID);
            this.flp_panel_7.Controls.Add(this.label1);
            this.flp_panel_7.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_7.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_7.TabIndex = 6;
            // 
            // flp_panel_8
            // 
            this.flp_panel_8.Controls.Add(this.TB_STA_PASSWORD);
            this.flp_panel_8.Controls.Add(this.label7);
            this.flp_panel_8.Location = new System.Drawing.Point(380, 120);
            this.flp_panel_8.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_8.Name = "flp_panel_8";
            this.flp_panel_8.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_8.TabIndex = 7;
            // 
            // WIFI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "WIFI";
            this.Command_Descritpion = "Wi-Fi Settings";
            this.Command_Query = "AT@WIFI?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "WIFI";
            this.Size = new System.Drawing.Size(780, 304);
            this.Size_1050 = new System.Drawing.Size(780, 304);
            this.Size_1440 = new System.Drawing.Size(780, 354);
            this.Size_1920 = new System.Drawing.Size(780, 384);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_WIFI.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            this.flp_panel_5.ResumeLayout(false);
            this.flp_panel_5.PerformLayout();
            this.flp_panel_6.ResumeLayout(false);
            this.flp_panel_6.PerformLayout();
            this.flp_panel_7.ResumeLayout(false);
            this.flp_panel_7.PerformLayout();
            this.flp_panel_8.ResumeLayout(false);
            this.flp_panel_8.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
