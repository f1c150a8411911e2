/*
 * Drives a command panel that edits the BTBCN setting per group ID and keeps one command string
 * for each group. Seven input controls are registered by position 1 to 7. That order fixes the
 * field order both when a command is built and when a reply is parsed. Switching the group combo
 * loads that group's cached command back into the controls, and every build writes the current
 * command back into the cache under the selected group. Replies may carry several records joined
 * by '+', and each record is applied with the group combo set to that record's group.
 */
namespace CommandUC.Usercontrol
{
    using CommandUC.Comm;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    public partial class BTBCN : UC
    {
        private IContainer components;

        public BTBCN()
        {
            this.InitializeComponent();
            // Keys 1 to 7 are the field positions in the command after the password. Each entry
            // ties the input control to its label and panel and gives a default value string.
            base.Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(this.CB_BTBCN_GroupID, new List<Control> { this.label4, this.flp_panel_1 }, "0") },
                { 2, new ControlObj(this.CB_BTBCN_Type, new List<Control> { this.label5, this.flp_panel_2 }, "0") },
                { 3, new ControlObj(this.CB_BTBCN_FilterType, new List<Control> { this.label3, this.flp_panel_3 }, string.Empty) },
                { 4, new ControlObj(this.TB_FilterData, new List<Control> { this.label6, this.flp_panel_4 }, string.Empty) },
                { 5, new ControlObj(this.CB_DetectionMode, new List<Control> { this.label1, this.flp_panel_5 }, "0") },
                 { 6, new ControlObj(this.NUD_DetectionDuration, new List<Control> { this.label2,this.label7,this.flp_panel_6 }, "30") },
                { 7, new ControlObj(this.NUD_LowVoltageThreshold, new List<Control> { this.label8,this.label9,this.flp_panel_7 }, "2400") },

            };
            // Marks the group ID as the key that separates cached commands, and Command_Multi
            // turns on the per-group caching done at the end of GetCommandContext.
            base.Dic_Index_ControlObj[1].Set_Control_MultiKey();
            base.Command_Multi = true;
            foreach (string item in this.CB_BTBCN_GroupID.Items)
            {
                // Seeds one default command for each group listed in the combo. For example, group
                // "1" with password P gives "AT@BTBCN=P,1,0,0,,0,30,2400,FFFF$", where the comma
                // before FFFF$ matches the layout GetCommandContext builds.
                base.Dic_Index_CommandContext.Add(item, string.Format("AT@BTBCN={0},{1},{2},{3},{4},{5},{6},{7},FFFF$", new object[] { StaticPublicHelpers.GetDevicePassword(false), item, "0", "0", "", "0", "30", "2400" }));
            }
            this.Refresh_CommandContext();
            base.Load += delegate (object sender, EventArgs e)
            {
                // Runs on Load, after the constructor has seeded the cache, and passes the group
                // combo so the helper can adjust the cache against its groups. The tips then show
                // each numeric box's range from its Minimum and Maximum, for example 30 to 600 for
                // detection duration.
                base.Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(base.Dic_Index_CommandContext, this.CB_BTBCN_GroupID);
                base.Show_Tip(NUD_DetectionDuration, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_DetectionDuration.Minimum, NUD_DetectionDuration.Maximum, NUD_DetectionDuration.Invalid_Range));
                base.Show_Tip(NUD_LowVoltageThreshold, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_LowVoltageThreshold.Minimum, NUD_LowVoltageThreshold.Maximum, NUD_LowVoltageThreshold.Invalid_Range));
            };

        }

        public void ResetExcessCommandContext()
        {
            // Does the same cache reset as on Load, but can be called from outside and passes true
            // as an extra argument to the helper.
            base.Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(base.Dic_Index_CommandContext, this.CB_BTBCN_GroupID, true);
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            // Only a change of group reloads the controls: a cached command for the new group is
            // parsed into them, and otherwise Refresh_Params resets the panel's parameters.
            if ((sender != null) && sender.Equals(this.CB_BTBCN_GroupID))
            {
                if (base.Dic_Index_CommandContext.Keys.Contains<string>(this.CB_BTBCN_GroupID.Real_Value))
                {
                    base.ParseCommandContext(base.Dic_Index_CommandContext[this.CB_BTBCN_GroupID.Real_Value], ",,,,,,");
                }
                else
                {
                    base.Refresh_Params();
                }
            }
            string command = string.Empty;
            // Reads each registered control in key order and appends its value plus a comma, so
            // the value list always ends in a trailing comma.
            for (int i = 1; i <= base.Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i == 2)
                {
                    // Type code 81 disables the low-voltage box. This check runs at position 2,
                    // before position 7 is read later in the same pass.
                    if (this.CB_BTBCN_Type.Real_Value == "81")
                    {
                        this.NUD_LowVoltageThreshold.Enabled = false;
                    }
                    else
                    {
                        this.NUD_LowVoltageThreshold.Enabled = true;
                    }
                }
                else if (i == 3)
                {
                    // Before position 4 is read, the filter data box gets hex-only rules that
                    // depend on the filter type: up to 10 elements separated by '|', with element
                    // length 12, 6, 10 or 16 for types 1 to 4. Any other type clears the rules and
                    // shows an empty tip.
                    string tip = string.Empty;
                    if (this.CB_BTBCN_FilterType.Real_Value == "1")
                    {
                        this.TB_FilterData.Range_Format = "'0-9','a-f','A-F'";
                        this.TB_FilterData.FilterSeparator = "|";
                        this.TB_FilterData.FilterMaxNumber = 10;
                        this.TB_FilterData.FilterBytesofanelement = 12;
                        tip += "Format: 0-9,a-f,A-F\r\n";
                        tip += "Max Number: 10\r\n";
                        tip += "Bytes of an element: 12\r\n";
                    }
                    else if (this.CB_BTBCN_FilterType.Real_Value == "2")
                    {
                        this.TB_FilterData.Range_Format = "'0-9','a-f','A-F'";
                        this.TB_FilterData.FilterSeparator = "|";
                        this.TB_FilterData.FilterMaxNumber = 10;
                        this.TB_FilterData.FilterBytesofanelement = 6;
                        tip += "Format: 0-9,a-f,A-F\r\n";
                        tip += "Max Number: 10\r\n";
                        tip += "Bytes of an element: 6\r\n";
                    }
                    else if (this.CB_BTBCN_FilterType.Real_Value == "3")
                    {
                        this.TB_FilterData.Range_Format = "'0-9','a-f','A-F'";
                        this.TB_FilterData.FilterSeparator = "|";
                        this.TB_FilterData.FilterMaxNumber = 10;
                        this.TB_FilterData.FilterBytesofanelement = 10;
                        tip += "Format: 0-9,a-f,A-F\r\n";
                        tip += "Max Number: 10\r\n";
                        tip += "Bytes of an element: 10\r\n";
                    }
                    else if (this.CB_BTBCN_FilterType.Real_Value == "4")
                    {
                        this.TB_FilterData.Range_Format = "'0-9','a-f','A-F'";
                        this.TB_FilterData.FilterSeparator = "|";
                        this.TB_FilterData.FilterMaxNumber = 10;
                        this.TB_FilterData.FilterBytesofanelement = 16;
                        tip += "Format: 0-9,a-f,A-F\r\n";
                        tip += "Max Number: 10\r\n";
                        tip += "Bytes of an element: 16\r\n";
                    }
                    else
                    {
                        this.TB_FilterData.Range_Format = "";
                        this.TB_FilterData.FilterSeparator = "";
                        this.TB_FilterData.FilterMaxNumber = 0;
                        this.TB_FilterData.FilterBytesofanelement = 0;
                    }
                    base.Show_Tip(this.TB_FilterData, tip);
                }
                command = command + base.Dic_Index_ControlObj[i].Get_Control_Value() + ",";
            }
            if (!string.IsNullOrEmpty(command))
            {
                // Wraps the values with the command name and device password. Because the values
                // already end in a comma, FFFF$ follows them directly, giving the shape
                // "AT@BTBCN=P,<7 values>,FFFF$".
                command = string.Format("AT@{0}={1},{2}FFFF$", this.Command, StaticPublicHelpers.GetDevicePassword(false), command);
            }
            if (base.Command_Multi)
            {
                // Stores the new command under the selected group, replacing an older entry or
                // adding one for a group not yet cached.
                if (base.Dic_Index_CommandContext.Keys.Contains<string>(this.CB_BTBCN_GroupID.Real_Value))
                {
                    base.Dic_Index_CommandContext[this.CB_BTBCN_GroupID.Real_Value] = command;
                }
                else
                {
                    base.Dic_Index_CommandContext.Add(this.CB_BTBCN_GroupID.Real_Value, command);
                }
            }
            return command;
        }

        public override bool ParseCommand(string str)
        {
            bool flag = true;
            try
            {
                // A reply may hold several records joined by '+'. The current group is saved so it
                // can be restored after each record has moved the combo to its own group.
                string[] source = str.Split(new char[] { '+' });
                string savedGroupId = this.CB_BTBCN_GroupID.Real_Value;
                if (source.Count<string>() > 0)
                {
                    foreach (string record in source)
                    {
                        if (!string.IsNullOrWhiteSpace(record))
                        {
                            string[] recordFields = record.Split(new char[] { ',' });
                            // Field 5 + IndexAdd of each record holds its group ID. Setting it
                            // first makes the values parsed next belong to that group.
                            this.CB_BTBCN_GroupID.Real_Value = recordFields[5 + PublicParams.IndexAdd];
                            // Maps field j to control key j - (StartIndexParseCommand - 1), so the
                            // first parsed field goes to key 1. The upper bound drops trailing
                            // fields whose count the helper derives from the full reply.
                            for (int j = PublicParams.StartIndexParseCommand; j < (recordFields.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(str.ToString())); j++)
                            {
                                if (((j - (PublicParams.StartIndexParseCommand - 1)) == 2))
                                {
                                    // For the type field, a value is accepted only if it equals
                                    // the code before '-' in some Type item, for example 81 for
                                    // "81-iBeacon". An unknown code leaves the combo unchanged and
                                    // does not fail the parse.
                                    string typeValue = recordFields[j];
                                    bool isValidType = false;

                                    foreach (var item in CB_BTBCN_Type.Items)
                                    {
                                        if (((string)item).Split('-')[0].Trim() == typeValue)
                                        {
                                            isValidType = true;
                                            break;
                                        }
                                    }

                                    if (!isValidType)
                                    {
                                        // 使用 continue 跳过当前循环
                                        continue;
                                    }
                                }

                                // Any control that rejects its field makes the result false, but
                                // the remaining fields and records are still applied.
                                if (!base.Dic_Index_ControlObj[j - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(recordFields[j]))
                                {
                                    flag = false;
                                }
                            }
                        }
                    }
                    this.CB_BTBCN_GroupID.Real_Value = savedGroupId;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a record with fewer fields than the indexes need or a
                // null reply, is logged with the raw reply and makes the result false.
                flag = false;
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
            }
            return flag;
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        public override bool Check_Params_Valid()
        {
            // Reports every parameter set as valid without checking any field.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }


}
