/*
 * Edits the 05H report settings as an AT@QRC command, using the same five-field layout as the 04H
 * control but with a default mode of "1" and mode options 11 and 12. Dic_Index_ControlObj maps
 * command fields 1 to 5 to the mode box, the action box, fixed values and the data-ID list held in
 * list_dataids. The data-ID dialog's confirm handler, GetCommandContext and Refresh_Params build
 * "AT@QRC=<password>,f1,...,f5,FFFF$" from that map, while ParseCommand loads a reply back into
 * the controls and the list. GetUIReference reloads the default IDs for "05" and, when isShowP3_11
 * is false, takes the "11-" entry out of the mode list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommandUC.ChildForms;
using CommandUC.Comm;
namespace CommandUC.Usercontrol
{
    /// <summary>
    /// 器件下线设置。
    /// </summary>
    public partial class QRC05 : UC
    {
        /// <summary>
        /// 数据ID列表
        /// </summary>
        List<int> list_dataids = new List<int>();

        /// <summary>
        /// The initial true only lasts until the constructor assigns the FieldsHelper result. When
        /// false, GetUIReference drops the "11-" mode item.
        /// </summary>
        bool isShowP3_11 = true;
        /// <summary>
        /// 器件下线设置构造函数。
        /// </summary>
        public QRC05()
        {
            InitializeComponent();
            // Must be assigned before GetUIReference runs at the end of the constructor, since
            // that method reads it to decide whether to prune the mode list.
            isShowP3_11 = FieldsHelper.IsShow_QRC_Greater_Equal_P3_11();
            // Keys must be contiguous from 1, since the builders read key i+1 for i from 0 to
            // Count-1. Key 1 is the fixed report number "05", and key 3 defaults to mode "1". Key
            // 5's ControlObj is never read when building, because field 5 is taken from
            // list_dataids.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>() {
                { 1, new ControlObj(null,null,"05") },
                { 2, new ControlObj(null,null,string.Empty) },
                { 3, new ControlObj(this.CB_MODE,new List<Control> { this.label6 },"1") },
                { 4, new ControlObj(this.CB_ACTION,new List<Control> { this.label2 },"1") },
                { 5, new ControlObj(null,null,string.Empty) }
            };
            // BTN_EDIT is a PictureBox; its Click opens the data-ID dialog.
            BTN_EDIT.Click += BTN_EDIT_Click;
            Refresh_CommandContext();
            GetUIReference();
        }
        /// <summary>
        /// 获取用的控件。
        /// </summary>
        private void GetUIReference()
        {
            list_dataids.Clear();
            // Fills list_dataids with the defaults for report "05" and shows the returned text.
            // The list is cleared first because this also runs from Refresh_Params.
            this.TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "05", 5);

            // Any exception raised while pruning is swallowed, and the ID defaults set above are
            // already in place by then.
            try
            {
                // Only the "11-" item is affected; the "12-" item stays in the list either way.
                if (!isShowP3_11)
                {
                    if (CB_MODE.Items.Count > 0)
                    {
                        foreach (string item in CB_MODE.Items)
                        {
                            if (item.StartsWith("11-"))
                            {
                                CB_MODE.Items.Remove(item);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// 编辑触发的事件。
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // Opens the picker modally with the current list. The handler below runs only on
            // confirm, and it finishes before ShowDialog returns.
            DataIDForm form = new DataIDForm(this, list_dataids);
            form.ConfirmEvent += delegate (List<int> new_list_dataids)
            {
                // The confirmed list replaces list_dataids, which also changes what later
                // GetCommandContext calls send.
                list_dataids = new_list_dataids;
                string dataid_values = string.Empty;
                string dataids_display = string.Empty;
                foreach (var item in list_dataids)
                {
                    // Builds the wire form joined by '|' and the display form of "ID name" pairs.
                    // The name lookup needs every ID to be a key of UCStaticParams.dic_id_data.
                    dataid_values += $"{item.ToString()}|";
                    dataids_display += $"{item} {UCStaticParams.dic_id_data[item]}{PublicHelpers.DataIdsDisplayTempSeparator()}";
                }
                // IDs 5, 12 and 40 give "5|12|40|" before the trim and "5|12|40" after. With no
                // IDs the string stays empty and field 5 goes out blank.
                if (dataid_values.EndsWith("|"))
                {
                    dataid_values = dataid_values.Substring(0, dataid_values.Length - 1);
                }
                // Removes a trailing comma only if the display separator leaves one.
                // GetDataIdsDisplayTemp then shapes the final text for TB_DATAID.
                if (dataids_display.EndsWith(","))
                {
                    dataids_display = dataids_display.Substring(0, dataids_display.Length - 1);
                }
                dataids_display = new PublicHelpers().GetDataIdsDisplayTemp(dataids_display);
                TB_DATAID.Text = dataids_display;
                string s = string.Empty;
                // Fields are written in key order, each ending in a comma. Field 4 is blank for
                // the "Empty-No" action, field 5 is the joined IDs, and the rest come from
                // Get_Control_Value.
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        // The blank choice is matched by item text, so renaming that item would
                        // route it through Get_Control_Value instead.
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            s += ",";
                        }
                        else
                        {
                            s += $"{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        s += $"{dataid_values},";
                    }
                    else
                    {
                        s += $"{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                    }
                }
                // For IDs 5|12|40 and an action other than "Empty-No", the result has the shape
                // "AT@QRC=<password>,v1,v2,v3,v4,5|12|40,FFFF$", with v1 to v4 taken from the
                // ControlObjs.
                this.Command_Context = $"AT@QRC={StaticPublicHelpers.GetDevicePassword(false)},{s}FFFF$";
            };
            form.ShowDialog();
        }
        /// <summary>
        /// 获取命令语句。
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        /// <returns></returns>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            // Builds the same command from the current controls and list_dataids without opening
            // the dialog or changing the text box.
            string dataid_values = string.Empty;
            foreach (var item in list_dataids)
            {
                dataid_values += $"{item.ToString()}|";
            }
            if (dataid_values.EndsWith("|"))
            {
                dataid_values = dataid_values.Substring(0, dataid_values.Length - 1);
            }
            string s = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        s += ",";
                    }
                    else
                    {
                        s += $"{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                    }
                }
                else if (i + 1 == 5)
                {
                    s += $"{dataid_values},";
                }
                else
                {
                    s += $"{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                }
            }
            return $"AT@QRC={StaticPublicHelpers.GetDevicePassword(false)},{s}FFFF$";
        }
        /// <summary>
        /// 解析命令行。
        /// </summary>
        /// <param name="str">要解析的命令行</param>
        /// <returns></returns>
        public override bool ParseCommand(string str)
        {
            // Splits the reply on commas, so the '|'-separated IDs stay together in one element.
            string[] strs = str.Split(',');
            try
            {
                bool result = true;
                // Covers the elements from PublicParams.StartIndexParseCommand up to the trailing
                // ones counted by GetStartIndexParseCommandLength(""). One failed field makes the
                // result false without stopping the loop.
                for (int i = PublicParams.StartIndexParseCommand; i < strs.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    // Maps each array position to a key, with the first parsed element at key 1.
                    // For example, a start index of 6 puts strs[8] at key 3 (mode) and strs[9] at
                    // key 4 (action). An element past key 5 fails the dictionary lookup and ends
                    // in the catch.
                    int index = i - (PublicParams.StartIndexParseCommand - 1);
                    if (index == 4)
                    {
                        // A blank action field selects the "Empty-No" item at index 0, matching
                        // how the builders send that choice as a blank field.
                        if (strs[i] == "")
                        {
                            this.CB_ACTION.SelectedIndex = 0;
                        }
                        else if (!Dic_Index_ControlObj[index].Parse_Control_Value(strs[i]))
                        {
                            result = false;
                        }
                    }
                    else if (!Dic_Index_ControlObj[index].Parse_Control_Value(strs[i]))
                    {
                        result = false;
                    }
                }
                // The list is reset and refilled from position 9 + PublicParams.IndexAdd, apart
                // from the key mapping above. A blank element leaves it empty, and a reply too
                // short to reach that position throws into the catch.
                this.list_dataids.Clear();
                if (!string.IsNullOrEmpty(strs[9 + PublicParams.IndexAdd]))
                {
                    string[] dataidstrs = strs[9 + PublicParams.IndexAdd].Split('|');
                    foreach (var item in dataidstrs)
                    {
                        // Each '|' part must be an integer; otherwise int.Parse throws. Control
                        // then goes to the catch with the controls already updated and the list
                        // partly filled.
                        list_dataids.Add(int.Parse(item));
                    }
                }
                string dataids_display = string.Empty;
                foreach (var item in list_dataids)
                {
                    // Rebuilds the display so TB_DATAID matches the parsed list; an ID absent from
                    // UCStaticParams.dic_id_data throws and the parse reports false.
                    dataids_display += $"{item} {UCStaticParams.dic_id_data[item]}{PublicHelpers.DataIdsDisplayTempSeparator()}";
                }
                if (dataids_display.EndsWith(","))
                {
                    dataids_display = dataids_display.Substring(0, dataids_display.Length - 1);
                }
                dataids_display = new PublicHelpers().GetDataIdsDisplayTemp(dataids_display);
                TB_DATAID.Text = dataids_display;
                return result;
            }
            catch (Exception ex)
            {
                // Logs the failing reply and the exception under "MT" and returns false, so the
                // exception never leaves this method.
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
                return false;
            }

        }
        /// <summary>
        /// 恢复初始参数
        /// </summary>
        public override void Refresh_Params()
        {
            // The text box is cleared before base.Refresh_Params. The command rebuilt below has a
            // blank data-ID field, because dataid_values is never filled here.
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();
            string dataid_values = string.Empty;
            string s = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        s += ",";
                    }
                    else
                    {
                        s += $"{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                    }
                }
                else if (i + 1 == 5)
                {
                    s += $"{dataid_values},";
                }
                else
                {
                    s += $"{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                }
            }
            Command_Context = $"AT@QRC={StaticPublicHelpers.GetDevicePassword(false)},{s}FFFF$";
            // Runs after Command_Context is built, so the reloaded default IDs appear in the
            // command only after GetCommandContext or a confirmed edit rebuilds it. It also prunes
            // the mode list again.
            GetUIReference();
        }
        /// <summary>
        /// 检查参数是否合理。
        /// </summary>
        /// <returns></returns>
        public override bool Check_Params_Valid()
        {
            // Always valid: no range or combination checks on mode, action or IDs.
            return true;
        }
        /// <summary>
        /// 当界面上的参考列表改变时，如连接的设备改变时，则这个函数被触发
        /// </summary>
        /// <param name="args">当参考列表改变时传递给UC的参数，具体传的参数可以根据实现的UC而定</param>
        public override void Update_UI_Reference(Object[] args)
        {
            // Defers entirely to the base class; the ID list and the mode list are left as they
            // are.
            base.Update_UI_Reference(args);
        }
    }
}
