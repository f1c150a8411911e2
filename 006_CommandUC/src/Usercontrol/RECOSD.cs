/*
 * Builds the settings panel for the RECOSD command, which has eleven OSD settings shown as
 * drop-downs and number boxes. It also converts those settings to and from a comma-separated AT
 * command string. The constructor links each command position to its control through
 * Dic_Index_ControlObj. GetCommandContext walks that map in key order to write the command, and
 * ParseCommand walks the split reply to fill the same controls. The OSD sign is a special case in
 * both directions: its drop-down stores "0" or "1", but the command carries "+" or "-".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// Recorder On-screen Display
    /// @RECOSD = [<DateFormatROD>],[?ShowDeviceName],[<ShowGPSCoordinate>],[<ShowGPSAzimuth>],[<ShowGsensorData>],[<ShowSpeed>],[<SpeedUnit>],[<OSDSign>],[<OSDHourOffset>],
    /// [<OSDMinuteOffset>],[<OSDDaylightSaving>]
    /// </summary>
    public class RECOSD : UC
    {
        public RECOSD()
        {
            InitializeComponent();
            // Keys follow the order of fields in the command. Key 1 has no control and only
            // reserves the first field. Keys 2 to 12 each pair a value control with its label and
            // panel. Inserting or moving a key shifts every later field in both building and
            // parsing.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                {1,new ControlObj(null,null,String.Empty)},
                {2,new ControlObj(CB_DateFormatROD,new List<Control>(){label1,flp_panel_1},"0")},
                {3,new ControlObj(CB_ShowDeviceName,new List<Control>(){label2,flp_panel_2},"0")},
                {4,new ControlObj(CB_ShowGPSCoordinate,new List<Control>(){label3,flp_panel_3},"1")},
                {5,new ControlObj(CB_ShowGPSAzimuth,new List<Control>(){label4,flp_panel_4},"0")},
                {6,new ControlObj(CB_ShowGsensorData,new List<Control>(){label5,flp_panel_5},"0")},
                {7,new ControlObj(CB_ShowSpeed,new List<Control>(){label6,flp_panel_6},"1")},
                {8,new ControlObj(CB_SpeedUnit,new List<Control>(){label7,flp_panel_7},"0")},
                {9,new ControlObj(CB_OSDSign,new List<Control>(){label8,flp_panel_8},"+")},
                {10,new ControlObj(NUD_OSDHourOffset,new List<Control>(){label9,flp_panel_9},"0")},
                {11,new ControlObj(NUD_OSDMinuteOffset,new List<Control>(){label10,flp_panel_10},"0")},
                {12,new ControlObj(CB_OSDDaylightSaving,new List<Control>(){label11,flp_panel_11},"0")}
            };
            // Runs last, after the controls and the index map exist.
            Refresh_CommandContext();
        }

        #region ========== OverRide Functions ==========
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string strCommandContext = string.Empty;
            // The index i runs from 0 to 11 and reads keys 1 to 12 in order. A comma follows every
            // value, so the list ends with "," just before "FFFF$".
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                // i == 8 means key 9, which is CB_OSDSign. Its Real_Value is "0" for "+" and "1"
                // for "-" (items "+", "-", default "0"), so that value is turned into the
                // character here. Any other value is passed through unchanged.
                if (i == 8)//OSD Sign
                {
                    // "+" 2B, "-" 2D
                    switch (CB_OSDSign.Real_Value)
                    {
                        case "0":                            
                            strCommandContext += "+,";
                            break;
                        case "1":
                            strCommandContext += "-,";
                            break;
                        default:
                            strCommandContext += CB_OSDSign.Real_Value + ",";
                            break;
                    }
                }
                else
                {
                    strCommandContext += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            if (!string.IsNullOrEmpty(strCommandContext))
            {
                // The result is shaped like "AT@RECOSD=<password>,<v1>,...,<v12>,FFFF$". Command
                // is "RECOSD", set in InitializeComponent.
                strCommandContext = string.Format("AT@{0}={1},{2}FFFF$", Command, Comm.StaticPublicHelpers.GetDevicePassword(false), strCommandContext);
            }
            return strCommandContext;
        }

        public override bool ParseCommand(string str)
        {
            bool isParseSuccess = true;
            try
            {
                var item = str.Split(',');
                // The key is i - (StartIndexParseCommand - 1), so item[StartIndexParseCommand]
                // fills key 1 and item[StartIndexParseCommand + 8] reaches key 9.
                for (int i = Comm.PublicParams.StartIndexParseCommand; i < item.Length - Comm.StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++) //ignore "FFFF$"
                {
                    //受传参方式影响，作出以下特判
                    if (i - (Comm.PublicParams.StartIndexParseCommand - 1) == 9)//OSD Sign
                    {
                        // "+" 2B, "-" 2D
                        string strValue = item[13 + Comm.PublicParams.IndexAdd];
                        // The sign is read from the fixed slot 13 + IndexAdd, not from item[i].
                        // "+" selects index 0 and "-" selects index 1. Any other text goes through
                        // the normal parse of item[i].
                        if (strValue == "+")
                        {
                            CB_OSDSign.SelectedIndex = 0;
                        }
                        else if (strValue == "-")
                        {
                            CB_OSDSign.SelectedIndex = 1;
                        }
                        else if (!Dic_Index_ControlObj[i - (Comm.PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(item[i]))
                        {
                            isParseSuccess = false;
                        }
                    }
                    else
                    {
                        // A field that fails only clears the result flag, and the loop still
                        // parses the fields after it.
                        if (!Dic_Index_ControlObj[i - (Comm.PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(item[i]))
                        {
                            isParseSuccess = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                isParseSuccess = false;
                // Any exception, such as an index past the end of a short reply, is logged
                // together with the raw input, and false is returned.
                Comm.PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
            }
            return isParseSuccess;
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        /// <summary>
        /// Accepts every combination. The only limits are the NUD maximums: 12 for hours and 59 for
        /// minutes.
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
        #region 初始化UC内容
        /// <summary>
        /// Disposing components also disposes every CB, NUD and panel created with this.components
        /// in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the layout for eleven 380x40 panels, two per row in a 760-wide flow panel. Each
        /// panel holds a label and its control. The panels are added in key order 2 to 12.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.CB_DateFormatROD = new CommandUC.CB(this.components);
            this.CB_ShowDeviceName = new CommandUC.CB(this.components);
            this.CB_ShowGPSCoordinate = new CommandUC.CB(this.components);
            this.CB_ShowGPSAzimuth = new CommandUC.CB(this.components);
            this.CB_ShowGsensorData = new CommandUC.CB(this.components);
            this.CB_ShowSpeed = new CommandUC.CB(this.components);
            this.CB_SpeedUnit = new CommandUC.CB(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.CB_OSDSign = new CommandUC.CB(this.components);
            this.NUD_OSDHourOffset = new CommandUC.NUD(this.components);
            this.NUD_OSDMinuteOffset = new CommandUC.NUD(this.components);
            this.CB_OSDDaylightSaving = new CommandUC.CB(this.components);
            this.flowLayoutPanel_RECOSD = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.flp_panel_4 = new CommandUC.CPanel(this.components);
            this.flp_panel_5 = new CommandUC.CPanel(this.components);
            this.flp_panel_6 = new CommandUC.CPanel(this.components);
            this.flp_panel_7 = new CommandUC.CPanel(this.components);
            this.flp_panel_8 = new CommandUC.CPanel(this.components);
            this.flp_panel_9 = new CommandUC.CPanel(this.components);
            this.flp_panel_10 = new CommandUC.CPanel(this.components);
            this.flp_panel_11 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_OSDHourOffset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_OSDMinuteOffset)).BeginInit();
            this.flowLayoutPanel_RECOSD.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.flp_panel_6.SuspendLayout();
            this.flp_panel_7.SuspendLayout();
            this.flp_panel_8.SuspendLayout();
            this.flp_panel_9.SuspendLayout();
            this.flp_panel_10.SuspendLayout();
            this.flp_panel_11.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(201, 22);
            this.LB_COMMAND.Text = "Recorder On-screen Display";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(524, 16);
            this.LB_DESCRIPTION.Text = "Recorder On-screen Display. Used to configure on-screen display of the recorder.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_RECOSD);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 305);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_RECOSD, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(73, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Date Format";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Show Device Name";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(157, 22);
            this.label3.TabIndex = 4;
            this.label3.Text = "Show GPS Coordinate";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(28, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(138, 22);
            this.label4.TabIndex = 5;
            this.label4.Text = "Show GPS Azimuth";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(149, 22);
            this.label5.TabIndex = 6;
            this.label5.Text = "Show G-sensor Data";
            // 
            // CB_DateFormatROD
            // 
            this.CB_DateFormatROD.DropDownWidth = 173;
            this.CB_DateFormatROD.FormattingEnabled = true;
            this.CB_DateFormatROD.Items.AddRange(new object[] {
            "0-YYYY-MM-DD hh:mm:ss",
            "1-MM-DD-YYYY hh:mm:ss",
            "2-DD-MM-YYYY hh:mm:ss"});
            this.CB_DateFormatROD.Location = new System.Drawing.Point(172, 5);
            this.CB_DateFormatROD.Name = "CB_DateFormatROD";
            this.CB_DateFormatROD.Real_Value = "0";
            this.CB_DateFormatROD.Size = new System.Drawing.Size(201, 30);
            this.CB_DateFormatROD.TabIndex = 7;
            // 
            // CB_ShowDeviceName
            // 
            this.CB_ShowDeviceName.DropDownWidth = 121;
            this.CB_ShowDeviceName.FormattingEnabled = true;
            this.CB_ShowDeviceName.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_ShowDeviceName.Location = new System.Drawing.Point(172, 6);
            this.CB_ShowDeviceName.Name = "CB_ShowDeviceName";
            this.CB_ShowDeviceName.Real_Value = "0";
            this.CB_ShowDeviceName.Size = new System.Drawing.Size(201, 30);
            this.CB_ShowDeviceName.TabIndex = 8;
            // 
            // CB_ShowGPSCoordinate
            // 
            this.CB_ShowGPSCoordinate.DropDownWidth = 121;
            this.CB_ShowGPSCoordinate.FormattingEnabled = true;
            this.CB_ShowGPSCoordinate.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_ShowGPSCoordinate.Location = new System.Drawing.Point(172, 6);
            this.CB_ShowGPSCoordinate.Name = "CB_ShowGPSCoordinate";
            this.CB_ShowGPSCoordinate.Real_Value = "0";
            this.CB_ShowGPSCoordinate.Size = new System.Drawing.Size(201, 30);
            this.CB_ShowGPSCoordinate.TabIndex = 9;
            // 
            // CB_ShowGPSAzimuth
            // 
            this.CB_ShowGPSAzimuth.DropDownWidth = 121;
            this.CB_ShowGPSAzimuth.FormattingEnabled = true;
            this.CB_ShowGPSAzimuth.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_ShowGPSAzimuth.Location = new System.Drawing.Point(172, 5);
            this.CB_ShowGPSAzimuth.Name = "CB_ShowGPSAzimuth";
            this.CB_ShowGPSAzimuth.Real_Value = "0";
            this.CB_ShowGPSAzimuth.Size = new System.Drawing.Size(201, 30);
            this.CB_ShowGPSAzimuth.TabIndex = 10;
            // 
            // CB_ShowGsensorData
            // 
            this.CB_ShowGsensorData.DropDownWidth = 121;
            this.CB_ShowGsensorData.FormattingEnabled = true;
            this.CB_ShowGsensorData.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_ShowGsensorData.Location = new System.Drawing.Point(172, 5);
            this.CB_ShowGsensorData.Name = "CB_ShowGsensorData";
            this.CB_ShowGsensorData.Real_Value = "0";
            this.CB_ShowGsensorData.Size = new System.Drawing.Size(201, 30);
            this.CB_ShowGsensorData.TabIndex = 11;
            // 
            // CB_ShowSpeed
            // 
            this.CB_ShowSpeed.DropDownWidth = 121;
            this.CB_ShowSpeed.FormattingEnabled = true;
            this.CB_ShowSpeed.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_ShowSpeed.Location = new System.Drawing.Point(172, 4);
            this.CB_ShowSpeed.Name = "CB_ShowSpeed";
            this.CB_ShowSpeed.Real_Value = "0";
            this.CB_ShowSpeed.Size = new System.Drawing.Size(201, 30);
            this.CB_ShowSpeed.TabIndex = 12;
            // 
            // CB_SpeedUnit
            // 
            this.CB_SpeedUnit.DropDownWidth = 121;
            this.CB_SpeedUnit.FormattingEnabled = true;
            this.CB_SpeedUnit.Items.AddRange(new object[] {
            "0-kph",
            "1-mph"});
            this.CB_SpeedUnit.Location = new System.Drawing.Point(172, 6);
            this.CB_SpeedUnit.Name = "CB_SpeedUnit";
            this.CB_SpeedUnit.Real_Value = "0";
            this.CB_SpeedUnit.Size = new System.Drawing.Size(201, 30);
            this.CB_SpeedUnit.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(72, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 22);
            this.label6.TabIndex = 14;
            this.label6.Text = "Show Speed";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(82, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 22);
            this.label7.TabIndex = 15;
            this.label7.Text = "Speed Unit";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(94, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 22);
            this.label8.TabIndex = 16;
            this.label8.Text = "OSD Sign";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(48, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(118, 22);
            this.label9.TabIndex = 17;
            this.label9.Text = "OSD Hour Offset";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(34, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(132, 22);
            this.label10.TabIndex = 18;
            this.label10.Text = "OSD Minute Offset";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(18, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(148, 22);
            this.label11.TabIndex = 19;
            this.label11.Text = "OSD Daylight Saving";
            // 
            // CB_OSDSign
            // 
            this.CB_OSDSign.DropDownWidth = 121;
            this.CB_OSDSign.FormattingEnabled = true;
            this.CB_OSDSign.Items.AddRange(new object[] {
            "+",
            "-"});
            this.CB_OSDSign.Location = new System.Drawing.Point(172, 5);
            this.CB_OSDSign.Name = "CB_OSDSign";
            this.CB_OSDSign.Real_Value = "0";
            this.CB_OSDSign.Size = new System.Drawing.Size(201, 30);
            this.CB_OSDSign.TabIndex = 20;
            // 
            // NUD_OSDHourOffset
            // 
            this.NUD_OSDHourOffset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_OSDHourOffset.Invalid_Range = "";
            this.NUD_OSDHourOffset.Location = new System.Drawing.Point(172, 6);
            this.NUD_OSDHourOffset.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.NUD_OSDHourOffset.Name = "NUD_OSDHourOffset";
            this.NUD_OSDHourOffset.Size = new System.Drawing.Size(201, 28);
            this.NUD_OSDHourOffset.TabIndex = 21;
            // 
            // NUD_OSDMinuteOffset
            // 
            this.NUD_OSDMinuteOffset.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_OSDMinuteOffset.Invalid_Range = "";
            this.NUD_OSDMinuteOffset.Location = new System.Drawing.Point(172, 6);
            this.NUD_OSDMinuteOffset.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NUD_OSDMinuteOffset.Name = "NUD_OSDMinuteOffset";
            this.NUD_OSDMinuteOffset.Size = new System.Drawing.Size(201, 28);
            this.NUD_OSDMinuteOffset.TabIndex = 22;
            // 
            // CB_OSDDaylightSaving
            // 
            this.CB_OSDDaylightSaving.DropDownWidth = 121;
            this.CB_OSDDaylightSaving.FormattingEnabled = true;
            this.CB_OSDDaylightSaving.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_OSDDaylightSaving.Location = new System.Drawing.Point(172, 5);
            this.CB_OSDDaylightSaving.Name = "CB_OSDDaylightSaving";
            this.CB_OSDDaylightSaving.Real_Value = "0";
            this.CB_OSDDaylightSaving.Size = new System.Drawing.Size(201, 30);
            this.CB_OSDDaylightSaving.TabIndex = 23;
            // 
            // flowLayoutPanel_RECOSD
            // 
            this.flowLayoutPanel_RECOSD.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_RECOSD.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_RECOSD.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_RECOSD.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_RECOSD.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_RECOSD.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_RECOSD.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_RECOSD.Controls.Add(this.flp_panel_7);
            this.flowLayoutPanel_RECOSD.Controls.Add(this.flp_panel_8);
            this.flowLayoutPanel_RECOSD.Controls.Add(this.flp_panel_9);
            this.flowLayoutPanel_RECOSD.Controls.Add(this.flp_panel_10);
            this.flowLayoutPanel_RECOSD.Controls.Add(this.flp_panel_11);
            this.flowLayoutPanel_RECOSD.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_RECOSD.Name = "flowLayoutPanel_RECOSD";
            this.flowLayoutPanel_RECOSD.Size = new System.Drawing.Size(760, 248);
            this.flowLayoutPanel_RECOSD.TabIndex = 24;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_DateFormatROD);
            this.flp_panel_1.Controls.Add(this.label1);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_ShowDeviceName);
            this.flp_panel_2.Controls.Add(this.label2);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.CB_ShowGPSCoordinate);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.CB_ShowGPSAzimuth);
            this.flp_panel_4.Controls.Add(this.label4);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.CB_ShowGsensorData);
            this.flp_panel_5.Controls.Add(this.label5);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.CB_ShowSpeed);
            this.flp_panel_6.Controls.Add(this.label6);
            this.flp_panel_6.Location = new System.Drawing.Point(380, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.CB_SpeedUnit);
            this.flp_panel_7.Controls.Add(this.label7);
            this.flp_panel_7.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_7.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_7.TabIndex = 6;
            // 
            // flp_panel_8
            // 
            this.flp_panel_8.Controls.Add(this.CB_OSDSign);
            this.flp_panel_8.Controls.Add(this.label8);
            this.flp_panel_8.Location = new System.Drawing.Point(380, 120);
            this.flp_panel_8.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_8.Name = "flp_panel_8";
            this.flp_panel_8.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_8.TabIndex = 7;
            // 
            // flp_panel_9
            // 
            this.flp_panel_9.Controls.Add(this.NUD_OSDHourOffset);
            this.flp_panel_9.Controls.Add(this.label9);
            this.flp_panel_9.Location = new System.Drawing.Point(0, 160);
            this.flp_panel_9.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_9.Name = "flp_panel_9";
            this.flp_panel_9.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_9.TabIndex = 8;
            // 
            // flp_panel_10
            // 
            this.flp_panel_10.Controls.Add(this.NUD_OSDMinuteOffset);
            this.flp_panel_10.Controls.Add(this.label10);
            this.flp_panel_10.Location = new System.Drawing.Point(380, 160);
            this.flp_panel_10.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_10.Name = "flp_panel_10";
            this.flp_panel_10.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_10.TabIndex = 9;
            // 
            // flp_panel_11
            // 
            this.flp_panel_11.Controls.Add(this.CB_OSDDaylightSaving);
            this.flp_panel_11.Controls.Add(this.label11);
            this.flp_panel_11.Location = new System.Drawing.Point(0, 200);
            this.flp_panel_11.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_11.Name = "flp_panel_11";
            this.flp_panel_11.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_11.TabIndex = 10;
            // 
            // RECOSD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "RECOSD";
            this.Command_Descritpion = "Recorder On-screen Display";
            this.Command_Query = "AT@RECOSD?\\password\\,,FFFF$";
            this.Name = "RECOSD";
            this.Size = new System.Drawing.Size(780, 395);
            this.Size_1050 = new System.Drawing.Size(780, 395);
            this.Size_1440 = new System.Drawing.Size(780, 460);
            this.Size_1920 = new System.Drawing.Size(780, 470);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_OSDHourOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_OSDMinuteOffset)).EndInit();
            this.flowLayoutPanel_RECOSD.ResumeLayout(false);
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
            this.flp_panel_9.ResumeLayout(false);
            this.flp_panel_9.PerformLayout();
            this.flp_panel_10.ResumeLayout(false);
            this.flp_panel_10.PerformLayout();
            this.flp_panel_11.ResumeLayout(false);
            this.flp_panel_11.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The container passed to each custom control's constructor. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        private CommandUC.CB CB_ShowGsensorData;
        private CommandUC.CB CB_ShowGPSAzimuth;
        private CommandUC.CB CB_ShowGPSCoordinate;
        private CommandUC.CB CB_ShowDeviceName;
        private CommandUC.CB CB_DateFormatROD;
        private CommandUC.CB CB_SpeedUnit;
        private CommandUC.CB CB_ShowSpeed;
        private Label label7;
        private Label label6;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label8;
        private CommandUC.CB CB_OSDDaylightSaving;
        private CommandUC.NUD NUD_OSDMinuteOffset;
        private CommandUC.NUD NUD_OSDHourOffset;
        private CommandUC.CB CB_OSDSign;
        private CommandUC.CFlowLayoutPanel flowLayoutPanel_RECOSD;
        private CommandUC.CPanel flp_panel_1;
        private CommandUC.CPanel flp_panel_2;
        private CommandUC.CPanel flp_panel_3;
        private CommandUC.CPanel flp_panel_4;
        private CommandUC.CPanel flp_panel_5;
        private CommandUC.CPanel flp_panel_6;
        private CommandUC.CPanel flp_panel_7;
        private CommandUC.CPanel flp_panel_8;
        private CommandUC.CPanel flp_panel_9;
        private CommandUC.CPanel flp_panel_10;
        private CommandUC.CPanel flp_panel_11;
        #endregion
    }
}
