/*
 * Builds the device command for the 93H report from the form controls and fills the controls back
 * from a device reply. Dic_Index_ControlObj maps command positions 1–6 to controls. The edit
 * dialog's confirm handler, GetCommandContext and Refresh_Params each walk those positions in key
 * order and join the values with commas into "AT@QRC=password,…FFFF$". Position 4 is sent empty
 * when the action combo shows its "Empty-No" item, and position 5 is taken from list_dataids
 * joined with "|" instead of from a control. ParseCommand does the reverse: it sets the controls
 * from a comma-split reply and rebuilds list_dataids and the data-ID text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommandUC.Comm;
using CommandUC.ChildForms;

namespace CommandUC.Usercontrol
{
    public partial class QRC93 : UC
    {
        /// <summary>
        /// 当前选择的DataIDs
        /// </summary>
        List<int> list_dataids = new List<int>();

        /// <summary>
        /// QRC93 Ctor
        /// </summary>
        public QRC93()
        {
            // Must run first, because the map below refers to designer controls and to Command,
            // which the designer sets to "QRC93"; Command.Substring(3) then yields "93".
            InitializeComponent();
            // Keys must run 1..N with no gaps, because the loops below index with i + 1 for i from
            // 0 to Count - 1. Key 5 has no control; its value always comes from list_dataids.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
               { 1 ,new ControlObj( null,null, Command.Substring(3) ) }   ////指令 0，不检查
               ,{ 2 , new ControlObj( null,null, string.Empty ) }  /////Password
               ,{ 3 , new ControlObj( CB_MODE,new List<Control>{ label3 } ,"0") }  /////模式
               ,{ 4 , new ControlObj( CB_ACTION,new List<Control>{ label2 } ,"1") }   //// Action
               ,{ 5 , new ControlObj( null,null, string.Empty ) }    /////Data IDs
               ,{ 6 , new ControlObj( NUD_TimeInterval ,new List<Control>() { label4,label5 }, "0" ) }    //// Time Interval
            };
            BTN_EDIT.Click += BTN_EDIT_Click;
            Refresh_CommandContext();
            // Loads the default data-ID selection only after the command map exists.
            GetUIReference();
        }

        private void GetUIReference()
        {
            // Empties the shared list before passing it to GetDefaultDataIds with "93" and
            // position 5; the returned string becomes the text box content.
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, Command.Substring(3), 5);
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // The dialog receives the current selection, so it opens with the IDs already chosen.
            DataIDForm form = new DataIDForm(this, list_dataids);
            form.ConfirmEvent += (List<int> new_list_dataids) =>
            {
                // Replacing the field here means later GetCommandContext calls send the newly
                // confirmed IDs.
                list_dataids = new_list_dataids;

                string s = string.Empty;     /////传递给表单显示
                string sDisplay = string.Empty; //////传递给文本状态
                foreach (int id in list_dataids)
                {
                    // For IDs 3 and 7 this builds "3|7|", and the trim below makes it "3|7", the
                    // form position 5 expects.
                    s += id + "|";
                    sDisplay += string.Format("{0} {1}{2}", id, UCStaticParams.dic_id_data[id], PublicHelpers.DataIdsDisplayTempSeparator());
                }

                if (s.EndsWith("|"))
                    s = s.Substring(0, s.Length - 1);

                // Only a trailing comma is removed, so this trim has an effect only when the
                // separator ends with a comma.
                if (sDisplay.EndsWith(","))
                    sDisplay = sDisplay.Substring(0, sDisplay.Length - 1);

                sDisplay = new PublicHelpers().GetDataIdsDisplayTemp(sDisplay);

                TB_DATAID.Text = sDisplay;

                string context = string.Empty;
                // Every position is followed by a comma, so context ends with "," and the format
                // string places "FFFF$" straight after it.
                for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
                {
                    // The "Empty-No" action leaves position 4 blank, which the combo text
                    // describes as leaving the terminal's data IDs unchanged.
                    if (i + 1 == 4)
                    {
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            context += ",";   ////reset action传的是没有
                        }
                        else
                        {
                            context += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";           ////其它正常传输
                        }
                    }
                    else if (i + 1 == 5)     /////多个
                    {
                        context += s + ",";
                    }
                    else
                    {
                        context += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }

                // Command_Context is updated as soon as the dialog is confirmed, without waiting
                // for another refresh.
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false),
                    context);
            };
            // ShowDialog blocks; the handler above runs only if the dialog raises ConfirmEvent.
            form.ShowDialog();
        }

        /// <summary>
        /// 重载，用于获取当前控件命令文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            // Uses the same "|" joining as the confirm handler, so both paths produce identical
            // data-ID text.
            string s = string.Empty;
            foreach (int id in list_dataids)
            {
                s += id + "|";
            }

            if (s.EndsWith("|"))
                s = s.Substring(0, s.Length - 1);

            string context = string.Empty;
            for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        context += ",";
                    }
                    else
                    {
                        context += Dic_Index_ControlObj[i + 1].Get_Control_Value()+",";
                    }
                }
                else if (i + 1 == 5)     /////多个
                {
                    context += s + ",";
                }
                else
                {
                    context += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            //////返回命令文本
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false),
                context);
        }

        /// <summary>
        /// 重载,用于指令解析
        /// </summary>
        /// <param name="str">命令回复文本</param>
        /// <returns>true-设置为成功; false-参数返回为Fail</returns>
        public override bool ParseCommand(string str)
        {
            // Data IDs are separated by "|", so the whole list stays in a single comma field.
            string[] temp_params = str.Split(',');
            try
            {
                bool IsOK = true;
                // Reply index i maps to map key i - (StartIndexParseCommand - 1); for example, i
                // equal to StartIndexParseCommand maps to key 1. The upper bound leaves off the
                // trailing fields counted by GetStartIndexParseCommandLength.
                for (int i = PublicParams.StartIndexParseCommand; i < temp_params.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)    //////Action特殊处理，可能为空
                    {
                        // An empty action field is valid and selects item 0, the "Empty-No" entry,
                        // instead of counting as a failure.
                        if (temp_params[i] == "")
                        {
                            this.CB_ACTION.SelectedIndex = 0;
                        }
                        else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(temp_params[i]))
                        {
                            // A failed field marks the result false, but the loop continues so the
                            // remaining controls are still filled.
                            IsOK=false;
                        }
                    }
                    else
                    {
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(temp_params[i]))
                        {
                            IsOK = false;
                        }
                    }
                }


                //////解析数据
                list_dataids.Clear();
                // The data IDs are read from a fixed index, 9 + IndexAdd, independent of the
                // loop's mapping.
                if (!String.IsNullOrEmpty(temp_params[9 + PublicParams.IndexAdd]))
                {
                    string[] items = temp_params[9 + PublicParams.IndexAdd].Split('|');
                    foreach (string s in items)
                    {
                        // A non-numeric item makes int.Parse throw; the catch below then logs the
                        // error and returns false.
                        list_dataids.Add(int.Parse(s));
                    }
                }

                string sDisplay = string.Empty;
                foreach (int id in list_dataids)
                {
                    sDisplay += string.Format("{0} {1}{2}", id, UCStaticParams.dic_id_data[id], PublicHelpers.DataIdsDisplayTempSeparator());
                }

                if (sDisplay.EndsWith(","))
                    sDisplay = sDisplay.Substring(0, sDisplay.Length - 1);

                sDisplay = new PublicHelpers().GetDataIdsDisplayTemp(sDisplay);
                TB_DATAID.Text = sDisplay;

                return IsOK;
            }
            catch (Exception ex)
            {
                // Any exception, including a reply too short for the fixed indexes, is logged with
                // the raw reply text.
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            // The data-ID text is cleared before the base reset, and the loop below leaves
            // position 5 blank because s stays empty.
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();

            string s = string.Empty;

            ////////更新命令内容
            string context = string.Empty;
            for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        context += ",";
                    }
                    else
                    {
                        context += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)     /////多个
                {
                    context += s + ",";
                }
                else
                {
                    context += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            //////返回命令文本
            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false),
                context);

            ///////////重新获取一遍UI数据
            GetUIReference();
        }

        public override bool Check_Params_Valid()
        {
            // Always reports the parameters as valid; no range or combination checks are done
            // here.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            // Adds no form-specific handling and defers entirely to the base class.
            base.Update_UI_Reference(args);
        }
    }
}
