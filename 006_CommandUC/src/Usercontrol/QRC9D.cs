/*
 * Builds, shows and parses the QRC command for report 9D, using five comma-separated fields kept
 * in Dic_Index_ControlObj: three fixed values, an Action chosen in CB_ACTION and a pipe-joined
 * list of data IDs. The data IDs live in list_dataids, which is filled by the defaults helper, by
 * the DataIDForm dialog or by ParseCommand, and is read whenever the command text is rebuilt. The
 * same field loop runs in the edit callback, GetCommandContext and Refresh_Params, and each turns
 * the fields into "AT@QRC=<password>,<fields>FFFF$". ParseCommand runs the other way, filling the
 * Action box and the data ID list from a reply.
 */
using CommandUC.Comm;
using CommandUC.ChildForms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class QRC9D : UC
    {
        /// <summary>
        /// Selected data IDs in their display order, shared by the dialog callback,
        /// GetCommandContext and ParseCommand; TB_DATAID only shows them.
        /// </summary>
        List<int> list_dataids = new List<int>();

        public QRC9D()
        {
            InitializeComponent();

            #region specified setting defualt value

            // Keys are 1-based field positions in the command; positions 1 to 3 have no control,
            // so their third argument is what they hold, and position 5 has no control because its
            // value comes from list_dataids.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                {1,new ControlObj(null,null,"9D") },
                {2,new ControlObj(null,null,string.Empty) },
                {3,new ControlObj(null,null,string.Empty) },
                {4,new ControlObj(CB_ACTION,new List<Control>{label2},"1")},//Action
                {5,new ControlObj(null,null,string.Empty)}//Data IDs
            };

            #endregion

            #region set button event

            BTN_EDIT.Click += BTN_EDIT_Click;

            #endregion

            // Runs after Dic_Index_ControlObj is set, so the base class can build the first
            // command text from these fields.
            Refresh_CommandContext();

            GetUIReference();
        }

        #region Get UI Reference

        private void GetUIReference()
        {
            // The list is emptied before it goes to the helper, so no old IDs stay in it when
            // defaults are loaded.
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "9D", 5);
        }

        #endregion

        #region control event

        /// <summary>
        /// BTN_EDIT Click事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // The dialog gets the current list; on confirm, the callback swaps in the new list and
            // rebuilds both the text box and Command_Context.
            DataIDForm datafrm = new DataIDForm(this,list_dataids);
            datafrm.ConfirmEvent += (new_list_dataids) =>
            {
                list_dataids = new_list_dataids;
                string datas = string.Empty;
                string Result2 = string.Empty;
                foreach (int item in list_dataids)
                {
                    // Builds the wire form, e.g. IDs [3, 7, 12] give "3|7|12" once the trailing
                    // pipe is cut.
                    datas += item.ToString() + "|";
                    Result2 += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (datas.EndsWith("|"))
                {
                    datas = datas.Substring(0, datas.Length - 1);
                }
                // The trailing comma is trimmed only when the separator helper ends each entry
                // with a comma.
                if (Result2.EndsWith(","))
                {
                    Result2 = Result2.Substring(0, Result2.Length - 1);
                }
                Result2 = new PublicHelpers().GetDataIdsDisplayTemp(Result2);
                TB_DATAID.Text = Result2;
                string result = string.Empty;
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        // The "Empty-No" item means leave the terminal's IDs unchanged, so the
                        // Action field is sent empty, giving two commas in a row.
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            result += ",";
                        }
                        else
                        {
                            result += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        result += datas + ",";
                    }
                    else
                    {
                        result += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }

                // Every field already ends in a comma, so the password is followed by the fields
                // and then FFFF$; e.g. field values "9D", "", "", "1" and IDs [3, 7] give
                // "AT@QRC=<password>,9D,,,1,3|7,FFFF$".
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), result);
            };
            datafrm.ShowDialog();
        }

        #endregion

        /// <summary>
        /// Gives the same text as the edit callback but only returns it; Command_Context is not
        /// changed.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string datas = string.Empty;
            foreach (int item in list_dataids)
            {
                datas += item.ToString() + "|";
            }
            if (datas.EndsWith("|"))
            {
                datas = datas.Substring(0, datas.Length - 1);
            }
            string result = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        result += ",";
                    }
                    else
                    {
                        result += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    result += datas + ",";
                }
                else
                {
                    result += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), result);
        }

        public override bool ParseCommand(string str)
        {
            string[] strs = str.Split(',');
            try
            {
                // One failed field only clears status; the loop still parses the rest.
                bool status = true;
                // Position is pindex - (StartIndexParseCommand - 1), so the first parsed token
                // maps to key 1; the end is moved back by the length from
                // GetStartIndexParseCommandLength.
                for (int pindex = PublicParams.StartIndexParseCommand; pindex < strs.Length - StaticPublicHelpers.GetStartIndexParseCommandLength("");pindex++)
                {
                    if (pindex - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty Action token selects item 0, the "Empty-No" entry, matching how
                        // an empty Action is written when the command is built.
                        if (strs[pindex] == "")
                            CB_ACTION.SelectedIndex = 0;
                        else if (!Dic_Index_ControlObj[pindex - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strs[pindex]))
                            status = false;
                    }
                    else if (!Dic_Index_ControlObj[pindex - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strs[pindex]))
                        status = false;
                }
                //Set dataid
                list_dataids.Clear();
                // Data IDs are read from a fixed token, 9 plus IndexAdd, no matter what the loop
                // did with position 5.
                if (!string.IsNullOrEmpty(strs[9+PublicParams.IndexAdd]))
                {
                    string[] strids = strs[9 + PublicParams.IndexAdd].Split('|');
                    foreach (string strid in strids)
                    {
                        // A token that is not a number throws here, and the catch below logs it
                        // and returns false.
                        list_dataids.Add(int.Parse(strid));
                    }
                }
                string Result = string.Empty;
                foreach (var item in list_dataids)
                {
                    Result += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (Result.EndsWith(","))
                {
                    Result = Result.Substring(0, Result.Length - 1);
                }
                Result = new PublicHelpers().GetDataIdsDisplayTemp(Result);
                TB_DATAID.Text = Result;
                return status;
            }
            catch (Exception ex)
            {
                // Too few tokens or bad numbers end up here, so callers only get false, and the
                // reply text is saved to the error log.
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            TB_DATAID.Text = string.Empty;

            // TB_DATAID is cleared before the base reset, then refilled with defaults by
            // GetUIReference at the end.
            base.Refresh_Params();
            // datas stays empty, so the command text rebuilt here always has an empty data ID
            // field.
            string datas = string.Empty;
            string result = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        result += ",";
                    }
                    else
                    {
                        result += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    result += datas + ",";
                }
                else
                {
                    result += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), result);

            // Defaults are loaded after Command_Context is set, so only the text box and
            // list_dataids get them, not that string.
            GetUIReference();
        }

        public override bool Check_Params_Valid()
        {
            // Every field is always accepted.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
