/*
 * Edits the per-alarm settings of the angle and magnet sensor command. Each alarm ID in the alarm
 * combo owns its own stored command string in Dic_Index_CommandContext, and the other controls
 * show whichever record is selected. GetCommandContext reloads the controls when the alarm
 * selection changes, builds the command from fields 1–9 and writes it back under the current alarm
 * ID. ParseCommand walks a '+'-joined reply, loading each record while it switches the alarm
 * selection for a moment. The constructor fills the field map before it seeds the default records,
 * and the Load handler trims the stored records against the combo's items.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class ANM : UC
    {
        public ANM()
        {
            InitializeComponent();

            // Keys are field positions after the password: 1 is the alarm ID, 2 the type and 3 the
            // sensor ID, while 4–9 have no control, so the command always carries nine
            // comma-separated fields.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj> {
                {1,new ControlObj(CB_ANM_AlarmID, new List<Control>{label4,flp_panel_1 }, "0")},
                {2,new ControlObj(CB_ANM_Type,new List<Control>{label5,flp_panel_2 }, "0")},
                {3,new ControlObj(TB_ANM_SensorID,new List<Control>{label3,flp_panel_3},"")},
                {4,new ControlObj()},
                {5,new ControlObj()},
                {6,new ControlObj()},
                {7,new ControlObj()},
                {8,new ControlObj()},
                {9,new ControlObj()}
            };

            Dic_Index_ControlObj[1].Set_Control_MultiKey();

            //该设置和CommandType.Multi配合，用于判定单个项目条目是否需要保存为多条记录
            this.Command_Multi = true;

            // Seeds one default record per alarm ID in the combo ("0" and "1"), each with type 0
            // and seven blank fields, so every alarm ID has a stored command before any reply is
            // parsed.
            foreach (var item in CB_ANM_AlarmID.Items)
            {
                this.Dic_Index_CommandContext.Add(item.ToString(), string.Format("AT@ANM={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},FFFF$", StaticPublicHelpers.GetDevicePassword(false), item.ToString(), "0", "", "", "", "", "", "", ""));
            }
            Refresh_CommandContext();

            // Runs when the control loads and replaces the stored records with the helper's result
            // for the alarm combo's items.
            this.Load += (sender, e) =>
            {
                this.Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(this.Dic_Index_CommandContext, CB_ANM_AlarmID);
            };
        }

        /// <summary>
        /// 重设一个MULTI指令里面的多余指令，原因：目前so等协议的MULTI指令并非一一对应所有Combotextbox的条目的，UC中实际上建立了more条目，目前只能手动做同步处理
        /// </summary>
        public void ResetExcessCommandContext()
        {
            // Same helper call as on Load, but with the extra flag set to true.
            this.Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(this.Dic_Index_CommandContext, CB_ANM_AlarmID,true);
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            // A change of alarm ID first loads that ID's stored record into the controls; if none
            // is stored, the controls go through Refresh_Params before the command is built.
            if (sender != null && sender.Equals(CB_ANM_AlarmID))
            {
                if (this.Dic_Index_CommandContext.Keys.Contains(CB_ANM_AlarmID.Real_Value))
                {
                    this.ParseCommandContext(this.Dic_Index_CommandContext[CB_ANM_AlarmID.Real_Value], ",,,,,,");
                }
                else
                {
                    Refresh_Params();
                }
            }

            string command = string.Empty;
            // Relies on keys running 1..Count with no gaps. For example, alarm 1, type 11 and
            // sensor "S1" give "1,11,S1,,,,,,," if the empty entries return blank, which becomes
            // "AT@ANM=<password>,1,11,S1,,,,,,,FFFF$".
            for (int index = 1; index <= this.Dic_Index_ControlObj.Keys.Count; index++)
            {
                command += this.Dic_Index_ControlObj[index].Get_Control_Value() + ",";
            }

            if (!string.IsNullOrEmpty(command))
            {
                command = string.Format("AT@{0}={1},{2}FFFF$", Command, StaticPublicHelpers.GetDevicePassword(false), command);
            }


            // Stores the built command under the current alarm ID, overwriting or adding, so
            // switching back to this ID later reloads these values.
            if (this.Command_Multi)
            {
                if (this.Dic_Index_CommandContext.Keys.Contains(CB_ANM_AlarmID.Real_Value))
                {
                    this.Dic_Index_CommandContext[CB_ANM_AlarmID.Real_Value] = command;
                } else
                {
                    this.Dic_Index_CommandContext.Add(CB_ANM_AlarmID.Real_Value, command);
                }
            }
            return command;
        }

        public override bool ParseCommand(string str)
        {
            bool ret = true;

            try
            {
                // A reply may hold several records joined by '+', one per alarm ID.
                string[] param_parser = str.Split(new char[] { '+' });


                //记录当前Combox1的选项值，便于操作完成后还原
                var cb1_value = this.CB_ANM_AlarmID.Real_Value;

                if (param_parser.Count() > 0)
                {
                    //数据分组
                    
                    foreach (var item in param_parser)
                    {
                        if (!string.IsNullOrWhiteSpace(item))
                        {
                            // The field at 5 + IndexAdd names the record's alarm ID; it is
                            // selected before parsing so the values land in that record.
                            var arr = item.Split(new char[] { ',' });

                            //Multi类型数据，[5]为标识Index item,Multi数据是以“Index item”为目标单位进行存储的

                            this.CB_ANM_AlarmID.Real_Value = arr[5 + PublicParams.IndexAdd];

                            // The field at StartIndexParseCommand maps to key 1, the next to key
                            // 2, and so on; the last GetStartIndexParseCommandLength(str) fields
                            // are skipped. A failed field makes the result false, but parsing goes
                            // on.
                            for (int index = PublicParams.StartIndexParseCommand; index < arr.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(str); index++)
                            {
                                if (!Dic_Index_ControlObj[index - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(arr[index]))
                                {
                                    ret = false;
                                }
                            }
                        }
                    }

                    //还原选项
                    this.CB_ANM_AlarmID.Real_Value = cb1_value;
                }
            }
            catch (Exception exp)
            {
                // Any exception, such as a record too short to hold the alarm ID field, is logged
                // and reported as false.
                ret = false;
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + exp.ToString(), "MT");
            }

            return ret;
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }
        public override bool Check_Params_Valid()
        {
            // Accepts all values; no field checks are made.
            return true;
        }
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
