/*
 * Builds and parses the AT@QRC command text for the 3D report from a five-entry field map, mode
 * and action combo boxes, and a list of data IDs. Dic_Index_ControlObj ties key 3 to CB_MODE and
 * key 4 to CB_ACTION. The IDs live in list_dataids, edited through DataIDForm and shown in
 * TB_DATAID. The edit callback, GetCommandContext and Refresh_Params each walk keys 1..5 in the
 * same way: they blank the action when it reads "Empty-No" and put the '|'-joined IDs in key 5.
 * ParseCommand maps a comma-split reply back onto the controls and reads the IDs from a fixed
 * slot.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// GNSS Antenna Switch Notification Report (3DH) Settings
    /// </summary>
    public partial class QRC3D : UC
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public QRC3D()
        {
            // InitializeComponent creates CB_MODE, CB_ACTION, label2 and label3, which the map
            // below stores, so it must come first.
            InitializeComponent();

            //控件初始化
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj(null, null,"3D") },
                { 2, new ControlObj(null, null, "") },
                { 3, new ControlObj(CB_MODE, new List<Control>() { this.label2}, "1") },
                { 4, new ControlObj(CB_ACTION, new List<Control>() { this.label3}, "1") },
                { 5, new ControlObj(null, null, "") },
            };

            // Subscribed once here; each click then builds its own dialog and confirm handler.
            this.BTN_EDIT.Click += Btn_Edit_Click;

            //刷新CommandContext用于显示
            this.Refresh_CommandContext();

            //获取控件引用用于其他处修改
            this.GetUIReference();
        }

        #endregion

        #region 编辑按钮点击事件

        /// <summary>
        /// 编辑按钮点击后弹出的窗口
        /// </summary>
        private void Btn_Edit_Click(object sender, EventArgs e)
        {
            // The callback replaces list_dataids with the list the form returns, rather than
            // changing the old list.
            var frm = new ChildForms.DataIDForm(this, this.list_dataids);
            frm.ConfirmEvent += (List<int> new_list_dataids) =>
            {
                //赋值
                this.list_dataids = new_list_dataids;

                //拼接
                string temp = "";
                // temp holds the wire form, e.g. IDs 2 and 7 give "2|7". display_temp pairs each
                // ID with its name from UCStaticParams.dic_id_data, and an unknown ID makes that
                // lookup throw.
                string display_temp = "";
                foreach (var item in this.list_dataids)
                {
                    temp = temp + item.ToString() + "|";
                    display_temp += $"{item} {UCStaticParams.dic_id_data[item]}" + PublicHelpers.DataIdsDisplayTempSeparator();
                }
                // Removes the trailing '|'. With no IDs, temp stays "" and the data ID field goes
                // out empty.
                if (temp.EndsWith("|"))
                {
                    temp = temp.Substring(0, temp.Length - 1);
                }
                // Only a trailing comma is cut before GetDataIdsDisplayTemp formats the text.
                if (display_temp.EndsWith(","))
                {
                    display_temp = display_temp.Substring(0, display_temp.Length - 1);
                }
                display_temp = new PublicHelpers().GetDataIdsDisplayTemp(display_temp);
                this.TB_DATAID.Text = display_temp;

                //生成命令
                string temptxt1 = "";
                // Reads keys 1..Count in order, so keys 1 to 5 must all exist. Key 3 takes its
                // value from the mode combo like any other entry; only keys 4 and 5 are special.
                for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if ((i + 1) == 4)
                    {
                        // Choosing "Empty-No" sends the action field empty, leaving ",," in the
                        // string.
                        if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            temptxt1 = temptxt1 + ",";
                        }
                        else
                        {
                            temptxt1 = temptxt1 + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                    }
                    else if ((i + 1) == 5)
                    {
                        // Key 5 has no control; its field is the joined IDs.
                        temptxt1 = temptxt1 + temp + ",";
                    }
                    else
                    {
                        temptxt1 = temptxt1 + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                // With mode and action set and IDs 2 and 7, this gives
                // AT@QRC=<password>,<k1>,<k2>,<mode>,<action>,2|7,FFFF$.
                Command_Context = $"AT@QRC={StaticPublicHelpers.GetDevicePassword(false)},{temptxt1}FFFF$";
            };
            frm.ShowDialog();
        }

        #endregion

        #region UI控件获取引用和数据转换函数

        /// <summary>
        /// UI控件获取引用
        /// </summary>
        private void GetUIReference()
        {
            // Clearing first means GetDefaultDataIds always starts from an empty list. The string
            // it returns becomes TB_DATAID's text.
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "3D", 5);
        }

        #endregion

        #region 命令生成

        /// <summary>
        /// 生成命令
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            // Produces the same string as the edit callback from the current list_dataids, without
            // rewriting TB_DATAID.
            string temp = "";

            //拼接
            foreach (var item in this.list_dataids)
            {
                temp = temp + item.ToString() + "|";
            }
            if (temp.EndsWith("|"))
            {
                temp = temp.Substring(0, temp.Length - 1);
            }

            //生成命令
            string tempStr = "";
            for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
            {
                if ((i + 1) == 4)
                {
                    // An "Empty-No" action is sent as an empty field, as in the edit callback.
                    if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        tempStr = tempStr + ",";
                    }
                    else
                    {
                        tempStr = tempStr + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if ((i + 1) == 5)
                {
                    tempStr = tempStr + temp + ",";
                }
                else
                {
                    tempStr = tempStr + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            return $"AT@QRC={StaticPublicHelpers.GetDevicePassword(false)},{tempStr}FFFF$";
        }

        #endregion

        #region 属性解析函数

        /// <summary>
        /// 属性解析函数
        /// </summary>
        public override bool ParseCommand(string str)
        {
            // Splitting on commas means a field containing a comma would move every later index.
            string[] strs = str.Split(',');

            try
            {
                bool result = true;

                // Index i maps to key i - (StartIndexParseCommand - 1), so the first parsed slot
                // fills key 1, and key 3 lands on the mode combo. A failed field marks result
                // false without stopping the loop.
                for (int i = PublicParams.StartIndexParseCommand; i < strs.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action selects item 0, the "Empty-No" entry, and bypasses
                        // Parse_Control_Value.
                        if (strs[i] == "")
                        {
                            this.CB_ACTION.SelectedIndex = 0;
                            continue;
                        }
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strs[i]))
                        {
                            result = false;
                        }
                    }
                    else
                    {
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strs[i]))
                        {
                            result = false;
                        }
                    }
                }

                //dataids
                this.list_dataids.Clear();
                // The IDs are taken from slot 9 + IndexAdd directly. Since the list was just
                // cleared, an error partway through leaves only the IDs read so far.
                if (!string.IsNullOrEmpty(strs[9 + PublicParams.IndexAdd]))
                {
                    string[] ids = strs[9 + PublicParams.IndexAdd].Split('|');
                    foreach (var item in ids)
                    {
                        // A non-numeric or empty piece makes int.Parse throw, which the catch
                        // turns into a false result.
                        this.list_dataids.Add(int.Parse(item));
                    }
                }

                string display_temp = "";
                foreach (var item in list_dataids)
                {
                    // Same display text as the edit callback; an unknown ID throws and is caught
                    // below.
                    display_temp += $"{item} {UCStaticParams.dic_id_data[item]}" + PublicHelpers.DataIdsDisplayTempSeparator();
                }
                if (display_temp.EndsWith(","))
                {
                    display_temp = display_temp.Substring(0, display_temp.Length - 1);
                }
                display_temp = new PublicHelpers().GetDataIdsDisplayTemp(display_temp);
                this.TB_DATAID.Text = display_temp;

                return result;
            }
            catch (Exception ee)
            {
                // Any exception, including an array too short for slot 9 + IndexAdd, is logged
                // with the input and returns false.
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ee.ToString(), "MT");
                return false;
            }

        }

        #endregion

        #region 参数还原刷新

        /// <summary>
        /// 还原刷新Params
        /// </summary>
        public override void Refresh_Params()
        {
            // Clears the displayed IDs before the base reset; the list is reloaded only by
            // GetUIReference at the end.
            this.TB_DATAID.Text = "";
            base.Refresh_Params();
            // temp stays empty, so the command built here always has an empty data ID field,
            // whatever defaults load afterwards.
            string temp = "";

            //刷新CommandContext显示
            string temptxt1 = "";
            for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
            {
                if ((i + 1) == 4)
                {
                    if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        temptxt1 = temptxt1 + ",";
                    }
                    else
                    {
                        temptxt1 = temptxt1 + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if ((i + 1) == 5)
                {
                    temptxt1 = temptxt1 + temp + ",";
                }
                else
                {
                    temptxt1 = temptxt1 + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            Command_Context = $"AT@QRC={StaticPublicHelpers.GetDevicePassword(false)},{temptxt1}FFFF$";

            // Reloads the default IDs and their text after the reset and the command rebuild.
            this.GetUIReference();
        }

        #endregion

        #region 全局变量

        /// <summary>
        /// Shared ID list: cleared by ParseCommand and GetUIReference, replaced by the edit
        /// callback, and read by the command builders.
        /// </summary>
        private List<int> list_dataids = new List<int>();//dataid集合

        #endregion

        #region 检查配置的合法性

        /// <summary>
        /// 检查配置的合法性
        /// </summary>
        public override bool Check_Params_Valid()
        {
            // Nothing is checked; every configuration counts as valid.
            return true;
        }

        #endregion

        #region 更新UI控件引用

        /// <summary>
        /// 更新UI控件引用
        /// </summary>
        public override void Update_UI_Reference(object[] args)
        {
            // Only delegates to the base class; no control of this class is updated here.
            base.Update_UI_Reference(args);
        }

        #endregion 
    }
}
