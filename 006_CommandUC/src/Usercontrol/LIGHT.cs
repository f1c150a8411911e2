/*
 * A WinForms settings panel for the LIGHT command. The constructor maps each parameter index to
 * its input control, that control's companion labels and panel, and a default value string, and
 * stores the map in the inherited Dic_Index_ControlObj. FieldsHelper decides whether index 8
 * (emergency enable) is part of the map; if it is not, its row is hidden. After the map is set,
 * the constructor calls Refresh_CommandContext and attaches range tooltips. Most overrides simply
 * hand off to the base UC.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static CommandUC.Comm.EnmPublicTipInfo;
using static CommandUC.Comm.StaticPublicHelpers;

namespace CommandUC.Usercontrol
{
    public class LIGHT : UC
    {
        /// <summary>
        /// This holds the initial value only; the constructor overwrites it from FieldsHelper
        /// before anything reads it.
        /// </summary>
        private bool isShowP8 = true;

        #region Constructor
        public LIGHT()
        {
            InitializeComponent();

            // This has to be decided before the map is built, because the map's key count depends
            // on it: eight keys when true, seven when false.
            isShowP8 = FieldsHelper.IsShow_LIGHT_Greater_Equal_P8();

            if (isShowP8)
            {
                // Key 1 carries no control and an empty default. Each other key pairs an input
                // with its companion controls and a default string. For example, key 3 defaults to
                // "5", while the designer starts NUD_LIGHT_INTERVAL at 1.
                Dic_Index_ControlObj = new Dictionary<int, ControlObj>() {
                    { 1,new ControlObj(null,null,string.Empty)},
                    { 2,new ControlObj(CB_MODE,new List<Control>{  label2,flp_panel_1 },"0") },
                    { 3,new ControlObj(NUD_LIGHT_INTERVAL, new List<Control>{ label3, label8,flp_panel_2 },"5") },
                    { 4,new ControlObj(NUD_LOW_LIGHT, new List<Control>{ label4, label9,flp_panel_3 },"0") },
                    { 5,new ControlObj(NUD_HIGH_LIGHT, new List<Control>{ label5, label10,flp_panel_4 },"0") },
                    { 6,new ControlObj(NUD_LIGHT_VALIDITY, new List<Control>{ label6, label11,flp_panel_5 },"0") },
                    { 7,new ControlObj(NUD_ALARM_INTERVAL, new List<Control>{ label7, label12,flp_panel_6 },"0") },
                    { 8,new ControlObj(CB_EmergencyEnable, new List<Control>{ label1,flp_panel_7 },"0") },
                };
            }
            else
            {
                // This is the same map without key 8, so index 8 has no entry on this path.
                Dic_Index_ControlObj = new Dictionary<int, ControlObj>() {
                    { 1,new ControlObj(null,null,string.Empty)},
                    { 2,new ControlObj(CB_MODE,new List<Control>{  label2,flp_panel_1 },"0") },
                    { 3,new ControlObj(NUD_LIGHT_INTERVAL, new List<Control>{ label3, label8,flp_panel_2 },"5") },
                    { 4,new ControlObj(NUD_LOW_LIGHT, new List<Control>{ label4, label9,flp_panel_3 },"0") },
                    { 5,new ControlObj(NUD_HIGH_LIGHT, new List<Control>{ label5, label10,flp_panel_4 },"0") },
                    { 6,new ControlObj(NUD_LIGHT_VALIDITY, new List<Control>{ label6, label11,flp_panel_5 },"0") },
                    { 7,new ControlObj(NUD_ALARM_INTERVAL, new List<Control>{ label7, label12,flp_panel_6 },"0") }
                };

                // Hiding the emergency row keeps the visible rows in step with the seven-key map.
                CB_EmergencyEnable.Visible = false;
                label1.Visible = false;
                flp_panel_7.Visible = false;
            }


            // This is called only after Dic_Index_ControlObj is assigned, so it sees whichever map
            // was chosen above.
            Refresh_CommandContext();

            // Each tooltip is built from the control's Minimum, Maximum and Invalid_Range. Only
            // NUD_ALARM_INTERVAL has a non-empty Invalid_Range ("1-9"), alongside its maximum of
            // 300.
            Show_Tip(NUD_LIGHT_INTERVAL, PublicTip(EnmPublicTipInfo.NUD, NUD_LIGHT_INTERVAL.Minimum, NUD_LIGHT_INTERVAL.Maximum, NUD_LIGHT_INTERVAL.Invalid_Range));
            Show_Tip(NUD_LOW_LIGHT, PublicTip(EnmPublicTipInfo.NUD, NUD_LOW_LIGHT.Minimum, NUD_LOW_LIGHT.Maximum, NUD_LOW_LIGHT.Invalid_Range));
            Show_Tip(NUD_HIGH_LIGHT, PublicTip(EnmPublicTipInfo.NUD, NUD_HIGH_LIGHT.Minimum, NUD_HIGH_LIGHT.Maximum, NUD_HIGH_LIGHT.Invalid_Range));
            Show_Tip(NUD_LIGHT_VALIDITY, PublicTip(EnmPublicTipInfo.NUD, NUD_LIGHT_VALIDITY.Minimum, NUD_LIGHT_VALIDITY.Maximum, NUD_LIGHT_VALIDITY.Invalid_Range));
            Show_Tip(NUD_ALARM_INTERVAL, PublicTip(EnmPublicTipInfo.NUD, NUD_ALARM_INTERVAL.Minimum, NUD_ALARM_INTERVAL.Maximum, NUD_ALARM_INTERVAL.Invalid_Range));
        }
        #endregion

        #region Methods
        /// <summary>
        /// This override and the ParseCommand, Refresh_Params and Update_UI_Reference overrides
        /// below add no logic; each forwards directly to UC.
        /// </summary>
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
        /// This returns true unconditionally, so no cross-field check is made here; for example,
        /// low light is never compared against high light.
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

        #region Components
        private IContainer components = null;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private CB CB_MODE;
        private NUD NUD_LIGHT_INTERVAL;
        private NUD NUD_LOW_LIGHT;
        private NUD NUD_HIGH_LIGHT;
        private NUD NUD_LIGHT_VALIDITY;
        private NUD NUD_ALARM_INTERVAL;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private CFlowLayoutPanel flowLayoutPanel_LIGHT;
        private CPanel flp_panel_1;
        private CPanel flp_panel_2;
        private CPanel flp_panel_3;
        private CPanel flp_panel_4;
        private CPanel flp_panel_5;
        private CPanel flp_panel_6;
        private CPanel flp_panel_7;
        private CB CB_EmergencyEnable;
        private Label label1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. CB_MODE offers values 0 to 4 and starts at Real_Value "0". Maximums are
        /// 86400 for the light interval and the validity, 188000000 for low and high light, and 300
        /// for the alarm interval; the light interval minimum is 1. Command_Query holds the query
        /// string for this command.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.CB_MODE = new CommandUC.CB(this.components);
            this.NUD_LIGHT_INTERVAL = new CommandUC.NUD(this.components);
            this.NUD_LOW_LIGHT = new CommandUC.NUD(this.components);
            this.NUD_HIGH_LIGHT = new CommandUC.NUD(this.components);
            this.NUD_LIGHT_VALIDITY = new CommandUC.NUD(this.components);
            this.NUD_ALARM_INTERVAL = new CommandUC.NUD(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_LIGHT = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.flp_panel_4 = new CommandUC.CPanel(this.components);
            this.flp_panel_5 = new CommandUC.CPanel(this.components);
            this.flp_panel_6 = new CommandUC.CPanel(this.components);
            this.flp_panel_7 = new CommandUC.CPanel(this.components);
            this.CB_EmergencyEnable = new CommandUC.CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LIGHT_INTERVAL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOW_LIGHT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HIGH_LIGHT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LIGHT_VALIDITY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ALARM_INTERVAL)).BeginInit();
            this.flowLayoutPanel_LIGHT.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.flp_panel_6.SuspendLayout();
            this.flp_panel_7.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(49, 22);
            this.LB_COMMAND.Text = "LIGHT";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(12, 14);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(160, 16);
            this.LB_DESCRIPTION.Text = "Light Intensity Detection";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_LIGHT);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 210);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_LIGHT, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(120, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Mode";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(70, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(99, 22);
            this.label3.TabIndex = 3;
            this.label3.Text = "Light Interval";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(92, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(76, 22);
            this.label4.TabIndex = 4;
            this.label4.Text = "Low Light";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(87, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 22);
            this.label5.TabIndex = 5;
            this.label5.Text = "High Light";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(63, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 22);
            this.label6.TabIndex = 6;
            this.label6.Text = "Alarm Validity";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label7.Location = new System.Drawing.Point(65, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(105, 22);
            this.label7.TabIndex = 7;
            this.label7.Text = "Alarm Interval";
            // 
            // CB_MODE
            // 
            this.CB_MODE.DropDownWidth = 121;
            this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable (Above threshold trigger)",
            "2-Enable (Below threshold trigger)",
            "3-Enable (Outside range trigger)",
            "4-Enable (Device Removal Detection)"});
            this.CB_MODE.Location = new System.Drawing.Point(174, 4);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(120, 30);
            this.CB_MODE.TabIndex = 8;
            this.CB_MODE.Text = "0-Disable";
            // 
            // NUD_LIGHT_INTERVAL
            // 
            this.NUD_LIGHT_INTERVAL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_LIGHT_INTERVAL.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_LIGHT_INTERVAL.Invalid_Range = "";
            this.NUD_LIGHT_INTERVAL.Location = new System.Drawing.Point(178, 6);
            this.NUD_LIGHT_INTERVAL.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_LIGHT_INTERVAL.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_LIGHT_INTERVAL.Name = "NUD_LIGHT_INTERVAL";
            this.NUD_LIGHT_INTERVAL.Size = new System.Drawing.Size(120, 28);
            this.NUD_LIGHT_INTERVAL.TabIndex = 9;
            this.NUD_LIGHT_INTERVAL.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // NUD_LOW_LIGHT
            // 
            this.NUD_LOW_LIGHT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_LOW_LIGHT.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_LOW_LIGHT.Invalid_Range = "";
            this.NUD_LOW_LIGHT.Location = new System.Drawing.Point(174, 6);
            this.NUD_LOW_LIGHT.Maximum = new decimal(new int[] {
            188000000,
            0,
            0,
            0});
            this.NUD_LOW_LIGHT.Name = "NUD_LOW_LIGHT";
            this.NUD_LOW_LIGHT.Size = new System.Drawing.Size(120, 28);
            this.NUD_LOW_LIGHT.TabIndex = 10;
            // 
            // NUD_HIGH_LIGHT
            // 
            this.NUD_HIGH_LIGHT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_HIGH_LIGHT.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_HIGH_LIGHT.Invalid_Range = "";
            this.NUD_HIGH_LIGHT.Location = new System.Drawing.Point(178, 5);
            this.NUD_HIGH_LIGHT.Maximum = new decimal(new int[] {
            188000000,
            0,
            0,
            0});
            this.NUD_HIGH_LIGHT.Name = "NUD_HIGH_LIGHT";
            this.NUD_HIGH_LIGHT.Size = new System.Drawing.Size(120, 28);
            this.NUD_HIGH_LIGHT.TabIndex = 11;
            // 
            // NUD_LIGHT_VALIDITY
            // 
            this.NUD_LIGHT_VALIDITY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_LIGHT_VALIDITY.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_LIGHT_VALIDITY.Invalid_Range = "";
            this.NUD_LIGHT_VALIDITY.Location = new System.Drawing.Point(174, 6);
            this.NUD_LIGHT_VALIDITY.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_LIGHT_VALIDITY.Name = "NUD_LIGHT_VALIDITY";
            this.NUD_LIGHT_VALIDITY.Size = new System.Drawing.Size(120, 28);
            this.NUD_LIGHT_VALIDITY.TabIndex = 12;
            // 
            // NUD_ALARM_INTERVAL
            // 
            this.NUD_ALARM_INTERVAL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ALARM_INTERVAL.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_ALARM_INTERVAL.Invalid_Range = "1-9";
            this.NUD_ALARM_INTERVAL.Location = new System.Drawing.Point(178, 5);
            this.NUD_ALARM_INTERVAL.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.NUD_ALARM_INTERVAL.Name = "NUD_ALARM_INTERVAL";
            this.NUD_ALARM_INTERVAL.Size = new System.Drawing.Size(120, 28);
            this.NUD_ALARM_INTERVAL.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label8.Location = new System.Drawing.Point(304, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 22);
            this.label8.TabIndex = 14;
            this.label8.Text = " seconds";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label9.Location = new System.Drawing.Point(301, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 22);
            this.label9.TabIndex = 15;
            this.label9.Text = " mlux";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label10.Location = new System.Drawing.Point(305, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 22);
            this.label10.TabIndex = 16;
            this.label10.Text = " mlux";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label11.Location = new System.Drawing.Point(300, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 22);
            this.label11.TabIndex = 17;
            this.label11.Text = " seconds";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label12.Location = new System.Drawing.Point(305, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(66, 22);
            this.label12.TabIndex = 18;
            this.label12.Text = "seconds";
            // 
            // flowLayoutPanel_LIGHT
            // 
            this.flowLayoutPanel_LIGHT.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_LIGHT.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_LIGHT.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_LIGHT.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_LIGHT.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_LIGHT.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_LIGHT.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_LIGHT.Controls.Add(this.flp_panel_7);
            this.flowLayoutPanel_LIGHT.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_LIGHT.Name = "flowLayoutPanel_LIGHT";
            this.flowLayoutPanel_LIGHT.Size = new System.Drawing.Size(760, 164);
            this.flowLayoutPanel_LIGHT.TabIndex = 20;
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
            this.flp_panel_2.Controls.Add(this.NUD_LIGHT_INTERVAL);
            this.flp_panel_2.Controls.Add(this.label3);
            this.flp_panel_2.Controls.Add(this.label8);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.NUD_LOW_LIGHT);
            this.flp_panel_3.Controls.Add(this.label9);
            this.flp_panel_3.Controls.Add(this.label4);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.NUD_HIGH_LIGHT);
            this.flp_panel_4.Controls.Add(this.label5);
            this.flp_panel_4.Controls.Add(this.label10);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.NUD_LIGHT_VALIDITY);
            this.flp_panel_5.Controls.Add(this.label11);
            this.flp_panel_5.Controls.Add(this.label6);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.NUD_ALARM_INTERVAL);
            this.flp_panel_6.Controls.Add(this.label12);
            this.flp_panel_6.Controls.Add(this.label7);
            this.flp_panel_6.Location = new System.Drawing.Point(380, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.CB_EmergencyEnable);
            this.flp_panel_7.Controls.Add(this.label1);
            this.flp_panel_7.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_7.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_7.TabIndex = 6;
            // 
            // CB_EmergencyEnable
            // 
            this.CB_EmergencyEnable.DropDownWidth = 121;
            this.CB_EmergencyEnable.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_EmergencyEnable.FormattingEnabled = true;
            this.CB_EmergencyEnable.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_EmergencyEnable.Location = new System.Drawing.Point(174, 4);
            this.CB_EmergencyEnable.Name = "CB_EmergencyEnable";
            this.CB_EmergencyEnable.Real_Value = "0";
            this.CB_EmergencyEnable.Size = new System.Drawing.Size(120, 30);
            this.CB_EmergencyEnable.TabIndex = 8;
            this.CB_EmergencyEnable.Text = "0-Disable";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(33, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Emergency Enable";
            // 
            // LIGHT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "LIGHT";
            this.Command_Descritpion = "Light Intensity Detection";
            this.Command_Query = "AT@LIGHT?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "LIGHT";
            this.Size = new System.Drawing.Size(780, 300);
            this.Size_1050 = new System.Drawing.Size(780, 300);
            this.Size_1440 = new System.Drawing.Size(780, 400);
            this.Size_1920 = new System.Drawing.Size(780, 440);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LIGHT_INTERVAL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LOW_LIGHT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HIGH_LIGHT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_LIGHT_VALIDITY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ALARM_INTERVAL)).EndInit();
            this.flowLayoutPanel_LIGHT.ResumeLayout(false);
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
            this.ResumeLayout(false);

        }
        #endregion
    }
}
