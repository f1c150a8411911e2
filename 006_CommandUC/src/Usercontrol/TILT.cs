/*
 * Provides the TILT command panel, a WinForms user control whose combo boxes and numeric fields
 * are bound by position to the fields of a comma-separated AT command. The constructor picks one
 * of two field maps: a 14-key map when FieldsHelper reports P14 support, and a 9-key map
 * otherwise, in which case the five extra rows are hidden. GetCommandContext walks that map in key
 * order to build the outgoing command. As a side effect it enables or disables the X/Y/Z inputs
 * depending on the calibration choice. ParseCommand goes the other way, splitting a reply on
 * commas and feeding each field back into the control mapped to its position.
 */
namespace CommandUC.Usercontrol
{
    using CommandUC.Comm;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class TILT : CommandUC.UC
    {
        /// <summary>
        /// Designer container; every CB, NUD and CPanel is created with it, so Dispose releases
        /// them through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CommandUC.CB CB_MODE;
        private Label label6;
        private Label label2;
        private CommandUC.CB CB_CALIBRATION;
        private Label label1;
        private CommandUC.NUD NUD_ANGLE;
        private CommandUC.NUD NUD_Y;
        private Label label10;
        private Label label5;
        private CommandUC.NUD NUD_Z;
        private Label label9;
        private CommandUC.NUD NUD_X;
        private Label label8;
        private Label label4;
        private Label label7;
        private Label label3;
        private CommandUC.CFlowLayoutPanel flowLayoutPanel_TILT;
        private CommandUC.CPanel flp_panel_1;
        private CommandUC.CPanel flp_panel_2;
        private CommandUC.CPanel flp_panel_3;
        private CommandUC.CPanel flp_panel_4;
        private CommandUC.CPanel flp_panel_5;
        private CommandUC.CPanel flp_panel_6;
        private CommandUC.CPanel flp_panel_7;
        /// <summary>
        /// The rows from panel 7 to panel 11 (tilt duration, roll angle, roll duration, speed
        /// threshold, speed duration) are mapped and shown only when P14 fields are enabled.
        /// </summary>
        private CommandUC.NUD NUD_TiltDuration;
        private Label label11;
        private Label label12;
        private CommandUC.CPanel flp_panel_8;
        private CommandUC.NUD NUD_RollAngle;
        private Label label13;
        private Label label14;
        private CommandUC.CPanel flp_panel_9;
        private CommandUC.NUD NUD_RollDuration;
        private Label label15;
        private Label label16;
        private CommandUC.CPanel flp_panel_10;
        private CommandUC.NUD NUD_SpeedThreshold;
        private Label label17;
        private Label label18;
        private CommandUC.CPanel flp_panel_11;
        private CommandUC.NUD NUD_SpeedDuration;
        private Label label19;
        private Label label20;

        //P14新增字段
        private bool isShowP14 = true;

        public TILT()
        {
           
            this.InitializeComponent();

            // Overwrites the field's initial true and must run before the map is chosen below;
            // InitializeComponent has already created all eleven rows whatever the result.
            this.isShowP14 = FieldsHelper.IsShow_TILT_Greater_Equal_P14();

            this.GetUIReference();

            if (this.isShowP14)
            {
                // Keys are 1-based command field positions, and the third argument is each entry's
                // default text. Keys 1, 13 and 14 have no control and only hold a slot in the
                // comma-separated list, so this command carries 14 fields.
                base.Dic_Index_ControlObj = new Dictionary<int, ControlObj> {
                {
                    1,
                    new ControlObj(null, null, string.Empty)
                },
                {
                    2,
                    new ControlObj(this.CB_MODE, new List<Control> { this.label6, this.flp_panel_1 }, "0")
                },
                {
                    3,
                    new ControlObj(this.CB_CALIBRATION, new List<Control> { this.label1, this.flp_panel_3 }, string.Empty)
                },
                {
                    4,
                    new ControlObj(this.NUD_X, new List<Control> { this.label2, this.label3, this.flp_panel_5 }, "0")
                },
                {
                    5,
                    new ControlObj(this.NUD_Y, new List<Control> { this.label4, this.label5, this.flp_panel_2 }, "0")
                },
                {
                    6,
                    new ControlObj(this.NUD_Z, new List<Control> { this.label7, this.label8, this.flp_panel_4 }, "0")
                },
                {
                    7,
                    new ControlObj(this.NUD_ANGLE, new List<Control> { this.label9, this.label10, this.flp_panel_6 }, "45")
                },
                {
                    8,
                    new ControlObj(this.NUD_TiltDuration,new List<Control> { this.label11, this.label12, this.flp_panel_7 }, "10")
                },
                {
                    9,
                    new ControlObj(this.NUD_RollAngle, new List<Control> { this.label13, this.label14, this.flp_panel_8 }, "150")
                },
                {
                    10,
                    new ControlObj(this.NUD_RollDuration, new List<Control> { this.label15, this.label16, this.flp_panel_9 }, "10")
                },
                {
                    11,
                    new ControlObj(this.NUD_SpeedThreshold, new List<Control> { this.label17, this.label18, this.flp_panel_10 }, "10")
                },
                {
                    12,
                    new ControlObj(this.NUD_SpeedDuration, new List<Control> { this.label19, this.label20, this.flp_panel_11 }, "10")
                },
                {
                    13,
                    new ControlObj(null, null, string.Empty)
                },
                {
                    14,
                    new ControlObj(null, null, string.Empty)
                },
            };
            }
            else
            {
                // Nine positions, with 8 and 9 as control-less slots; the P14 controls still exist
                // but are left out of the map, so they are neither sent nor parsed.
                base.Dic_Index_ControlObj = new Dictionary<int, ControlObj> {
                {
                    1,
                    new ControlObj(null, null, string.Empty)
                },
                {
                    2,
                    new ControlObj(this.CB_MODE, new List<Control> { this.label6, this.flp_panel_1 }, "0")
                },
                {
                    3,
                    new ControlObj(this.CB_CALIBRATION, new List<Control> { this.label1, this.flp_panel_3 }, string.Empty)
                },
                {
                    4,
                    new ControlObj(this.NUD_X, new List<Control> { this.label2, this.label3, this.flp_panel_5 }, "0")
                },
                {
                    5,
                    new ControlObj(this.NUD_Y, new List<Control> { this.label4, this.label5, this.flp_panel_2 }, "0")
                },
                {
                    6,
                    new ControlObj(this.NUD_Z, new List<Control> { this.label7, this.label8, this.flp_panel_4 }, "0")
                },
                {
                    7,
                    new ControlObj(this.NUD_ANGLE, new List<Control> { this.label9, this.label10, this.flp_panel_6 }, "45")
                },
                {
                    8,
                    new ControlObj(null, null, string.Empty)
                },
                {
                    9,
                    new ControlObj(null, null, string.Empty)
                },
            };

                // Hiding the unmapped rows keeps the flow panel from showing inputs that have no
                // effect on the command.
                this.flp_panel_7.Visible = false;
                this.flp_panel_8.Visible = false;
                this.flp_panel_9.Visible = false;
                this.flp_panel_10.Visible = false;
                this.flp_panel_11.Visible = false;
            }

            this.Refresh_CommandContext();
            // Range tips are attached on Load, after InitializeComponent has set each NUD's
            // Minimum and Maximum; only the three axis fields and the tilt angle get one.
            this.Load += (sender, e) =>
            {
                Show_Tip(NUD_X, (StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_X.Minimum, NUD_X.Maximum, NUD_X.Invalid_Range)));
                Show_Tip(NUD_Y, (StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_Y.Minimum, NUD_Y.Maximum, NUD_Y.Invalid_Range)));
                Show_Tip(NUD_Z, (StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_Z.Minimum, NUD_Z.Maximum, NUD_Z.Invalid_Range)));
                Show_Tip(NUD_ANGLE, (StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_ANGLE.Minimum, NUD_ANGLE.Maximum, NUD_ANGLE.Invalid_Range)));
            };
        }

        private void GetUIReference()
        {

        }

        /// <summary>
        /// Each map entry, read in key order, adds its value plus a trailing comma, and the result
        /// is wrapped as AT@TILT=&lt;password&gt;,&lt;fields&gt;FFFF$. The loop index is zero-based
        /// while keys start at 1, hence the i + 1 lookups, which assume the keys run without gaps
        /// from 1.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string commandText = string.Empty;
            for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
            {
                // i == 2 reads key 3, the calibration field.
                if (i == 2)
                {
                    string calibration = this.Dic_Index_ControlObj[i + 1].Get_Control_Value();

                    // A calibration value of "0" (the designer's Real_Value for the Empty choice)
                    // is sent as a blank field between two commas; "90" and "91" are sent as they
                    // are.
                    commandText = commandText + ((calibration == "0") ? "" : calibration) + ",";
                    // The 90 and 91 choices use default or live axis values, so the custom X/Y/Z
                    // inputs are disabled; any other value re-enables them, every time the text is
                    // rebuilt.
                    if (calibration == "90" || calibration == "91")
                    {
                        this.NUD_Y.Enabled = false;
                        this.NUD_X.Enabled = false;
                        this.NUD_Z.Enabled = false;
                    }
                    else
                    {
                        this.NUD_Y.Enabled = true;
                        this.NUD_X.Enabled = true;
                        this.NUD_Z.Enabled = true;
                    }
                }
                else
                {
                    commandText = commandText + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            // Every map has at least nine entries, so the text always holds commas and the wrapper
            // is applied.
            if(!string.IsNullOrEmpty(commandText))
            {
                commandText = $"AT@{Command}={StaticPublicHelpers.GetDevicePassword()},{commandText}FFFF$";
            }
            
            return commandText;
        }

        /// <summary>
        /// Returns false if any field fails to parse or an exception occurs. Fields that do parse
        /// are still applied, because a failure only clears the flag and the loop goes on.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            bool flag = true;
            try
            {
                string[] strArray = str.Split(new char[] { ',' });
                // The key is i - (StartIndexParseCommand - 1), so element StartIndexParseCommand
                // feeds key 1. With a start index of 2, element 2 feeds key 1 and element 4 feeds
                // key 3. The last GetStartIndexParseCommandLength() elements are not parsed.
                for (int i = PublicParams.StartIndexParseCommand; i < (strArray.Length - StaticPublicHelpers.GetStartIndexParseCommandLength()); i++)
                {
                    if (((i - (PublicParams.StartIndexParseCommand - 1)) == 3))
                    {
                        //这里特殊处理一下，因为这个参数在返回值里可能没有返回（选择Empty-Use custom triaxial values时），直接用初始值0
                        if (strArray[i].Equals(""))
                        {
                            // A blank calibration field selects item 0, the Empty-Use custom
                            // triaxial values choice, matching how GetCommandContext sends "0" as
                            // blank.
                            this.CB_CALIBRATION.SelectedIndex = 0;
                        }
                        else
                        {
                            if (!(this.Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)]).Parse_Control_Value(strArray[i]))
                            {
                                flag = false;
                            }
                        }
                    }
                    else if (!(this.Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)]).Parse_Control_Value(strArray[i]))
                    {
                        flag = false;
                    }
                }

            }
            catch (Exception exception)
            {
                // A reply with more fields than map keys makes the dictionary indexer throw
                // KeyNotFoundException and ends up here; the raw reply is logged with the
                // exception.
                flag = false;
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + exception.ToString(), "MT");
            }
            return flag;
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        /// <summary>
        /// No field checks are made here; every configuration is reported as valid.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The axis NUDs span -32768..32767 (the decimal whose last int has the
        /// sign bit set is -32768), tilt angle spans 10..90, both durations 5..30, roll angle
        /// 120..180, and speed duration goes up to 120. Each row is a 380x40 panel, placed two per
        /// line in the 760-wide flow panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE = new CommandUC.CB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.CB_CALIBRATION = new CommandUC.CB(this.components);
            this.NUD_X = new CommandUC.NUD(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.NUD_Y = new CommandUC.NUD(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.NUD_Z = new CommandUC.NUD(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.NUD_ANGLE = new CommandUC.NUD(this.components);
            this.flowLayoutPanel_TILT = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.flp_panel_4 = new CommandUC.CPanel(this.components);
            this.flp_panel_5 = new CommandUC.CPanel(this.components);
            this.flp_panel_6 = new CommandUC.CPanel(this.components);
            this.flp_panel_7 = new CommandUC.CPanel(this.components);
            this.NUD_TiltDuration = new CommandUC.NUD(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.flp_panel_8 = new CommandUC.CPanel(this.components);
            this.NUD_RollAngle = new CommandUC.NUD(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.flp_panel_9 = new CommandUC.CPanel(this.components);
            this.NUD_RollDuration = new CommandUC.NUD(this.components);
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.flp_panel_10 = new CommandUC.CPanel(this.components);
            this.NUD_SpeedThreshold = new CommandUC.NUD(this.components);
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.flp_panel_11 = new CommandUC.CPanel(this.components);
            this.NUD_SpeedDuration = new CommandUC.NUD(this.components);
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_X)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Z)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ANGLE)).BeginInit();
            this.flowLayoutPanel_TILT.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.flp_panel_6.SuspendLayout();
            this.flp_panel_7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TiltDuration)).BeginInit();
            this.flp_panel_8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RollAngle)).BeginInit();
            this.flp_panel_9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RollDuration)).BeginInit();
            this.flp_panel_10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SpeedThreshold)).BeginInit();
            this.flp_panel_11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SpeedDuration)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(36, 22);
            this.LB_COMMAND.Text = "TILT";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(307, 16);
            this.LB_DESCRIPTION.Text = "Tilt Detection. Configure the tilt event detection.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_TILT);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 290);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_TILT, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(104, 8);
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
            this.CB_MODE.Location = new System.Drawing.Point(160, 4);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(151, 30);
            this.CB_MODE.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(102, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 22);
            this.label2.TabIndex = 6;
            this.label2.Text = "X-axis";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(40, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "XYZ Calibration";
            // 
            // CB_CALIBRATION
            // 
            this.CB_CALIBRATION.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_CALIBRATION.FormattingEnabled = true;
            this.CB_CALIBRATION.Items.AddRange(new object[] {
            "Empty-Use custom triaxial values",
            "90-Use the default three-axis values",
            "91-Use current real-time triaxial values"});
            this.CB_CALIBRATION.Location = new System.Drawing.Point(160, 5);
            this.CB_CALIBRATION.Name = "CB_CALIBRATION";
            this.CB_CALIBRATION.Real_Value = "0";
            this.CB_CALIBRATION.Size = new System.Drawing.Size(151, 30);
            this.CB_CALIBRATION.TabIndex = 4;
            // 
            // NUD_X
            // 
            this.NUD_X.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_X.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_X.Invalid_Range = "";
            this.NUD_X.Location = new System.Drawing.Point(160, 6);
            this.NUD_X.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.NUD_X.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
            this.NUD_X.Name = "NUD_X";
            this.NUD_X.Size = new System.Drawing.Size(151, 28);
            this.NUD_X.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(316, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 22);
            this.label3.TabIndex = 6;
            this.label3.Text = "LSB/g";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(96, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 22);
            this.label4.TabIndex = 6;
            this.label4.Text = "Y-axis";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(317, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 22);
            this.label5.TabIndex = 6;
            this.label5.Text = "LSB/g";
            // 
            // NUD_Y
            // 
            this.NUD_Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_Y.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_Y.Invalid_Range = "";
            this.NUD_Y.Location = new System.Drawing.Point(154, 6);
            this.NUD_Y.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.NUD_Y.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
            this.NUD_Y.Name = "NUD_Y";
            this.NUD_Y.Size = new System.Drawing.Size(151, 28);
            this.NUD_Y.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label7.Location = new System.Drawing.Point(96, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 22);
            this.label7.TabIndex = 6;
            this.label7.Text = "Z-axis";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label8.Location = new System.Drawing.Point(317, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 22);
            this.label8.TabIndex = 6;
            this.label8.Text = "LSB/g";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label9.Location = new System.Drawing.Point(74, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(73, 22);
            this.label9.TabIndex = 6;
            this.label9.Text = "Tilt Angle";
            // 
            // NUD_Z
            // 
            this.NUD_Z.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_Z.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_Z.Invalid_Range = "";
            this.NUD_Z.Location = new System.Drawing.Point(154, 6);
            this.NUD_Z.Maximum = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.NUD_Z.Minimum = new decimal(new int[] {
            32768,
            0,
            0,
            -2147483648});
            this.NUD_Z.Name = "NUD_Z";
            this.NUD_Z.Size = new System.Drawing.Size(151, 28);
            this.NUD_Z.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label10.Location = new System.Drawing.Point(313, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(64, 22);
            this.label10.TabIndex = 6;
            this.label10.Text = "degrees";
            // 
            // NUD_ANGLE
            // 
            this.NUD_ANGLE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ANGLE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_ANGLE.Invalid_Range = "";
            this.NUD_ANGLE.Location = new System.Drawing.Point(154, 6);
            this.NUD_ANGLE.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.NUD_ANGLE.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NUD_ANGLE.Name = "NUD_ANGLE";
            this.NUD_ANGLE.Size = new System.Drawing.Size(151, 28);
            this.NUD_ANGLE.TabIndex = 7;
            this.NUD_ANGLE.Value = new decimal(new int[] {
            45,
            0,
            0,
            0});
            // 
            // flowLayoutPanel_TILT
            // 
            this.flowLayoutPanel_TILT.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_TILT.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_TILT.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_TILT.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_TILT.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_TILT.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_TILT.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_TILT.Controls.Add(this.flp_panel_7);
            this.flowLayoutPanel_TILT.Controls.Add(this.flp_panel_8);
            this.flowLayoutPanel_TILT.Controls.Add(this.flp_panel_9);
            this.flowLayoutPanel_TILT.Controls.Add(this.flp_panel_10);
            this.flowLayoutPanel_TILT.Controls.Add(this.flp_panel_11);
            this.flowLayoutPanel_TILT.Location = new System.Drawing.Point(10, 38);
            this.flowLayoutPanel_TILT.Name = "flowLayoutPanel_TILT";
            this.flowLayoutPanel_TILT.Size = new System.Drawing.Size(760, 244);
            this.flowLayoutPanel_TILT.TabIndex = 20;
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
            this.flp_panel_2.Controls.Add(this.NUD_Y);
            this.flp_panel_2.Controls.Add(this.label4);
            this.flp_panel_2.Controls.Add(this.label5);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.CB_CALIBRATION);
            this.flp_panel_3.Controls.Add(this.label1);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.NUD_Z);
            this.flp_panel_4.Controls.Add(this.label7);
            this.flp_panel_4.Controls.Add(this.label8);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.NUD_X);
            this.flp_panel_5.Controls.Add(this.label2);
            this.flp_panel_5.Controls.Add(this.label3);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.NUD_ANGLE);
            this.flp_panel_6.Controls.Add(this.label9);
            this.flp_panel_6.Controls.Add(this.label10);
            this.flp_panel_6.Location = new System.Drawing.Point(380, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.NUD_TiltDuration);
            this.flp_panel_7.Controls.Add(this.label11);
            this.flp_panel_7.Controls.Add(this.label12);
            this.flp_panel_7.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_7.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_7.TabIndex = 6;
            // 
            // NUD_TiltDuration
            // 
            this.NUD_TiltDuration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_TiltDuration.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_TiltDuration.Invalid_Range = "";
            this.NUD_TiltDuration.Location = new System.Drawing.Point(160, 6);
            this.NUD_TiltDuration.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NUD_TiltDuration.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NUD_TiltDuration.Name = "NUD_TiltDuration";
            this.NUD_TiltDuration.Size = new System.Drawing.Size(151, 28);
            this.NUD_TiltDuration.TabIndex = 7;
            this.NUD_TiltDuration.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label11.Location = new System.Drawing.Point(59, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(93, 22);
            this.label11.TabIndex = 6;
            this.label11.Text = "Tilt Duration";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label12.Location = new System.Drawing.Point(313, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(66, 22);
            this.label12.TabIndex = 6;
            this.label12.Text = "seconds";
            // 
            // flp_panel_8
            // 
            this.flp_panel_8.Controls.Add(this.NUD_RollAngle);
            this.flp_panel_8.Controls.Add(this.label13);
            this.flp_panel_8.Controls.Add(this.label14);
            this.flp_panel_8.Location = new System.Drawing.Point(380, 120);
            this.flp_panel_8.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_8.Name = "flp_panel_8";
            this.flp_panel_8.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_8.TabIndex = 7;
            // 
            // NUD_RollAngle
            // 
            this.NUD_RollAngle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_RollAngle.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_RollAngle.Invalid_Range = "";
            this.NUD_RollAngle.Location = new System.Drawing.Point(154, 6);
            this.NUD_RollAngle.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.NUD_RollAngle.Minimum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.NUD_RollAngle.Name = "NUD_RollAngle";
            this.NUD_RollAngle.Size = new System.Drawing.Size(151, 28);
            this.NUD_RollAngle.TabIndex = 7;
            this.NUD_RollAngle.Value = new decimal(new int[] {
            120,
            0,
            0,
            0});
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label13.Location = new System.Drawing.Point(68, 8);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(79, 22);
            this.label13.TabIndex = 6;
            this.label13.Text = "Roll Angle";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label14.Location = new System.Drawing.Point(313, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 22);
            this.label14.TabIndex = 6;
            this.label14.Text = "degrees";
            // 
            // flp_panel_9
            // 
            this.flp_panel_9.Controls.Add(this.NUD_RollDuration);
            this.flp_panel_9.Controls.Add(this.label15);
            this.flp_panel_9.Controls.Add(this.label16);
            this.flp_panel_9.Location = new System.Drawing.Point(0, 160);
            this.flp_panel_9.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_9.Name = "flp_panel_9";
            this.flp_panel_9.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_9.TabIndex = 8;
            // 
            // NUD_RollDuration
            // 
            this.NUD_RollDuration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_RollDuration.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_RollDuration.Invalid_Range = "";
            this.NUD_RollDuration.Location = new System.Drawing.Point(160, 6);
            this.NUD_RollDuration.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.NUD_RollDuration.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NUD_RollDuration.Name = "NUD_RollDuration";
            this.NUD_RollDuration.Size = new System.Drawing.Size(151, 28);
            this.NUD_RollDuration.TabIndex = 7;
            this.NUD_RollDuration.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label15.Location = new System.Drawing.Point(55, 8);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(99, 22);
            this.label15.TabIndex = 6;
            this.label15.Text = "Roll Duration";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label16.Location = new System.Drawing.Point(313, 9);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 22);
            this.label16.TabIndex = 6;
            this.label16.Text = "seconds";
            // 
            // flp_panel_10
            // 
            this.flp_panel_10.Controls.Add(this.NUD_SpeedThreshold);
            this.flp_panel_10.Controls.Add(this.label17);
            this.flp_panel_10.Controls.Add(this.label18);
            this.flp_panel_10.Location = new System.Drawing.Point(380, 160);
            this.flp_panel_10.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_10.Name = "flp_panel_10";
            this.flp_panel_10.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_10.TabIndex = 9;
            // 
            // NUD_SpeedThreshold
            // 
            this.NUD_SpeedThreshold.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_SpeedThreshold.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_SpeedThreshold.Invalid_Range = "";
            this.NUD_SpeedThreshold.Location = new System.Drawing.Point(154, 6);
            this.NUD_SpeedThreshold.Name = "NUD_SpeedThreshold";
            this.NUD_SpeedThreshold.Size = new System.Drawing.Size(151, 28);
            this.NUD_SpeedThreshold.TabIndex = 7;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label17.Location = new System.Drawing.Point(24, 8);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(123, 22);
            this.label17.TabIndex = 6;
            this.label17.Text = "Speed Threshold";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label18.Location = new System.Drawing.Point(313, 9);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(46, 22);
            this.label18.TabIndex = 6;
            this.label18.Text = "km/h";
            // 
            // flp_panel_11
            // 
            this.flp_panel_11.Controls.Add(this.NUD_SpeedDuration);
            this.flp_panel_11.Controls.Add(this.label19);
            this.flp_panel_11.Controls.Add(this.label20);
            this.flp_panel_11.Location = new System.Drawing.Point(0, 200);
            this.flp_panel_11.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_11.Name = "flp_panel_11";
            this.flp_panel_11.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_11.TabIndex = 10;
            // 
            // NUD_SpeedDuration
            // 
            this.NUD_SpeedDuration.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_SpeedDuration.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_SpeedDuration.Invalid_Range = "";
            this.NUD_SpeedDuration.Location = new System.Drawing.Point(160, 6);
            this.NUD_SpeedDuration.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.NUD_SpeedDuration.Name = "NUD_SpeedDuration";
            this.NUD_SpeedDuration.Size = new System.Drawing.Size(151, 28);
            this.NUD_SpeedDuration.TabIndex = 7;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label19.Location = new System.Drawing.Point(38, 9);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(115, 22);
            this.label19.TabIndex = 6;
            this.label19.Text = "Speed Duration";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label20.Location = new System.Drawing.Point(313, 9);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(66, 22);
            this.label20.TabIndex = 6;
            this.label20.Text = "seconds";
            // 
            // TILT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "TILT";
            this.Command_Descritpion = "Tilt Detection";
            this.Command_Query = "AT@TILT?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "TILT";
            this.Size = new System.Drawing.Size(780, 380);
            this.Size_1050 = new System.Drawing.Size(780, 270);
            this.Size_1440 = new System.Drawing.Size(780, 320);
            this.Size_1920 = new System.Drawing.Size(780, 340);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_X)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Z)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ANGLE)).EndInit();
            this.flowLayoutPanel_TILT.ResumeLayout(false);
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
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TiltDuration)).EndInit();
            this.flp_panel_8.ResumeLayout(false);
            this.flp_panel_8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RollAngle)).EndInit();
            this.flp_panel_9.ResumeLayout(false);
            this.flp_panel_9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RollDuration)).EndInit();
            this.flp_panel_10.ResumeLayout(false);
            this.flp_panel_10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SpeedThreshold)).EndInit();
            this.flp_panel_11.ResumeLayout(false);
            this.flp_panel_11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SpeedDuration)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
