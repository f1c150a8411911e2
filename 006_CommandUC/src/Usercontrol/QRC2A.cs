/*
 * Builds and parses the device text command that configures the 2AH report, made of a mode, an
 * action on data IDs and a pipe-joined data-ID list. Positions 1–5 of the parameter list are
 * mapped to ControlObj entries in the constructor; positions 1, 2 and 5 have no control, and
 * position 5 comes from list_dataids, shown in TB_DATAID as readable text. The confirm handler of
 * the data-ID dialog, GetCommandContext and Refresh_Params each produce the same
 * "AT@QRC=<password>,<fields>FFFF$" string, and ParseCommand reverses it into the controls and the
 * list. Any change to the field layout must be repeated in all four places.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class QRC2A : UC
    {
        /// <summary>
        /// Numeric IDs sent as parameter 5; replaced by the dialog's list when the user confirms.
        /// </summary>
        private List<int> list_dataids = new List<int>();

        public QRC2A()
        {
            InitializeComponent();

            // Keys are 1-based parameter positions read as i+1 by the builder loops, so they must
            // run without gaps from 1. Unlike the mode, the action entry here has an empty
            // default.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>() {
                        { 1, new ControlObj(null,null,"2A")},
                        { 2, new ControlObj(null,null,string.Empty)},
                        { 3, new ControlObj(CB_MODE,new List<Control>(){ label1},"1")},
                        { 4, new ControlObj(CB_ACTION,new List<Control>(){ label2},string.Empty)},
                        { 5, new ControlObj(null,null,string.Empty)}
                    };

            BTN_EDIT.Click += BTN_EDIT_Click;

            Refresh_CommandContext();

            // Fills list_dataids and TB_DATAID with the report's defaults.
            GetUIReference();
        }

        private void GetUIReference()
        {
            // The cleared list is passed to GetDefaultDataIds with report code "2A" and 5; the
            // returned string becomes the box text.
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "2A", 5);
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm mDataID = new DataIDForm(this, list_dataids);
            // Fires only on confirmation; rebuilds the display text and Command_Context at once.
            mDataID.ConfirmEvent += delegate (List<int> new_list_dataids)
            {
                list_dataids = new_list_dataids;
                string strDataID = string.Empty;
                string strDataIDDisplay = string.Empty;
                foreach (int dataid in list_dataids)
                {
                    // IDs are joined with '|', e.g. [3, 7] gives "3|7" after the trailing pipe is
                    // trimmed; an empty list gives an empty field.
                    strDataID += dataid.ToString() + "|";
                    // Names come from UCStaticParams.dic_id_data, which throws for an ID it does
                    // not contain.
                    strDataIDDisplay += string.Format("{0} {1}{2}", dataid, UCStaticParams.dic_id_data[dataid], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (strDataID.EndsWith("|"))
                {
                    strDataID = strDataID.Substring(0, strDataID.Length - 1);
                }
                // Only a trailing comma is trimmed; the separator's own form decides whether this
                // fires.
                if (strDataIDDisplay.EndsWith(","))
                {
                    strDataIDDisplay = strDataIDDisplay.Substring(0, strDataIDDisplay.Length - 1);
                }
                strDataIDDisplay = new PublicHelpers().GetDataIdsDisplayTemp(strDataIDDisplay);
                TB_DATAID.Text = strDataIDDisplay;

                string str_Extend = string.Empty;
                // Each position 1–5 is written in order with a trailing comma.
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++) //Index-1正好等于List的索引
                {
                    if (i + 1 == 4)
                    {
                        // The "Empty-No" action is sent as an empty field; other actions are sent
                        // as Get_Control_Value.
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            str_Extend = str_Extend + ",";
                        }
                        else
                        {
                            str_Extend = str_Extend + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        // Position 5 carries the joined IDs, since it has no control of its own.
                        str_Extend = str_Extend + strDataID + ",";
                    }
                    else
                    {
                        str_Extend = str_Extend + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                // Example: with password "p", position 1 yielding "2A", mode 1, action 1 and IDs 3
                // and 7, the string is "AT@QRC=p,2A,,1,1,3|7,FFFF$".
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), str_Extend);
            };
            // Modal call; the handler has already run if the user confirmed.
            mDataID.ShowDialog();
        }

        #region 必须重写的函数

        /// <summary>
        /// Builds the command from the stored list_dataids and returns it without touching
        /// Command_Context.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            //data_id
            string strDataID = string.Empty;
            foreach (int dataid in list_dataids)
            {
                strDataID = strDataID + dataid.ToString() + "|";
            }
            if (strDataID.EndsWith("|"))
            {
                strDataID = strDataID.Substring(0, strDataID.Length - 1);
            }

            string str_Extend = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++) //Index-1正好等于List的索引
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        str_Extend = str_Extend + ",";
                    }
                    else
                    {
                        str_Extend = str_Extend + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    str_Extend = str_Extend + strDataID + ",";
                }
                else
                {
                    str_Extend = str_Extend + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), str_Extend);
        }

        public override bool ParseCommand(string str)
        {
            string[] array_extend = str.Split(',');
            try
            {
                bool boo_flag = true;
                // Key for array index i is i - (StartIndexParseCommand - 1), so the first parsed
                // field is key 1; the last GetStartIndexParseCommandLength("") fields are skipped.
                for (int i = PublicParams.StartIndexParseCommand; i < array_extend.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action field selects item 0, the "Empty-No" option.
                        if (array_extend[i] == "")
                        {
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else
                        {
                            if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(array_extend[i]))
                            {
                                // Failures only clear the flag, so later fields are still parsed.
                                boo_flag = false;
                            }
                        }
                    }
                    else
                    {
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(array_extend[i]))
                        {
                            boo_flag = false;
                        }
                    }
                }

                list_dataids.Clear();
                // The ID list is read from index 9 + IndexAdd, separately from the loop.
                if (!string.IsNullOrEmpty(array_extend[9 + PublicParams.IndexAdd]))
                {
                    foreach (string data_idi in array_extend[9 + PublicParams.IndexAdd].Split('|'))
                    {
                        // Non-numeric text throws; the catch below logs it and returns false with
                        // the list partly filled.
                        list_dataids.Add(int.Parse(data_idi));
                    }
                }

                string strDataIDDisplay = string.Empty;
                foreach (int dataid in list_dataids)
                {
                    strDataIDDisplay += string.Format("{0} {1}{2}", dataid, UCStaticParams.dic_id_data[dataid], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (strDataIDDisplay.EndsWith(","))
                {
                    strDataIDDisplay = strDataIDDisplay.Substring(0, strDataIDDisplay.Length - 1);
                }
                strDataIDDisplay = new PublicHelpers().GetDataIdsDisplayTemp(strDataIDDisplay);
                TB_DATAID.Text = strDataIDDisplay;

                // True only when every field parsed.
                return boo_flag;
            }
            catch (Exception error)
            {
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + error.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();

            // Left empty, so the Command_Context built below has a blank data-ID field; defaults
            // are loaded later by GetUIReference.
            string str_DataID = string.Empty;

            string str_Extend = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++) //Index-1正好等于List的索引
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        str_Extend = str_Extend + ",";
                    }
                    else
                    {
                        str_Extend = str_Extend + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    str_Extend = str_Extend + str_DataID + ",";
                }
                else
                {
                    str_Extend = str_Extend + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), str_Extend);

            // Restores default data IDs after the base reset.
            GetUIReference();
        }

        //比如说发报A时的文本框5需要和文本框35比较(不用写函数，在Ctrl_LostFocus里面会一同检查的)，文本框6需要和文本框20比较，文本框10需要和文本框20和23比较等
        //此函数主要应用：比如说发报A时的文本框8检查范围为0~67,但是还要取决与数据ID字段的数量，此时就要重写此处
        public override bool Check_Params_Valid()
        {
            // No cross-field rules apply to this report.
            return true;
        }

        //此函数主要应用：如：当CB上的选项改变时，需要相应改变TB上的值时，此处将需要改变的控件传入，以实现UI的刷新
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        #endregion 必须重写的函数
    }
}
