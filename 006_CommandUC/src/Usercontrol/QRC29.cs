/*
 * Builds and parses the device text command that configures the 29H report, made of a mode, an
 * action on data IDs and a pipe-joined data-ID list. The constructor maps parameter positions 1–5
 * to ControlObj entries; positions 1, 2 and 5 have no control, and position 5 is filled from
 * list_dataids, which TB_DATAID shows as readable text. GetCommandContext, the edit dialog's
 * confirm handler and Refresh_Params each assemble the same "AT@QRC=<password>,<fields>FFFF$"
 * string, while ParseCommand runs the reverse path, filling the controls and list_dataids from a
 * reply string. A change to the field layout has to be made in all four places.
 */
using System;
using System.Windows.Forms;
using CommandUC;
using System.Collections.Generic;
using CommandUC.Comm;
using CommandUC.ChildForms;

namespace CommandUC.Usercontrol
{
    public partial class QRC29 : UC
    {
        /// <summary>
        /// Numeric data IDs sent as parameter 5; TB_DATAID holds only display text. The confirm
        /// handler replaces this reference with the dialog's list rather than editing it.
        /// </summary>
        List<int> list_dataids = new List<int>();     

        public QRC29()
        {
            InitializeComponent();
            // Keys are 1-based parameter positions; the builder loops run i from 0 to Count-1 and
            // read key i+1, so keys must stay contiguous from 1. Here position 4 (action) gets "1"
            // as its default value.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>() {
                        { 1, new ControlObj(null,null,"29")},
                        { 2, new ControlObj(null,null,string.Empty)},
                        { 3, new ControlObj(CB_MODE,new List<Control>(){ label6},"1")},
                        { 4, new ControlObj(CB_ACTION,new List<Control>(){ label2},"1")},
                        { 5, new ControlObj(null,null,string.Empty)}
                    };

            BTN_EDIT.Click += BTN_EDIT_Click;

            Refresh_CommandContext();

            // Loads the report's default data IDs so list_dataids and TB_DATAID start together.
            GetUIReference();
        }

        void GetUIReference()
        {
            // Cleared because the same list object is handed to GetDefaultDataIds together with
            // the report code "29" and 5; the helper's returned string becomes the text box
            // content.
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "29", 5);
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // The dialog receives this control and the current list.
            DataIDForm mDataID = new DataIDForm(this, list_dataids);
            // Runs only when the dialog raises ConfirmEvent; it refreshes the display text and
            // Command_Context at once so the shown command follows the new IDs.
            mDataID.ConfirmEvent += delegate (List<int> new_list_dataids)
            {
                list_dataids = new_list_dataids;
                string strDataID = string.Empty;
                string strDataIDDisplay = string.Empty;
                foreach (int dataid in list_dataids)
                {
                    // Wire form joins IDs with '|'; for example [1, 5, 12] becomes "1|5|12" once
                    // the last pipe is trimmed.
                    strDataID += dataid.ToString() + "|";
                    // Each ID is shown with its name from UCStaticParams.dic_id_data; an ID absent
                    // from that dictionary throws KeyNotFoundException here.
                    strDataIDDisplay += string.Format("{0} {1}{2}", dataid, UCStaticParams.dic_id_data[dataid], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                // An empty list leaves strDataID empty, so parameter 5 goes out blank.
                if (strDataID.EndsWith("|"))
                {
                    strDataID = strDataID.Substring(0, strDataID.Length - 1);
                }
                // Only a trailing comma is trimmed, so whether anything is removed depends on what
                // DataIdsDisplayTempSeparator returns.
                if (strDataIDDisplay.EndsWith(","))
                {
                    strDataIDDisplay = strDataIDDisplay.Substring(0, strDataIDDisplay.Length - 1);
                }
                strDataIDDisplay = new PublicHelpers().GetDataIdsDisplayTemp(strDataIDDisplay);
                TB_DATAID.Text = strDataIDDisplay;

                string str_Extend = string.Empty;
                // Positions 1–5 are appended in key order, each followed by a comma, so the field
                // list ends with "," right before "FFFF$".
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++) //Index-1正好等于List的索引
                {
                    if (i + 1 == 4)
                    {
                        // The action option whose text contains "Empty-No" is sent as an empty
                        // field; any other option is sent through Get_Control_Value.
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
                        // Position 5 has no control, so its value is the freshly joined strDataID.
                        str_Extend = str_Extend + strDataID + ",";
                    }
                    else
                    {
                        str_Extend = str_Extend + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                // Example: with password "p", position 1 yielding "29", position 2 empty, mode 1,
                // action 0 and IDs 1 and 5, the result is "AT@QRC=p,29,,1,0,1|5,FFFF$".
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), str_Extend);
            };
            // Modal, so the confirm handler has run before ShowDialog returns.
            mDataID.ShowDialog();

        }

        #region 必须重写的函数
        /// <summary>
        /// Same assembly as the confirm handler, but taken from the stored list_dataids and
        /// returned instead of stored in Command_Context.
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
                // Field at index StartIndexParseCommand maps to key 1 through i -
                // (StartIndexParseCommand - 1); the loop stops GetStartIndexParseCommandLength("")
                // fields short of the end.
                for (int i = PublicParams.StartIndexParseCommand; i < array_extend.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action field selects item 0, the "Empty-No" option, matching
                        // how the builders send that option as an empty field.
                        if (array_extend[i] == "")
                        {
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else
                        {
                            if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(array_extend[i]))
                            {
                                // Parsing goes on after a failed field, so every field is still
                                // applied and the method returns false.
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
                // Data IDs are read from the fixed index 9 + IndexAdd, not through the loop's key
                // mapping.
                if (!string.IsNullOrEmpty(array_extend[9 + PublicParams.IndexAdd]))
                {
                    foreach (string data_idi in array_extend[9 + PublicParams.IndexAdd].Split('|'))
                    {
                        // A non-numeric entry makes int.Parse throw; the catch returns false,
                        // leaving controls already set and the list partly filled.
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

                // True only if every Parse_Control_Value call succeeded.
                return boo_flag;
            }
            catch (Exception error)
            {
                // The raw input string is logged along with the exception.
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + error.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();

            // The data-ID field stays empty in the Command_Context built below; default IDs are
            // loaded only afterwards by GetUIReference.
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

            // Reloads the default data IDs after the reset.
            GetUIReference();
        }

        //比如说发报A时的文本框5需要和文本框35比较(不用写函数，在Ctrl_LostFocus里面会一同检查的)，文本框6需要和文本框20比较，文本框10需要和文本框20和23比较等
        //此函数主要应用：比如说发报A时的文本框8检查范围为0~67,但是还要取决与数据ID字段的数量，此时就要重写此处
        public override bool Check_Params_Valid()
        {
            // No cross-field checks are made, so any combination is accepted.
            return true;
        }

        //此函数主要应用：如：当CB上的选项改变时，需要相应改变TB上的值时，此处将需要改变的控件传入，以实现UI的刷新
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
        #endregion
    }
}
