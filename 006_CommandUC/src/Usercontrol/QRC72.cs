/*
 * Settings panel for the 72H harsh-behavior alarm report, built like the 71H panel but with only
 * five command fields and no interval box. Field 1 carries "72", field 4 comes from the action
 * combo box, and field 5, the last field, is always filled from list_dataids joined with '|'. The
 * edit dialog, GetCommandContext and Refresh_Params each assemble the AT@QRC=...FFFF$ string the
 * same way, and ParseCommand reads a reply back into the combo box, the list and the text box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommandUC.ChildForms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public partial class QRC72 : UC
    {
        /// <summary>
        /// IDs chosen for the report; the dialog replaces this list on confirm, while ParseCommand
        /// and GetUIReference clear and refill it.
        /// </summary>
        List<int> list_dataids = new List<int>();
        
        public QRC72()
        {
            // Creates the controls first, so the map below stores real instances rather than null.
            InitializeComponent();
            // Keys 1 to 5 must stay contiguous, since the loops fetch key i + 1 for each i below
            // Keys.Count; only key 4 is tied to a control, and key 5 is a placeholder always
            // overwritten by the ID list.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                {
                    1,
                    new ControlObj(null, null, "72")
                },
                { 2, new ControlObj(null, null, "") },
                { 3, new ControlObj(null, null, "") },
                { 4, new ControlObj(CB_ACTION, new List<Control> { label2}, "1") },
                { 5, new ControlObj(null, null, "") }
            };

            BTN_EDIT.Click += BTN_EDIT_Click;
            // GetUIReference needs the map and controls in place; it puts the report-72 default
            // IDs into the list and text box.
            Refresh_CommandContext(); GetUIReference();
        }

        private void GetUIReference()
        {
            list_dataids.Clear();
            // Clearing first means the helper fills an empty list; its returned string becomes the
            // box text.
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "72", 5);
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            //弹出ByID编辑界面
            DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            // Only raising ConfirmEvent triggers the update below; without it the list, the box
            // and Command_Context stay as they were.
            dataIDForm.ConfirmEvent += (new_list_dataids) =>
            {
                list_dataids = new_list_dataids;
                string real_call_str = string.Empty;
                string display_str = string.Empty;
                foreach (var item in list_dataids)
                {
                    // Each ID goes into the raw field and into the display text; 4, 9 and 15
                    // become "4|9|15|", later trimmed to "4|9|15".
                    real_call_str += item + "|";
                    display_str += string.Format("{0} {1}{2}", item,
                         UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (real_call_str.EndsWith("|"))
                    real_call_str = real_call_str.Substring(0, real_call_str.Length - 1);
                // Trimmed only if the display separator ends with a comma.
                if (display_str.EndsWith(","))
                    display_str = display_str.Substring(0, display_str.Length - 1);

                display_str = new PublicHelpers().GetDataIdsDisplayTemp(display_str);
                TB_DATAID.Text = display_str;

                // Identical assembly to GetCommandContext; the string is kept in Command_Context
                // rather than returned.
                string str = string.Empty;
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        // The "Empty-No" item yields a blank action field, not a numeric code.
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))//如果需要empty的话,这么换
                        {
                            str += ",";
                        }
                        else
                            str += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                    else if (i + 1 == 5)
                    {
                        str += real_call_str + ",";
                    }
                    else
                        str += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }

                Command_Context = $"AT@QRC={StaticPublicHelpers.GetDevicePassword()},{str}FFFF$";
            };
            // Blocks until the dialog is closed.
            dataIDForm.ShowDialog();
        }

        /// <summary>
        /// Returns a fresh command from the current list and combo box without saving it. Example:
        /// fields yielding 72, blank, blank, 1 and IDs 3 and 7 give
        /// AT@QRC=&lt;password&gt;,72,,,1,3|7,FFFF$.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string real_call_str = string.Empty;
            foreach (int id in list_dataids)
            {
                real_call_str += id + "|";
            }
            if (real_call_str.EndsWith("|"))
                real_call_str = real_call_str.Substring(0, real_call_str.Length - 1);

            string str = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))//如果需要empty的话,这么换
                    {
                        str += ",";
                    }
                    else
                        str += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                else if (i + 1 == 5)
                {
                    str += real_call_str + ",";
                }
                else
                    str += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }

            return $"AT@QRC={StaticPublicHelpers.GetDevicePassword()},{str}FFFF$";
        }
        
        public override bool ParseCommand(string str)
        {
            string[] arrStr = str.Split(',');

            try
            {
                bool b_validRange = true;

                // Key for element i is i - (StartIndexParseCommand - 1), so the first parsed
                // element is key 1; trailing GetStartIndexParseCommandLength() elements are
                // excluded.
                for (int i = PublicParams.StartIndexParseCommand; i < arrStr.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // A blank action field picks item 0 ("Empty-No") directly.
                        if (arrStr[i] == "")//如果cb需要def的话就进行这种适配
                        {
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(arrStr[i]))
                        {
                            // A rejected value marks the reply invalid, yet parsing of the
                            // remaining fields continues.
                            b_validRange = false;
                        }
                    }
                    else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(arrStr[i]))
                        b_validRange = false;
                }

                #region 更新参数TB栏
                // The ID field is read at fixed index 9 + IndexAdd; a blank field gives an empty
                // list, and any non-integer piece throws from int.Parse and is caught below.
                list_dataids.Clear();
                if (!string.IsNullOrEmpty(arrStr[9 
                    + PublicParams.IndexAdd]))
                {
                    string[] arrDataids = arrStr[9 + 
                        PublicParams.IndexAdd].Split('|');
                    foreach (var item in arrDataids)
                    {
                        list_dataids.Add(int.Parse(item));
                    }
                }
                string display_str = string.Empty;
                foreach (var item in list_dataids)
                {
                    display_str += string.Format("{0} {1}{2}", item,
                        UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (display_str.EndsWith(","))
                    display_str = display_str.Substring(0, display_str.Length - 1);

                display_str = new PublicHelpers().GetDataIdsDisplayTemp(display_str);
                TB_DATAID.Text = display_str;
                #endregion

                return b_validRange;
            }
            catch (Exception ex)
            {
                // Reached on any exception, such as too few fields, an element without a map key
                // or a bad ID; the reply is logged and false returned, and controls updated
                // earlier are not restored.
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " +
                    ex.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            #region 刷新控件（参数TB栏和UI界面参考都需要更新初始化）
            // The box is emptied before the base reset; the stored command below has a blank ID
            // field even though GetUIReference then reloads the defaults into the list and box.
            TB_DATAID.Text = string.Empty;
            #endregion

            base.Refresh_Params();

            #region 更新命令内容
            string real_call_str = string.Empty;

            string str = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))//如果需要empty的话,这么换
                    {
                        str += ",";
                    }
                    else
                        str += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                else if (i + 1 == 5)
                {
                    str += real_call_str + ",";
                }
                else
                    str += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }

            Command_Context = $"AT@QRC={StaticPublicHelpers.GetDevicePassword()},{str}FFFF$";
            #endregion

            GetUIReference();
        }

        /// <summary>
        /// Performs no check on the combo box or IDs and always passes.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            //ByID默认可留空
            return true;
        }

        /// <summary>
        /// Only forwards to the base implementation.
        /// </summary>
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
