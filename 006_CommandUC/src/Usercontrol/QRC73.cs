/*
 * Edits the 73 report settings (a mode, an action on data IDs and a data ID list) and converts
 * them to and from a QRC set command. The constructor maps command fields 1–5 to controls: key 3
 * is the mode combo box, key 4 the action combo box, and key 5 is filled by hand from
 * list_dataids. The edit dialog's confirm handler, GetCommandContext and Refresh_Params each build
 * an 'AT@QRC=password,fields,FFFF$' string by walking keys 1 to 5. ParseCommand reads a device
 * reply back into the controls and the list. list_dataids is the shared state: the dialog replaces
 * it, ParseCommand refills it and GetUIReference resets it to defaults.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// 73H Report设置
    /// </summary>
    public partial class QRC73 : UC
    {
        /// <summary>
        /// 用于存放Data ID；（id存放到Data_ids所对应的字符串对象内，且显示的字符串对象需要更新）
        /// </summary>
        private List<int> list_dataids = new List<int>();

        /// <summary>
        /// 是否显示－P3_11版本；即不显示；
        /// </summary>
        private bool isShowP3_11 = true;

        /// <summary>
        /// 73 Report Settings
        /// </summary>
        public QRC73()
        {
            // Must run first, because the ControlObj entries and the click hookup below reference
            // controls created here.
            InitializeComponent();

            // Read once here; GetUIReference checks it on every run to decide whether mode entries
            // starting with '11-' are taken out of CB_MODE.
            isShowP3_11 = FieldsHelper.IsShow_QRC_Greater_Equal_P3_11();

            // Keys 1 to 5 are the command fields in order after the password. Key 1 carries the
            // fixed report number '73', and keys 2 and 5 have no control. The field loops
            // elsewhere run i from 0 to Count-1 and look up key i+1, so the keys must stay
            // contiguous from 1.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>() {
                {1,new ControlObj(null, null, "73")},
                {2,new ControlObj(null, null, string.Empty)},
                {3,new ControlObj(CB_MODE,new List<Control>(){label6}, "1")},
                {4,new ControlObj(CB_ACTION,new List<Control>(){label2}, "1")},
                {5,new ControlObj(null, null, string.Empty)}
            };

            // Hooked once here; each click then builds a fresh DataIDForm.
            BTN_EDIT.Click += BTN_EDIT_Click;

            Refresh_CommandContext();

            // Runs last, so the default data IDs and the mode list trimming see the finished field
            // map.
            GetUIReference();
        }

        private void GetUIReference()
        {
            // Cleared before the helper call, which receives this same list together with the
            // report number and the field count, 5, and returns the text shown in TB_DATAID.
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "73", Dic_Index_ControlObj.Keys.Count);

            //P3_11版本更新：删除Enable Report and Generate 73H Report (11H Reprot in the content location first)
            try
            {
                //P3_10隐藏新增项
                if (!isShowP3_11 && CB_MODE.Items.Count > 0)
                {
                    foreach (string mode in CB_MODE.Items)
                    {
                        if (mode.StartsWith("11-"))
                        {
                            CB_MODE.Items.Remove(mode);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// TB_DATAID编按钮事件
        /// </summary>
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // The dialog is given the current list so it can start from the IDs already chosen.
            DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            // Subscribed before ShowDialog, so the handler is in place while the modal dialog
            // runs. It only acts when the dialog raises ConfirmEvent with the new list.
            dataIDForm.ConfirmEvent += (List<int> new_list_dataids) =>
            {
                //获取list_data_id；获取从ComboBox控件获取（即子窗体弹出窗中返回的）数据
                list_dataids = new_list_dataids;

                //默认已连接（连接后需要更新相应值）；刷新CommandContent
                string dataids = string.Empty;
                // Built alongside the pipe-joined ID string. Each entry is 'id name' followed by
                // the helper's separator, with the name looked up in UCStaticParams.dic_id_data.
                string dataiddisplaytemps = string.Empty;
                foreach (int dataid in list_dataids)
                {
                    // IDs are joined with '|'. For IDs 3 and 5 the loop gives '3|5|', and the
                    // check below cuts the trailing '|' to leave '3|5'.
                    dataids += dataid.ToString() + "|";
                    dataiddisplaytemps += string.Format("{0} {1}{2}", dataid, UCStaticParams.dic_id_data[dataid], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                //去除最后一个","；“,”、"|"
                if (dataids.EndsWith("|")) { dataids = dataids.Substring(0, dataids.Length - 1); }
                // Only a trailing ',' is cut, so this trims the display text just when the
                // separator ends in a comma.
                if (dataiddisplaytemps.EndsWith(",")) { dataiddisplaytemps = dataiddisplaytemps.Substring(0, dataiddisplaytemps.Length - 1); }
                dataiddisplaytemps = new PublicHelpers().GetDataIdsDisplayTemp(dataiddisplaytemps);
                TB_DATAID.Text = dataiddisplaytemps;

                string value_sending = string.Empty;
                // Same field walk as GetCommandContext, but using the IDs just confirmed, so
                // Command_Context is updated as soon as the dialog confirms.
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    //CB_Action是索引3；实际是第4控件
                    if (i + 1 == 4)
                    {
                        //添加Action是否空选值（-Empty-No；区分just query；实际added to the terminal选项[0]也是Empty）
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            // Action text containing 'Empty-No' sends an empty field, which the
                            // device can tell apart from option '0', append.
                            value_sending += ",";
                        }
                        else
                        {
                            value_sending += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        value_sending += dataids + ",";
                    }
                    else
                    {
                        value_sending += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), value_sending);
            };
            // Blocks until the dialog closes; any confirmed change has already been applied by the
            // handler above.
            dataIDForm.ShowDialog();
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            string dataids = string.Empty;
            foreach (int dataid in list_dataids)
            {
                dataids += dataid.ToString() + "|";
            }
            //去除最后一个","；“,”、"|"
            if (dataids.EndsWith("|")) { dataids = dataids.Substring(0, dataids.Length - 1); }

            // Each of the five fields is appended with a trailing comma, so the result always ends
            // in ',' right before 'FFFF$'.
            string value_sending = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                //CB_Action是索引3；实际是第4控件
                if (i + 1 == 4)
                {
                    //添加Action是否空选值（-Empty-No；区分just query；实际added to the terminal选项[0]也是Empty）
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        value_sending += ",";
                    }
                    else
                    {
                        value_sending += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    value_sending += dataids + ",";
                }
                else
                {
                    value_sending += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            // Suppose the fields yield '73', '', '1' and '0', and list_dataids is {3, 5}. Then
            // value_sending is '73,,1,0,3|5,', and the result is 'AT@QRC=pw,73,,1,0,3|5,FFFF$'
            // when the password helper returns 'pw'.
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), value_sending);
        }

        public override bool ParseCommand(string cmd)
        {
            // Splits the whole reply on ','. The data ID field uses '|' internally, so it stays
            // one element.
            string[] strArryCommand = cmd.Split(',');
            try
            {
                bool result = true;
                
                // Element i maps to key i - (StartIndexParseCommand - 1), so the element at
                // StartIndexParseCommand fills key 1.
                for (int i = PublicParams.StartIndexParseCommand; i < strArryCommand.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    // Key 4 is the action. An empty reply selects item 0, the 'Empty-No' entry,
                    // instead of going through Parse_Control_Value.
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        //修正设备返回值；返回空；将空转换为“Empty-No”
                        if (strArryCommand[i] == "")
                        {
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else
                        {
                            if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strArryCommand[i]))
                            {
                                // A failed field makes the result false, but parsing continues
                                // through the remaining fields.
                                result = false;
                            }
                        }
                        continue;
                    }

                    if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strArryCommand[i]))
                    {
                        result = false;
                    }
                }
                //特殊处理
                list_dataids.Clear();
                // The data IDs are read from the fixed position 9 + IndexAdd, not inside the loop.
                // An empty field leaves the list empty.
                if (!string.IsNullOrEmpty(strArryCommand[9 + PublicParams.IndexAdd]))
                {
                    foreach (string _id in strArryCommand[9 + PublicParams.IndexAdd].Split('|'))
                    {
                        // int.Parse throws on a non-numeric piece. The catch below then logs the
                        // reply and returns false, and the list holds only the IDs parsed before
                        // it.
                        list_dataids.Add(int.Parse(_id));
                    }
                }
                string dataiddisplaytemps = string.Empty;
                foreach (int dataid in list_dataids)
                {
                    dataiddisplaytemps += string.Format("{0} {1}{2}", dataid, UCStaticParams.dic_id_data[dataid], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (dataiddisplaytemps.EndsWith(",")) { dataiddisplaytemps = dataiddisplaytemps.Substring(0, dataiddisplaytemps.Length - 1); }
                dataiddisplaytemps = new PublicHelpers().GetDataIdsDisplayTemp(dataiddisplaytemps);
                // The display text is rebuilt the same way as in the edit dialog handler.
                TB_DATAID.Text = dataiddisplaytemps;
                return result;
            }
            catch (Exception ex)
            {
                // Logs the raw reply and the exception text under 'MT'; the caller only sees
                // false.
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", cmd) + ex.ToString(), "MT");
                return false;
            }
        }

        /// <summary>
        /// 修正更新选项时更新Command Context
        /// </summary>
        public override void Refresh_Params()
        {
            //更新数据ID  （不存在标记显示控件get latest 则使用这一条语句）
            TB_DATAID.Text = string.Empty;
            //更改控件已连接或未连接后过滤用于更改标题栏的值
            base.Refresh_Params();
            //单独处理DataID控件和Action控件
            string value_sending = string.Empty;
            // dataids is never filled here, so the context built below always has an empty fifth
            // field. GetUIReference then reloads the default list and text.
            string dataids = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                //CB_Action是索引3；实际是第4控件
                if (i + 1 == 4)
                {
                    //添加Action是否空选值（-Empty-No；区分just query；实际added to the terminal选项[0]也是Empty）
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        value_sending += ",";
                    }
                    else
                    {
                        value_sending += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    value_sending += dataids + ",";
                }
                else
                {
                    value_sending += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), value_sending);
            GetUIReference();
        }

        /// <summary>
        /// 检查参数合法性；不合法时改变LinkLabel值使其失效，合法时改变为对应的help文档
        /// </summary>
        /// <returns>是否合法（用于发送命令行模式下检查数据合法性防止误发数据到设备）</returns>
        public override bool Check_Params_Valid()
        {
            //选择有效；不做处理                     

            return true;
        }

        /// <summary>
        /// 刷新UI，增加其他窗体返回数据处理事件
        /// </summary>
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
