/*
 * Configures the device's fuel sensor command with one set of field values for each alarm ID
 * listed in the alarm ID combo box. The constructor first reads the protocol's field definitions
 * to decide whether the two send-interval fields carry a value. It then builds the
 * index-to-control map used both to build and to parse the command, and seeds one default command
 * string per alarm ID. GetCommandContext turns the controls into an AT@FSC set string and stores
 * it under the selected alarm ID. ParseCommand loads device replies back into the controls, one
 * '+'-separated record at a time, and selecting another alarm ID swaps that ID's stored string
 * into the controls.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CommandUC.Comm;
using System.Collections.Generic;

namespace CommandUC.Usercontrol


{
    public partial class FSC : UC
    {
        /// <summary>
        /// Chooses between the 10-field layout, which includes sensor length and empty and full
        /// frequency, and the 8-field layout, where those three inputs are hidden.
        /// </summary>
        bool isShowP10 = true;
        /// <summary>
        /// Cleared by GetUIReference when the protocol defines field 4 with a zero length; its
        /// default then becomes empty, and ParseCommand skips that field.
        /// </summary>
        bool isSendIntervalinIgnitionOn = true;
        /// <summary>
        /// Cleared by GetUIReference when the protocol defines field 5 with a zero length; its
        /// default then becomes empty, and ParseCommand skips that field.
        /// </summary>
        bool isSendIntervalinIgnitionOff = true;

        public FSC()
        {
            // Must run first, because every control referenced in the maps below is created here.
            InitializeComponent();

            //是否显示某个字段。如果不显示则设置为null，前提是要测试设备是否上报这个字段
            isShowP10 = FieldsHelper.IsShow_FSC_Greater_Equal_P10();

            // Has to run before the maps are built, because the defaults for fields 4 and 5 depend
            // on the flags it sets.
            GetUIReference();

            if (isShowP10)
            {
                // Keys are field positions in the command and must stay contiguous from 1, because
                // GetCommandContext loops from 1 to Count and ParseCommand looks entries up by
                // position. Each entry holds the value control, the labels and panel that go with
                // it, and its default value.
                Dic_Index_ControlObj = new Dictionary<int, ControlObj>
                {
                    {
                        1, new ControlObj(CB_FSC_AlarmID, new List<Control> {label4, flp_panel_1}, "0")
                    },
                    {
                        2, new ControlObj(CB_FSC_Type, new List<Control> {label5, flp_panel_2}, "0")
                    },
                    {
                        3, new ControlObj(TB_FSC_SensorID, new List<Control> {label3, flp_panel_3}, string.Empty)
                    },
                    {
                        4, new ControlObj(NUD_SendIntervalinIgnitionOn, new List<Control> { label6, label8, flp_panel_4 },
                            !isSendIntervalinIgnitionOn ? "" : "30")
                    },
                    {
                        5,
                        new ControlObj(NUD_SendIntervalinIgnitionOff, new List<Control> {label1,label7, flp_panel_5},
                            !isSendIntervalinIgnitionOff ? "" : "60")
                    },
                    {
                        6, new ControlObj(CB_FuelLevelFormat, new List<Control> {label2, flp_panel_6}, "0")
                    },
                    { 7, new ControlObj(null, null, string.Empty)}, // Reserved id  避免标号改变导致数据错乱
                    { 8, new ControlObj(NUD_ActualSensorLength, new List<Control> {label10, label9, flp_panel_7}, "0")},
                    { 9, new ControlObj(NUD_EmptyFrequency, new List<Control> {label12, label11, flp_panel_8}, "0")},
                    { 10, new ControlObj(NUD_FullFrequency, new List<Control> {label14,label13, flp_panel_9}, "0")}
                };
            }
            else
            {

                // In the 8-field layout, field 8 becomes a reserved placeholder with no control,
                // and the three inputs that the longer layout uses for fields 8 to 10 are hidden
                // below along with their labels and panels.
                Dic_Index_ControlObj = new Dictionary<int, ControlObj>
                {
                    {
                        1, new ControlObj(CB_FSC_AlarmID, new List<Control> { label4, flp_panel_1 }, "0")
                    },
                    {
                        2, new ControlObj(CB_FSC_Type, new List<Control> { label5, flp_panel_2 }, "0")
                    },
                    {
                        3, new ControlObj(TB_FSC_SensorID, new List<Control> { label3, flp_panel_3 }, string.Empty)
                    },
                    {
                        4, new ControlObj(NUD_SendIntervalinIgnitionOn, new List<Control> { label6, label8,flp_panel_4 },
                            !isSendIntervalinIgnitionOn ? "" : "30")
                    },
                    {
                        5,
                        new ControlObj(NUD_SendIntervalinIgnitionOff, new List<Control> { label1,label7, flp_panel_5 },
                            !isSendIntervalinIgnitionOff ? "" : "60")
                    },
                    {
                        6, new ControlObj(CB_FuelLevelFormat, new List<Control> { label2, flp_panel_6 }, "0")
                    },
                    { 7, new ControlObj(null, null, string.Empty)}, // Reserved id  避免标号改变导致数据错乱
                    {8, new ControlObj(null, null, string.Empty)} // Reserved id  避免标号改变导致数据错乱
                };

                //未上报字段隐藏
                NUD_ActualSensorLength.Visible = false;
                label10.Visible = false;
                label9.Visible = false;
                flp_panel_7.Visible = false;

                NUD_EmptyFrequency.Visible = false;
                label12.Visible = false;
                label11.Visible = false;
                flp_panel_8.Visible = false;

                NUD_FullFrequency.Visible = false;
                label14.Visible = false;
                label13.Visible = false;
                flp_panel_9.Visible = false;

            }


            // Flags the alarm ID control through Set_Control_MultiKey; together with
            // Command_Multi, this means command strings are kept per alarm ID in
            // Dic_Index_CommandContext.
            Dic_Index_ControlObj[1].Set_Control_MultiKey();

            Command_Multi = true;


            if (isShowP10)
            {
                // Seeds one default set string per alarm ID item, with ten fields to match the
                // 10-entry map. For key "3" with both interval flags set, it gives
                // AT@FSC=<password>,3,0,,30,60,0,,0,0,0,FFFF$. Add throws on a repeated key, so
                // the combo items must be distinct.
                foreach (string key in CB_FSC_AlarmID.Items)
                {
                    Dic_Index_CommandContext.Add(key,
                            $"AT@FSC={StaticPublicHelpers.GetDevicePassword(false)},{key},{"0"},{""},{(!isSendIntervalinIgnitionOn ? "" : "30")},{(!isSendIntervalinIgnitionOff ? "" : "60")},{"0"},{""},{"0"},{"0"},{"0"},FFFF$");
                }

            }
            else
            {
                // Does the same seeding for the 8-field layout, ending with two empty reserved
                // fields; for key "3" it gives AT@FSC=<password>,3,0,,30,60,0,,,FFFF$.
                foreach (string key in CB_FSC_AlarmID.Items)
                {
                    Dic_Index_CommandContext.Add(key,
                            $"AT@FSC={StaticPublicHelpers.GetDevicePassword(false)},{key},{"0"},{""},{(!isSendIntervalinIgnitionOn ? "" : "30")},{(!isSendIntervalinIgnitionOff ? "" : "60")},{"0"},{""},{""},FFFF$");
                }
            }


            //刷新当前的指令控件的值
            Refresh_CommandContext();

            // Deferred to Load: prunes the stored strings against the alarm ID combo's items, and
            // attaches range tips to the two interval inputs built from their Minimum, Maximum and
            // Invalid_Range.
            Load += (sender, e) =>
            {
                Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_FSC_AlarmID);

                Show_Tip(NUD_SendIntervalinIgnitionOn, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_SendIntervalinIgnitionOn.Minimum, NUD_SendIntervalinIgnitionOn.Maximum, NUD_SendIntervalinIgnitionOn.Invalid_Range));
                Show_Tip(NUD_SendIntervalinIgnitionOff, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_SendIntervalinIgnitionOff.Minimum, NUD_SendIntervalinIgnitionOff.Maximum, NUD_SendIntervalinIgnitionOff.Invalid_Range));
            };

        }

        /// <summary>
        /// Looks up this command's field definitions in the device protocol. A field defined with a
        /// Len modify type and a length of 0 turns off its interval flag. Any exception, for
        /// example a missing command or index, is swallowed and leaves both flags true.
        /// </summary>
        private void GetUIReference()
        {

            try
            {
                int index;

                Dictionary<int, FieldDefineClass> dic_idx_detail = UCStaticParams.device_obj.Protocol_Obj.Dic_Commands_IdxDetails[Command];

                index = 4;
                if (dic_idx_detail[index].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Len)
                    && dic_idx_detail[index].Len == 0)
                {
                    isSendIntervalinIgnitionOn = false;
                }

                index = 5;
                if (dic_idx_detail[index].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Len)
                    && dic_idx_detail[index].Len == 0)
                {
                    isSendIntervalinIgnitionOff = false;
                }
            }
            catch (Exception)
            {
            }
        }




        /// <summary>
        /// 当控制参数协议中的流水要改变的时候，进行ahi需要的设置
        /// </summary>
        public void ResetExcessCommandContext()
        {
            // Public entry point for the same pruning done on Load, passing true as the extra
            // argument.
            Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_FSC_AlarmID, true);
        }



        /// <summary>
        /// 获取命令上下文
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            // When the alarm ID selection itself changed, the controls are first reloaded from
            // that ID's stored string, or reset through Refresh_Params when none is stored, and
            // only then is the string rebuilt.
            if (sender != null && sender.Equals(CB_FSC_AlarmID))
            {
                if (Dic_Index_CommandContext.Keys.Contains(CB_FSC_AlarmID.Real_Value))
                {
                    ParseCommandContext(Dic_Index_CommandContext[CB_FSC_AlarmID.Real_Value], ",,,,,,");
                }
                else
                {
                    Refresh_Params();
                }

            }

            string commandContext = string.Empty;
            // Builds the value list field by field. Each value gets a trailing comma, so the text
            // is never empty once a field exists, and the last comma sits right before FFFF$.
            for (int i = 1; i <= Dic_Index_ControlObj.Keys.Count; i++)
            {
                // The type field also decides which inputs can be edited. Type 13 enables sensor
                // length and both frequencies, and type 21 enables the fuel level format; any
                // other type disables both groups.
                if (i == 2)
                {
                    if (CB_FSC_Type.Real_Value == "13")
                    {
                        NUD_ActualSensorLength.Enabled = true;
                        NUD_EmptyFrequency.Enabled = true;
                        NUD_FullFrequency.Enabled = true;
                    }
                    else
                    {
                        NUD_ActualSensorLength.Enabled = false;
                        NUD_EmptyFrequency.Enabled = false;
                        NUD_FullFrequency.Enabled = false;
                    }

                    if (CB_FSC_Type.Real_Value == "21")
                    {
                        CB_FuelLevelFormat.Enabled = true;
                    }
                    else
                    {
                        CB_FuelLevelFormat.Enabled = false;
                    }
                }

                commandContext += Dic_Index_ControlObj[i].Get_Control_Value() + ",";
            }
            // Example with the 10-field defaults for alarm ID 0: "0,0,,30,60,0,,0,0,0," becomes
            // AT@FSC=<password>,0,0,,30,60,0,,0,0,0,FFFF$.
            if (!string.IsNullOrEmpty(commandContext))
                commandContext = $"AT@{Command}={StaticPublicHelpers.GetDevicePassword(false)},{commandContext}FFFF$";


            // Stores the rebuilt string under the current alarm ID, so switching to another ID and
            // back restores these values.
            if (Command_Multi)
            {
                if (Dic_Index_CommandContext.Keys.Contains(CB_FSC_AlarmID.Real_Value))
                {
                    Dic_Index_CommandContext[CB_FSC_AlarmID.Real_Value] = commandContext;
                }
                else
                {
                    Dic_Index_CommandContext.Add(CB_FSC_AlarmID.Real_Value, commandContext);
                }
            }

            return commandContext;
        }



        /// <summary>
        /// 解析设备返回的指令
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public override bool ParseCommand(string str)
        {
            var pset = true;
            try
            {
                // A reply can hold several records joined by '+'; each record is split on commas
                // and loaded in turn.
                string[] ss = str.Split('+');
                // Remembered so the user's selection can be restored after records for other alarm
                // IDs have been parsed.
                var alarmId = CB_FSC_AlarmID.Real_Value;

                if (ss.Count() > 0)
                {
                    foreach (string s in ss)
                    {
                        if (!string.IsNullOrWhiteSpace(s))
                        {
                            string[] commands = s.Split(',');

                            //先解析FSC=项，是为了使该行后面的所有的解析都定位到了正确的项。之前定义的需要定位的项，在解析该行指令时，需要定位到该行FSC=项，而不是之前定义的项
                            CB_FSC_AlarmID.Real_Value = commands[5 + PublicParams.IndexAdd];

                            // The field number is i - (StartIndexParseCommand - 1); with a start
                            // index of s, commands[s] is field 1 and commands[s+3] is field 4. The
                            // upper bound drops trailing elements by a length computed from the
                            // full reply.
                            for (int i = PublicParams.StartIndexParseCommand; i < commands.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(str); i++)
                            {
                                // Interval fields that the protocol defines with zero length are
                                // left untouched.
                                if (i - (PublicParams.StartIndexParseCommand - 1) == 4 && !isSendIntervalinIgnitionOn)
                                    continue;
                                if (i - (PublicParams.StartIndexParseCommand - 1) == 5 && !isSendIntervalinIgnitionOff)
                                    continue;

                                // For fields 8 to 10, an empty or "0" value is replaced by the
                                // control's Minimum before parsing. The map holds real controls
                                // for these fields only in the 10-field layout.
                                if (i - (PublicParams.StartIndexParseCommand - 1) == 8)
                                {
                                    var value = commands[i];
                                    if (string.IsNullOrWhiteSpace(value))
                                        value = NUD_ActualSensorLength.Minimum.ToString();
                                    if (value == "0")
                                        value = NUD_ActualSensorLength.Minimum.ToString();
                                    if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(value))
                                    {
                                        pset = false;
                                    }

                                    continue;
                                }
                                if (i - (PublicParams.StartIndexParseCommand - 1) == 9)
                                {
                                    var value = commands[i];
                                    if (string.IsNullOrWhiteSpace(value))
                                        value = NUD_EmptyFrequency.Minimum.ToString();
                                    if (value == "0")
                                        value = NUD_EmptyFrequency.Minimum.ToString();
                                    if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(value))
                                    {
                                        pset = false;
                                    }

                                    continue;
                                }
                                if (i - (PublicParams.StartIndexParseCommand - 1) == 10)
                                {
                                    var value = commands[i];
                                    if (string.IsNullOrWhiteSpace(value))
                                        value = NUD_FullFrequency.Minimum.ToString();
                                    if (value == "0")
                                        value = NUD_FullFrequency.Minimum.ToString();
                                    if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(value))
                                    {
                                        pset = false;
                                    }

                                    continue;
                                }

                                // A field that fails to parse makes the result false, but parsing
                                // continues with the remaining fields.
                                if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(commands[i]))
                                {
                                    pset = false;
                                }
                            }

                        }

                    }


                    // Restores the alarm ID that was selected before parsing.
                    CB_FSC_AlarmID.Real_Value = alarmId;
                }

            }
            catch (Exception ex)
            {
                // An exception, such as a record too short for the alarm ID index, ends parsing,
                // is logged under "MT" and yields false; the alarm ID is not restored in that
                // case.
                pset = false;
                CommandUC.Comm.PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
            }
            return pset;
        }




        ///将指令设为默认设置指令
        public override void Refresh_Params()
        {
            // Adds nothing to the base reset; it is also called from GetCommandContext when the
            // selected alarm ID has no stored string.
            base.Refresh_Params();
        }


        /// <summary>
        /// 基本校验用户的输入的有效性。
        /// 外部调用时，在保存之前调用该函数
        /// </summary>
        /// <returns></returns>
        public override bool Check_Params_Valid()
        {


            // No input checks are made here; the method returns true.
            return true;
        }


        /// <summary>
        /// 当UI中的M-Code个数发生改变时，要进行的处理
        /// </summary>
        /// <param name="args"></param>
        public override void Update_UI_Reference(object[] args)
        {
            // Delegates entirely to the base class.
            base.Update_UI_Reference(args);
        }
    }


}
