/*
 * Defines the RTK command panel, which holds labelled inputs for server address, port, username,
 * password and mount point. InitializeComponent builds the controls and sets the command name and
 * query string. The constructor then binds each input to a numbered slot in Dic_Index_ControlObj
 * with its default value and calls Refresh_CommandContext. Every override except
 * Check_Params_Valid forwards to UC.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public class RTK : UC
    {
        private IContainer components;
        private FlowLayoutPanel flowLayoutPanel_AWSS3;
        private Panel flp_panel_1;
        private Label label1;
        private Panel flp_panel_2;
        private Label label2;
        private Panel flp_panel_3;
        private TB TB_Username;
        private Label label3;
        private Panel flp_panel_4;
        private TB TB_Password;
        private Label label4;
        private Panel flp_panel_5;
        private TB TB_MountPoint;
        private Label label5;
        private TB TB_IPADDR;
        private NUD NUD_SERVERPORT;

        public RTK()
        {
            InitializeComponent();

            // Slots 1 to 9 are keyed by index. Slots 1, 2, 8 and 9 carry no control, so only slots
            // 3 to 7 map to inputs, each paired with its label and panel. Slot 4 defaults to
            // "30059", the same value NUD_SERVERPORT starts with.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1,new ControlObj(null,null,string.Empty)},
                { 2,new ControlObj(null,null,string.Empty)},
                { 3,new ControlObj(TB_IPADDR,new List<Control>{label1,flp_panel_1},string.Empty)},
                { 4,new ControlObj(NUD_SERVERPORT,new List<Control>{label2,flp_panel_2},"30059")},
                { 5,new ControlObj(TB_Username,new List<Control>{label3,flp_panel_3},string.Empty)},
                { 6,new ControlObj(TB_Password,new List<Control>{label4,flp_panel_4},string.Empty)},
                { 7,new ControlObj(TB_MountPoint,new List<Control>{label5,flp_panel_5},string.Empty)},
                { 8,new ControlObj(null,null,string.Empty)},
                { 9,new ControlObj(null,null,string.Empty)},
            };

            // Runs after InitializeComponent and after the map is assigned, so both the controls
            // and Dic_Index_ControlObj exist when it is called.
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
        /// Returns true for any input. The port is held to 1 to 65535 only by NUD_SERVERPORT's
        /// Minimum and Maximum, and the text fields only by MaxLength: 128 for the address and 32
        /// for the others.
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
        /// components is the container handed to every TB and NUD constructor in
        /// InitializeComponent.
        /// </summary>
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
            components = new Container();
            flowLayoutPanel_AWSS3 = new FlowLayoutPanel();
            flp_panel_1 = new Panel();
            label1 = new Label();
            flp_panel_2 = new Panel();
            label2 = new Label();
            flp_panel_3 = new Panel();
            TB_Username = new TB(components);
            label3 = new Label();
            flp_panel_4 = new Panel();
            TB_Password = new TB(components);
            label4 = new Label();
            flp_panel_5 = new Panel();
            TB_MountPoint = new TB(components);
            label5 = new Label();
            TB_IPADDR = new TB(components);
            NUD_SERVERPORT = new NUD(components);
            PANEL_CENTER.SuspendLayout();
            flowLayoutPanel_AWSS3.SuspendLayout();
            flp_panel_1.SuspendLayout();
            flp_panel_2.SuspendLayout();
            flp_panel_3.SuspendLayout();
            flp_panel_4.SuspendLayout();
            flp_panel_5.SuspendLayout();
            ((ISupportInitialize)NUD_SERVERPORT).BeginInit();
            SuspendLayout();
            // 
            // LB_COMMAND
            // 
            LB_COMMAND.Size = new System.Drawing.Size(35, 22);
            LB_COMMAND.Text = "RTK";
            // 
            // LB_DESCRIPTION
            // 
            LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            LB_DESCRIPTION.Size = new System.Drawing.Size(603, 16);
            LB_DESCRIPTION.Text = "Real Time Kinematic. Used to configure the RTK (Real-time kinematic) function of the terminal.";
            // 
            // PANEL_CENTER
            // 
            PANEL_CENTER.Controls.Add(flowLayoutPanel_AWSS3);
            PANEL_CENTER.Location = new System.Drawing.Point(0, 34);
            PANEL_CENTER.Size = new System.Drawing.Size(780, 198);
            PANEL_CENTER.Controls.SetChildIndex(LB_DESCRIPTION, 0);
            PANEL_CENTER.Controls.SetChildIndex(flowLayoutPanel_AWSS3, 0);
            // 
            // flowLayoutPanel_AWSS3
            // 
            flowLayoutPanel_AWSS3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            flowLayoutPanel_AWSS3.Controls.Add(flp_panel_1);
            flowLayoutPanel_AWSS3.Controls.Add(flp_panel_2);
            flowLayoutPanel_AWSS3.Controls.Add(flp_panel_3);
            flowLayoutPanel_AWSS3.Controls.Add(flp_panel_4);
            flowLayoutPanel_AWSS3.Controls.Add(flp_panel_5);
            flowLayoutPanel_AWSS3.Location = new System.Drawing.Point(20, 44);
            flowLayoutPanel_AWSS3.Name = "flowLayoutPanel_AWSS3";
            flowLayoutPanel_AWSS3.Size = new System.Drawing.Size(740, 133);
            flowLayoutPanel_AWSS3.TabIndex = 15;
            // 
            // flp_panel_1
            // 
            flp_panel_1.Controls.Add(TB_IPADDR);
            flp_panel_1.Controls.Add(label1);
            flp_panel_1.Location = new System.Drawing.Point(0, 0);
            flp_panel_1.Margin = new Padding(0);
            flp_panel_1.Name = "flp_panel_1";
            flp_panel_1.Size = new System.Drawing.Size(370, 40);
            flp_panel_1.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(3, 5);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(185, 22);
            label1.TabIndex = 8;
            label1.Text = "IP Address/Domain Name";
            // 
            // flp_panel_2
            // 
            flp_panel_2.Controls.Add(NUD_SERVERPORT);
            flp_panel_2.Controls.Add(label2);
            flp_panel_2.Location = new System.Drawing.Point(370, 0);
            flp_panel_2.Margin = new Padding(0);
            flp_panel_2.Name = "flp_panel_2";
            flp_panel_2.Size = new System.Drawing.Size(370, 40);
            flp_panel_2.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(147, 5);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(37, 22);
            label2.TabIndex = 9;
            label2.Text = "Port";
            // 
            // flp_panel_3
            // 
            flp_panel_3.Controls.Add(TB_Username);
            flp_panel_3.Controls.Add(label3);
            flp_panel_3.Location = new System.Drawing.Point(0, 40);
            flp_panel_3.Margin = new Padding(0);
            flp_panel_3.Name = "flp_panel_3";
            flp_panel_3.Size = new System.Drawing.Size(370, 40);
            flp_panel_3.TabIndex = 2;
            // 
            // TB_Username
            // 
            TB_Username.BorderStyle = BorderStyle.FixedSingle;
            TB_Username.IsBanComma = true;
            TB_Username.IsDataIDs = false;
            TB_Username.Location = new System.Drawing.Point(194, 6);
            TB_Username.MaxLength = 32;
            TB_Username.Name = "TB_Username";
            TB_Username.Range_Format = "";
            TB_Username.Size = new System.Drawing.Size(172, 28);
            TB_Username.TabIndex = 4;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(109, 8);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(79, 22);
            label3.TabIndex = 10;
            label3.Text = "Username";
            // 
            // flp_panel_4
            // 
            flp_panel_4.Controls.Add(TB_Password);
            flp_panel_4.Controls.Add(label4);
            flp_panel_4.Location = new System.Drawing.Point(370, 40);
            flp_panel_4.Margin = new Padding(0);
            flp_panel_4.Name = "flp_panel_4";
            flp_panel_4.Size = new System.Drawing.Size(370, 40);
            flp_panel_4.TabIndex = 3;
            // 
            // TB_Password
            // 
            TB_Password.BorderStyle = BorderStyle.FixedSingle;
            TB_Password.IsBanComma = true;
            TB_Password.IsDataIDs = false;
            TB_Password.Location = new System.Drawing.Point(190, 6);
            TB_Password.MaxLength = 32;
            TB_Password.Name = "TB_Password";
            TB_Password.Range_Format = "";
            TB_Password.Size = new System.Drawing.Size(172, 28);
            TB_Password.TabIndex = 5;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(109, 8);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(75, 22);
            label4.TabIndex = 11;
            label4.Text = "Password";
            // 
            // flp_panel_5
            // 
            flp_panel_5.Controls.Add(TB_MountPoint);
            flp_panel_5.Controls.Add(label5);
            flp_panel_5.Location = new System.Drawing.Point(0, 80);
            flp_panel_5.Margin = new Padding(0);
            flp_panel_5.Name = "flp_panel_5";
            flp_panel_5.Size = new System.Drawing.Size(370, 40);
            flp_panel_5.TabIndex = 4;
            // 
            // TB_MountPoint
            // 
            TB_MountPoint.BorderStyle = BorderStyle.FixedSingle;
            TB_MountPoint.IsBanComma = true;
            TB_MountPoint.IsDataIDs = false;
            TB_MountPoint.Location = new System.Drawing.Point(194, 6);
            TB_MountPoint.MaxLength = 32;
            TB_MountPoint.Name = "TB_MountPoint";
            TB_MountPoint.Range_Format = "";
            TB_MountPoint.Size = new System.Drawing.Size(172, 28);
            TB_MountPoint.TabIndex = 6;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(95, 8);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(93, 22);
            label5.TabIndex = 12;
            label5.Text = "Mount Point";
            // 
            // TB_IPADDR
            // 
            TB_IPADDR.BorderStyle = BorderStyle.FixedSingle;
            TB_IPADDR.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            TB_IPADDR.IsBanComma = true;
            TB_IPADDR.IsDataIDs = false;
            TB_IPADDR.Location = new System.Drawing.Point(194, 6);
            TB_IPADDR.MaxLength = 128;
            TB_IPADDR.Name = "TB_IPADDR";
            TB_IPADDR.Range_Format = "";
            TB_IPADDR.Size = new System.Drawing.Size(172, 28);
            TB_IPADDR.TabIndex = 9;
            // 
            // NUD_SERVERPORT
            // 
            NUD_SERVERPORT.BorderStyle = BorderStyle.FixedSingle;
            NUD_SERVERPORT.Font = new System.Drawing.Font("Alibaba Sans", 10.13f);
            NUD_SERVERPORT.Invalid_Range = "";
            NUD_SERVERPORT.Location = new System.Drawing.Point(190, 3);
            NUD_SERVERPORT.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            NUD_SERVERPORT.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            NUD_SERVERPORT.Name = "NUD_SERVERPORT";
            NUD_SERVERPORT.Size = new System.Drawing.Size(172, 28);
            NUD_SERVERPORT.TabIndex = 10;
            NUD_SERVERPORT.Value = new decimal(new int[] { 30059, 0, 0, 0 });
            // 
            // RTK
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            AutoScaleMode = AutoScaleMode.Font;
            Command = "RTK";
            Command_Descritpion = "Real Time Kinematic";
            Command_Query = "AT@RTK?\\password\\,,FFFF$";
            Font = new System.Drawing.Font("Alibaba Sans", 9F);
            Name = "RTK";
            Size = new System.Drawing.Size(780, 300);
            Size_1050 = new System.Drawing.Size(780, 300);
            Size_1440 = new System.Drawing.Size(780, 420);
            Size_1920 = new System.Drawing.Size(780, 450);
            PANEL_CENTER.ResumeLayout(false);
            PANEL_CENTER.PerformLayout();
            flowLayoutPanel_AWSS3.ResumeLayout(false);
            flp_panel_1.ResumeLayout(false);
            flp_panel_1.PerformLayout();
            flp_panel_2.ResumeLayout(false);
            flp_panel_2.PerformLayout();
            flp_panel_3.ResumeLayout(false);
            flp_panel_3.PerformLayout();
            flp_panel_4.ResumeLayout(false);
            flp_panel_4.PerformLayout();
            flp_panel_5.ResumeLayout(false);
            flp_panel_5.PerformLayout();
            ((ISupportInitialize)NUD_SERVERPORT).EndInit();
            ResumeLayout(false);

        }
    }
}
