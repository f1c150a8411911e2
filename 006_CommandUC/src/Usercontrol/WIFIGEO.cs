/*
 * Provides the editor for the WIFIGEO AT command. It keeps one command string per Wi-Fi geofence
 * ID (1 to 10) and turns the on-screen fields into that string and back. The constructor maps
 * parameter positions 1 to 7 to their input controls, marks the GEO ID combo as the key and seeds
 * a default command for every ID. GetCommandContext reloads the stored string when the GEO ID
 * changes, then rebuilds the command from the controls and saves it under the current ID.
 * ParseCommand reads '+'-separated device replies and writes each field back into its control,
 * restoring the selected ID afterwards.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public class WIFIGEO : UC
    {
        /// <summary>
        /// Owns the CB, TB and NUD controls created with it and is disposed in Dispose.
        /// </summary>
        private IContainer components;
        private FlowLayoutPanel flowLayoutPanel_WIFIGEO;
        private Panel flp_panel_1;
        private CB CB_WIFIGEO_GEOID;
        private Label label4;
        private Panel flp_panel_2;
        private CB CB_WIFIGEO_Mode2;
        private Label label5;
        private Panel flp_panel_3;
        private TB TB_WIFIGEO_MAC;
        private Label label3;
        private Panel flp_panel_4;
        private Label label1;
        private NUD NUD_CheckInterval;
        private Label label2;

        public WIFIGEO()
        {
            InitializeComponent();
            // Keys are parameter positions after the password, and each entry's last argument is
            // that field's default. GetCommandContext reads keys 1 through Count in order, so the
            // keys must stay contiguous. Entries 4, 6 and 7 have no control and only hold a
            // position for the reserved fields.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                {1,new ControlObj(CB_WIFIGEO_GEOID,new List<Control>
                                  {
                                      label4,
                                      flp_panel_1
                                  },"1") },
                {2,new ControlObj(CB_WIFIGEO_Mode2,new List<Control>
                                  {
                                      label5,
                                      flp_panel_2
                                  },"0") },
                {3,new ControlObj(TB_WIFIGEO_MAC,new List<Control>
                                  {
                                      label3,
                                      flp_panel_3
                                  },string.Empty) },
                {4,new ControlObj(null,null,string.Empty) },
                {5,new ControlObj(NUD_CheckInterval,new List<Control>
                                  {
                                      label1,
                                      label2,
                                      flp_panel_4
                                  },"120") },
                {6,new ControlObj(null,null,string.Empty) },
                {7,new ControlObj(null,null,string.Empty) },
            };
            Dic_Index_ControlObj[1].Set_Control_MultiKey();
            // With the GEO ID marked as the key, this makes GetCommandContext keep one command per
            // ID in Dic_Index_CommandContext.
            Command_Multi = true;
            foreach (string str in CB_WIFIGEO_GEOID.Items)
            {
                // Seeds each ID with its defaults. For ID 3 this yields
                // AT@WIFIGEO=<password>,3,0,,,120,,,FFFF$, whose seven fields match keys 1 to 7.
                Dic_Index_CommandContext.Add(str, $"{string.Format("AT@WIFIGEO={0},{1},{2},{3},{4},{5},{6},{7}", StaticPublicHelpers.GetDevicePassword(false), str, "0", "", "", "120", "", "")},FFFF$");
            }
            Refresh_CommandContext();
            this.Load += delegate (object sender, EventArgs e)
            {
                // Runs on Load, after the controls exist, and passes false as the first flag,
                // whereas the public ResetExcessCommandContext passes true.
                Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_WIFIGEO_GEOID, false, false, 0);
                return;
            };
        }

        public void ResetExcessCommandContext()
        {
            Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_WIFIGEO_GEOID, true, false, 0);
        }

        /// <summary>
        /// Get command context
        /// </summary>
        /// <param name="sender">Event Sender</param>
        /// <param name="e">EventArgs</param>
        /// <returns>Current Command Context</returns>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            // Switching the GEO ID loads that ID's saved command into the controls. If the ID has
            // no saved command, the controls are reset to their defaults instead, before the
            // string is rebuilt below.
            if (sender != null && sender.Equals(CB_WIFIGEO_GEOID))
            {
                if (Dic_Index_CommandContext.Keys.Contains(CB_WIFIGEO_GEOID.Real_Value))
                {
                    ParseCommandContext(Dic_Index_CommandContext[CB_WIFIGEO_GEOID.Real_Value], ",,,,,,");
                }
                else
                {
                    Refresh_Params();
                }
            }
            string _commandContext = string.Empty;

            // Each value is followed by a comma, so a trailing comma sits right before FFFF$. For
            // example, ID 1, Mode 1, MAC F475EB799376 and interval 120 give
            // AT@WIFIGEO=<password>,1,1,F475EB799376,,120,,,FFFF$.
            for (int i = 1; i <= Dic_Index_ControlObj.Keys.Count; i++)
            {
                _commandContext += Dic_Index_ControlObj[i].Get_Control_Value() + ",";
            }

            // check keys value and encapsulate command context
            if (!string.IsNullOrEmpty(_commandContext))
            {
                _commandContext = string.Format("AT@{0}={1},{2}FFFF$", Command, StaticPublicHelpers.GetDevicePassword(false), _commandContext);
            }

            // Stores the rebuilt string under the current ID, so switching back to this ID later
            // restores these values.
            if (Command_Multi)
            {
                if (Dic_Index_CommandContext.Keys.Contains(CB_WIFIGEO_GEOID.Real_Value))
                {
                    Dic_Index_CommandContext[CB_WIFIGEO_GEOID.Real_Value] = _commandContext;
                }
                else
                {
                    Dic_Index_CommandContext.Add(CB_WIFIGEO_GEOID.Real_Value, _commandContext);
                }
            }

            return _commandContext;
        }

        /// <summary>
        /// Set UI status
        /// </summary>
        /// <param name="str">Response String</param>
        /// <returns></returns>
        public override bool ParseCommand(string str)
        {
            //Response:
            //Format: +WIFIGEO:<GEO ID>[,<Mode>,<MAC>,<Reserved>,<Check Interval>,<Reserved>,<Reserved>]
            //Example: +WIFIGEO:1,1,F475EB799376
            //         +WIFIGEO:2,0,,5
            bool boolean = true;
            try
            {
                string[] strArray = str.Split('+');
                // Saves the ID shown before parsing, because the loop points the combo at each
                // reply's own ID and the user's selection has to be put back afterwards.
                string _real_value = CB_WIFIGEO_GEOID.Real_Value;
                if (strArray.Count() > 0)
                {
                    foreach (string item in strArray)
                    {
                        if (!string.IsNullOrWhiteSpace(item))
                        {
                            string[] strArray1 = item.Split(',');
                            // Each segment selects its own ID first, so the values parsed next
                            // belong to that ID.
                            CB_WIFIGEO_GEOID.Real_Value = strArray1[5 + PublicParams.IndexAdd];
                            // Field i is written to key i - StartIndexParseCommand + 1. So the
                            // field at StartIndexParseCommand fills key 1 (GEO ID) and the next
                            // one fills key 2 (Mode). The loop stops before the trailing fields
                            // counted by GetStartIndexParseCommandLength.
                            for (int i = PublicParams.StartIndexParseCommand; i < strArray1.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(str); i++)
                            {
                                // A field that fails to parse makes the whole result false, but
                                // the remaining fields are still applied.
                                if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strArray1[i]))
                                {
                                    boolean = false;
                                }
                            }
                        }
                    }
                    CB_WIFIGEO_GEOID.Real_Value = _real_value;
                }

            }
            catch (Exception ex)
            {
                // Any exception, such as a reply with fewer fields than the indexes above expect,
                // returns false and logs the raw response.
                boolean = false;
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
            }

            return boolean;
        }

        /// <summary>
        /// Set Params checked State and reset the default value and reset the width size of each element.
        /// </summary>
        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        /// <summary>
        /// Params check valid or not
        /// </summary>
        /// <returns></returns>
        public override bool Check_Params_Valid()
        {
            // Always reports valid; the check interval is already bounded by the Minimum and
            // Maximum set on NUD_CheckInterval.
            return true;
        }

        /// <summary>
        /// Update UI Language
        /// </summary>
        /// <param name="args">Language Reference Args</param>
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out four 370-pixel panels in a 740-pixel flow panel, two per row. The interval
        /// control starts at 60 within a range of 60 to 86400 seconds, while the ControlObj default
        /// for key 5 is 120.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.flowLayoutPanel_WIFIGEO = new FlowLayoutPanel();
            this.flp_panel_1 = new Panel();
            this.CB_WIFIGEO_GEOID = new CB(this.components);
            this.label4 = new Label();
            this.flp_panel_2 = new Panel();
            this.CB_WIFIGEO_Mode2 = new CB(this.components);
            this.label5 = new Label();
            this.flp_panel_3 = new Panel();
            this.TB_WIFIGEO_MAC = new TB(this.components);
            this.label3 = new Label();
            this.flp_panel_4 = new Panel();
            this.label1 = new Label();
            this.NUD_CheckInterval = new NUD(this.components);
            this.label2 = new Label();
            this.PANEL_CENTER.SuspendLayout();
            this.flowLayoutPanel_WIFIGEO.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            ((ISupportInitialize)this.NUD_CheckInterval).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new Size(66, 22);
            this.LB_COMMAND.Text = "WIFIGEO";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Size = new Size(527, 16);
            this.LB_DESCRIPTION.Text = "Wi-Fi Geofence. Used to configure the parameters of the Wi-Fi geofence function.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_WIFIGEO);
            this.PANEL_CENTER.Size = new Size(780, 130);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_WIFIGEO, 0);
            // 
            // flowLayoutPanel_WIFIGEO
            // 
            this.flowLayoutPanel_WIFIGEO.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_WIFIGEO.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_WIFIGEO.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_WIFIGEO.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_WIFIGEO.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_WIFIGEO.Location = new Point(20, 39);
            this.flowLayoutPanel_WIFIGEO.Name = "flowLayoutPanel_WIFIGEO";
            this.flowLayoutPanel_WIFIGEO.Size = new Size(740, 86);
            this.flowLayoutPanel_WIFIGEO.TabIndex = 8;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_WIFIGEO_GEOID);
            this.flp_panel_1.Controls.Add(this.label4);
            this.flp_panel_1.Location = new Point(0, 0);
            this.flp_panel_1.Margin = new Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new Size(370, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // CB_WIFIGEO_GEOID
            // 
            this.CB_WIFIGEO_GEOID.DropDownWidth = 244;
            this.CB_WIFIGEO_GEOID.Font = new Font("Alibaba Sans", 10.13f);
            this.CB_WIFIGEO_GEOID.FormattingEnabled = true;
            this.CB_WIFIGEO_GEOID.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.CB_WIFIGEO_GEOID.Location = new Point(204, 5);
            this.CB_WIFIGEO_GEOID.Name = "CB_WIFIGEO_GEOID";
            this.CB_WIFIGEO_GEOID.Real_Value = "0";
            this.CB_WIFIGEO_GEOID.Size = new Size(156, 30);
            this.CB_WIFIGEO_GEOID.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Alibaba Sans", 10.13f);
            this.label4.Location = new Point(142, 9);
            this.label4.Name = "label4";
            this.label4.Size = new Size(56, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "GEO ID";
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_WIFIGEO_Mode2);
            this.flp_panel_2.Controls.Add(this.label5);
            this.flp_panel_2.Location = new Point(370, 0);
            this.flp_panel_2.Margin = new Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new Size(370, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // CB_WIFIGEO_Mode2
            // 
            this.CB_WIFIGEO_Mode2.DropDownWidth = 156;
            this.CB_WIFIGEO_Mode2.Font = new Font("Alibaba Sans", 10.13f);
            this.CB_WIFIGEO_Mode2.FormattingEnabled = true;
            this.CB_WIFIGEO_Mode2.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_WIFIGEO_Mode2.Location = new Point(204, 5);
            this.CB_WIFIGEO_Mode2.Name = "CB_WIFIGEO_Mode2";
            this.CB_WIFIGEO_Mode2.Real_Value = "0";
            this.CB_WIFIGEO_Mode2.Size = new Size(156, 30);
            this.CB_WIFIGEO_Mode2.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Alibaba Sans", 10.13f);
            this.label5.Location = new Point(152, 9);
            this.label5.Name = "label5";
            this.label5.Size = new Size(48, 22);
            this.label5.TabIndex = 2;
            this.label5.Text = "Mode";
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.TB_WIFIGEO_MAC);
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Location = new Point(0, 40);
            this.flp_panel_3.Margin = new Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new Size(370, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // TB_WIFIGEO_MAC
            // 
            this.TB_WIFIGEO_MAC.BorderStyle = BorderStyle.FixedSingle;
            this.TB_WIFIGEO_MAC.FilterBytesofanelement = 0;
            this.TB_WIFIGEO_MAC.FilterMaxNumber = 0;
            this.TB_WIFIGEO_MAC.FilterSeparator = "";
            this.TB_WIFIGEO_MAC.Font = new Font("Alibaba Sans", 10.13f);
            this.TB_WIFIGEO_MAC.ForeColor = SystemColors.ControlText;
            this.TB_WIFIGEO_MAC.IsBanComma = true;
            this.TB_WIFIGEO_MAC.IsDataIDs = false;
            this.TB_WIFIGEO_MAC.Location = new Point(204, 5);
            this.TB_WIFIGEO_MAC.MaxLength = 12;
            this.TB_WIFIGEO_MAC.Name = "TB_WIFIGEO_MAC";
            this.TB_WIFIGEO_MAC.Range_Format = "";
            this.TB_WIFIGEO_MAC.Size = new Size(156, 28);
            this.TB_WIFIGEO_MAC.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Alibaba Sans", 10.13f);
            this.label3.Location = new Point(159, 7);
            this.label3.Name = "label3";
            this.label3.Size = new Size(39, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "MAC";
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.label2);
            this.flp_panel_4.Controls.Add(this.NUD_CheckInterval);
            this.flp_panel_4.Controls.Add(this.label1);
            this.flp_panel_4.Location = new Point(370, 40);
            this.flp_panel_4.Margin = new Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new Size(370, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Alibaba Sans", 10.13f);
            this.label1.Location = new Point(96, 7);
            this.label1.Name = "label1";
            this.label1.Size = new Size(104, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Check Interval";
            // 
            // NUD_CheckInterval
            // 
            this.NUD_CheckInterval.BorderStyle = BorderStyle.FixedSingle;
            this.NUD_CheckInterval.Invalid_Range = null;
            this.NUD_CheckInterval.Location = new Point(204, 5);
            this.NUD_CheckInterval.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_CheckInterval.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.NUD_CheckInterval.Name = "NUD_CheckInterval";
            this.NUD_CheckInterval.Size = new Size(96, 28);
            this.NUD_CheckInterval.TabIndex = 3;
            this.NUD_CheckInterval.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(303, 8);
            this.label2.Name = "label2";
            this.label2.Size = new Size(66, 22);
            this.label2.TabIndex = 4;
            this.label2.Text = "seconds";
            // 
            // WIFIGEO
            // 
            this.AutoScaleDimensions = new SizeF(7f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Command = "WIFIGEO";
            this.Command_Descritpion = "Wi-Fi Geofence";
            this.Command_Query = "AT@WIFIGEO?\\password\\,,FFFF$";
            this.Name = "WIFIGEO";
            this.Size = new Size(780, 220);
            this.Size_1050 = new Size(780, 220);
            this.Size_1440 = new Size(780, 340);
            this.Size_1920 = new Size(780, 360);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            this.flowLayoutPanel_WIFIGEO.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            ((ISupportInitialize)this.NUD_CheckInterval).EndInit();
            this.ResumeLayout(false);
        }
    }
}
