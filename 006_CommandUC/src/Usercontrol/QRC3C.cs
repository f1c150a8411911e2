/*
 * Builds and parses the AT@QRC command text for the 3C report from a five-entry field map, an
 * action combo box and a list of data IDs. The constructor fills Dic_Index_ControlObj and loads
 * default IDs. The edit button opens DataIDForm, whose confirm callback replaces list_dataids and
 * rewrites both the text box and Command_Context. GetCommandContext, the edit callback and
 * Refresh_Params assemble fields the same way: key 4 is left empty when the action reads
 * "Empty-No", and key 5 carries the IDs joined by '|'. ParseCommand works the other way, filling
 * controls from a comma-split reply and rebuilding list_dataids and its display text.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// CANQL Alarm Report (3CH) Settings
    /// </summary>
    public partial class QRC3C : UC
    {
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public QRC3C()
        {
            // InitializeComponent must run first because the map below stores CB_ACTION and
            // label2, which it creates; before this call they are null.
            InitializeComponent();

            //控件初始化
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj(null, null,"3C") },
                { 2, new ControlObj(null, null, "") },
                { 3, new ControlObj(null, null, "") },
                { 4, new ControlObj(CB_ACTION, new List<Control>() { this.label2}, "1") },
                { 5, new ControlObj(null, null, "") },
            };

            //新增编辑按钮的事件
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
            // The form receives the current list. On confirm, the callback swaps in the list the
            // form hands back instead of editing list_dataids in place. A new form and handler are
            // built on every click, so handlers do not pile up on one form.
            var frm = new ChildForms.DataIDForm(this,this.list_dataids);
            frm.ConfirmEvent += (List<int> new_list_dataids) => 
            {
                //赋值
                this.list_dataids = new_list_dataids;

                //拼接
                string temp = "";
                // temp becomes the wire form, e.g. IDs 1 and 5 give "1|5". display_temp pairs each
                // ID with its name from UCStaticParams.dic_id_data, and that lookup throws for an
                // ID missing from the table.
                string display_temp = "";
                foreach (var item in this.list_dataids)
                {
                    temp = temp + item.ToString() + "|";
                    display_temp += $"{item} {UCStaticParams.dic_id_data[item]}" + PublicHelpers.DataIdsDisplayTempSeparator();
                }
                // Drops the trailing '|'. An empty list leaves temp as "", so the data ID field in
                // the command is sent empty.
                if (temp.EndsWith("|"))
                {
                    temp = temp.Substring(0, temp.Length - 1);
                }
                // Only a trailing comma is trimmed; any other ending from
                // DataIdsDisplayTempSeparator is left for GetDataIdsDisplayTemp to handle.
                if (display_temp.EndsWith(","))
                {
                    display_temp = display_temp.Substring(0, display_temp.Length - 1);
                }
                display_temp = new PublicHelpers().GetDataIdsDisplayTemp(display_temp);
                this.TB_DATAID.Text = display_temp;

                //生成命令
                string temptxt1 = "";
                // Walks keys 1..Count in order, so the map must hold keys 1 to 5 without gaps or
                // the indexer throws. Every field is followed by a comma, and "FFFF$" closes the
                // string.
                for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if ((i + 1) == 4)
                    {
                        // The "Empty-No" item means the terminal's IDs stay unchanged, so the
                        // action field is sent empty, which leaves two commas in a row.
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
                        // Key 5 has no control; its field is the joined list, e.g. "1|5".
                        temptxt1 = temptxt1 + temp + ",";
                    }
                    else
                    {
                        temptxt1 = temptxt1 + this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                // With IDs 1 and 5 and a real action, this gives
                // AT@QRC=<password>,<k1>,<k2>,<k3>,<action>,1|5,FFFF$.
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
            // The list is cleared before it is passed in, so GetDefaultDataIds always receives an
            // empty list. The string it returns becomes the text box content.
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "3C", 5);
        }

        #endregion

        #region 命令生成

        /// <summary>
        /// 生成命令
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            // Builds the same string as the edit callback from the current list_dataids, but
            // leaves TB_DATAID untouched.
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
                    // Same empty-action rule as in the edit callback.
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
            // The reply is split on every comma, so a field that contained a comma would shift
            // every later index.
            string[] strs = str.Split(',');

            try
            {
                bool result = true;

                // Array index i maps to key i - (StartIndexParseCommand - 1), so i =
                // StartIndexParseCommand reaches key 1. The upper bound stops short by the count
                // that GetStartIndexParseCommandLength returns. A field that fails sets result to
                // false, but parsing carries on.
                for (int i = PublicParams.StartIndexParseCommand; i < strs.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action field selects item 0, the "Empty-No" entry, and skips
                        // Parse_Control_Value. This matches how the builders send that choice.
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
                // Data IDs are read from the fixed slot 9 + IndexAdd, not through the loop. The
                // list is cleared first, so an error partway through leaves only the IDs parsed
                // before it.
                if (!string.IsNullOrEmpty(strs[9+PublicParams.IndexAdd]))
                {
                    string[] ids = strs[9 + PublicParams.IndexAdd].Split('|');
                    foreach (var item in ids)
                    {
                        // int.Parse throws on a non-numeric piece, e.g. the empty entry a trailing
                        // '|' produces. The catch below turns that into a false return.
                        this.list_dataids.Add(int.Parse(item));
                    }
                }

                string display_temp = "";
                foreach (var item in list_dataids)
                {
                    // Builds the same display text as the edit callback. An ID absent from
                    // dic_id_data throws and is caught below.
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
                // Any exception, including a short array indexed at 9 + IndexAdd, is logged with
                // the raw input and reported as a failed parse.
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
            // The text box is cleared before the base reset; the list itself is reloaded only at
            // the end.
            this.TB_DATAID.Text = "";
            base.Refresh_Params();
            // temp is never filled, so the Command_Context built here always has an empty data ID
            // field. The defaults that GetUIReference loads afterwards are not part of it.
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

            // Runs last so the default IDs and their text are loaded after the base reset and the
            // command rebuild.
            this.GetUIReference();
        }

        #endregion

        #region 全局变量

        /// <summary>
        /// Current data IDs. ParseCommand and GetUIReference clear it, the edit callback replaces
        /// it, and the three command builders read it.
        /// </summary>
        private List<int> list_dataids = new List<int>();//dataid集合

        #endregion

        #region 检查配置的合法性

        /// <summary>
        /// 检查配置的合法性
        /// </summary>
        public override bool Check_Params_Valid()
        {
            // No check is made; every configuration counts as valid.
            return true;
        }

        #endregion

        #region 更新UI控件引用

        /// <summary>
        /// 更新UI控件引用
        /// </summary>
        public override void Update_UI_Reference(object[] args)
        {
            // Only delegates to the base class; no control of this class is touched here.
            base.Update_UI_Reference(args);
        }

        #endregion 
    }
}
