/*
 * Edits the QRC set command for report 1F: a Mode combo, an Action combo and a list of data IDs
 * become an AT@QRC string, and a device reply is parsed back into the same controls.
 * Dic_Index_ControlObj maps field positions to controls. GetCommandContext, Refresh_Params and the
 * edit dialog's confirm handler all walk that map the same way, with special handling for the
 * Action and Data IDs positions. list_dataids holds the chosen IDs for every path: GetUIReference
 * seeds it with defaults, the DataIDForm dialog replaces it, and ParseCommand refills it.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// QRC - 1F - AGPS Download Notification Report
    /// </summary>
    public partial class QRC1F : UC
    {
        /// <summary>
        /// Selected data IDs, in order. GetCommandContext and the edit dialog read it.
        /// GetUIReference, the dialog's confirm handler and ParseCommand rewrite it. The confirm
        /// handler swaps in the dialog's list object rather than copying its contents.
        /// </summary>
        List<int> list_dataids = new List<int>();
        /// <summary>
        /// QRC - 1F - AGPS Download Notification Report
        /// </summary>
        public QRC1F()
        {
            // Must run first: it creates CB_MODE, CB_ACTION, label2 and label3 and sets Command to
            // "QRC1F", and the map below uses all of them.
            InitializeComponent();

            // Positions Command_Start_Index to +4 hold the report code, an empty Properties field,
            // Mode, Action and Data IDs, in the order they follow the password in the command.
            // Command.Replace turns "QRC1F" into "1F". The Data IDs entry has no control, because
            // its value is built from list_dataids.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                {
                    Command_Start_Index,
                    new ControlObj(null,null,Command.Replace("QRC",string.Empty))
                },//1F
                {
                    Command_Start_Index+1,
                    new ControlObj(null,null,string.Empty)
                },//Properties
                {
                    Command_Start_Index+2,
                    new ControlObj(CB_MODE ,new List<Control>{label2},"0")
                },//Mode
                {
                    Command_Start_Index+3,
                    new ControlObj(CB_ACTION ,new List<Control>{label3},"1")
                },//Action
                {
                    Command_Start_Index+4,
                    new ControlObj(null,null,string.Empty)
                },//Data IDs
            };

            // The handler opens the ID picker. Its confirm callback is the only place where this
            // control rebuilds the IDs and Command_Context together.
            BTN_EDIT.Click += BTN_EDIT_Click;

            // Runs after the map exists so the base class can build the first command from it.
            // GetUIReference then loads the default IDs into the list and the text box.
            Refresh_CommandContext();
            GetUIReference();
        }
        private void GetUIReference()
        {
            // Cleared first so that the defaults replace, rather than add to, IDs left over from
            // an earlier parse or dialog.
            list_dataids.Clear();
            // GetDefaultDataIds receives the empty list, the report code "1F" and 5. The string it
            // returns becomes the box text.
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "1F", 5);
        }
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // A new form is built on each click and given the current list. ShowDialog blocks
            // until the form closes, and the handler below runs only when the form raises
            // ConfirmEvent.
            DataIDForm form = new DataIDForm(this, list_dataids);
            form.ConfirmEvent += (new_list_dataids) =>
            {
                list_dataids = new_list_dataids;
                string data_id = string.Empty;
                string data_id_display = string.Empty;
                foreach (var id in list_dataids)
                {
                    // data_id is the pipe-joined wire form: [3, 7] gives "3|7|", then "3|7" after
                    // the trim. data_id_display pairs each ID with its dic_id_data name, so an ID
                    // missing from that dictionary throws here.
                    data_id += id.ToString() + "|";
                    data_id_display += string.Format("{0} {1}{2}", id, UCStaticParams.dic_id_data[id], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (data_id.EndsWith("|"))
                {
                    data_id = data_id.Substring(0, data_id.Length - 1);
                }
                // Only a trailing comma is dropped. The separator text itself comes from
                // DataIdsDisplayTempSeparator.
                if (data_id_display.EndsWith(","))
                {
                    data_id_display = data_id_display.Substring(0, data_id_display.Length - 1);
                }
                data_id_display = new PublicHelpers().GetDataIdsDisplayTemp(data_id_display);
                TB_DATAID.Text = data_id_display;
                string datavalue = string.Empty;
                // Uses the same field walk as GetCommandContext, so Command_Context matches what
                // that method would build from the new list.
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == Command_Start_Index + 3)
                    {
                        //Deal Action
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            datavalue += ",";
                            continue;
                        }
                        else
                        {
                            datavalue += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                            continue;
                        }
                    }
                    else if (i + 1 == Command_Start_Index + 4)
                    {
                        //Deal Data IDs
                        datavalue += data_id + ",";
                        continue;
                    }

                    datavalue += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(), datavalue);
            };
            form.ShowDialog();
        }
        /// <summary>
        /// Builds the set command from the current controls and list_dataids without changing any
        /// state.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            // An empty list leaves data_id empty, so the Data IDs field goes out blank. One ID,
            // e.g. 12, gives "12" with no pipe.
            string data_id = string.Empty;
            foreach (var id in list_dataids)
            {
                data_id += id.ToString() + "|";
            }
            if (data_id.EndsWith("|"))
            {
                data_id = data_id.Substring(0, data_id.Length - 1);
            }

            string datavalue = string.Empty;
            // Looks up keys 1 through Count via i + 1. Every lookup succeeds only when
            // Command_Start_Index is 1; otherwise the indexer throws.
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                // The first Action item, whose text contains "Empty-No", emits an empty field
                // instead of its Get_Control_Value.
                if (i + 1 == Command_Start_Index + 3)
                {
                    //Deal Action
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        datavalue += ",";
                        continue;
                    }
                    else
                    {
                        datavalue += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        continue;
                    }
                }
                else if (i + 1 == Command_Start_Index + 4)
                {
                    //Deal Data IDs
                    datavalue += data_id + ",";
                    continue;
                }

                // The code, Properties and Mode positions use their ControlObj value as is.
                datavalue += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }
            // datavalue already ends with a comma, so FFFF$ follows it directly. For example,
            // fields 1F, empty, 1, 0 with IDs 3|7 give AT@QRC=password,1F,,1,0,3|7,FFFF$.
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(), datavalue);
        }
        /// <summary>
        /// Fills the controls and the list from a comma-separated reply. Returns false if any field
        /// fails to parse, or logs and returns false if anything throws.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            var str_ = str.Split(',');
            try
            {
                bool flag_common = true;
                // Field i maps to key i - (StartIndexParseCommand - 1), so the field at
                // StartIndexParseCommand lands on key 1. The last GetStartIndexParseCommandLength
                // fields are skipped. A field that maps to a missing key throws and ends in the
                // catch.
                for (int i = PublicParams.StartIndexParseCommand; i < str_.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == Command_Start_Index + 3)
                    {
                        //Action
                        if (str_[i] == "")
                        {
                            // An empty Action field selects item 0, the "Empty-No" entry, which
                            // mirrors how that item is sent as an empty field.
                            CB_ACTION.SelectedIndex = 0;
                            continue;
                        }
                        else
                        {
                            if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(str_[i]))
                            {
                                // The failure is recorded, but the loop goes on, so later fields
                                // are still applied.
                                flag_common = false;
                            }
                        }
                    }
                    else
                    {
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(str_[i]))
                        {
                            flag_common = false;
                        }
                    }
                }

                // The Data IDs field is read directly at 9 + IndexAdd, apart from the loop.
                // int.Parse throws on text like "3|x", which jumps to the catch after the earlier
                // controls were already set.
                list_dataids.Clear();
                if (!string.IsNullOrEmpty(str_[9 + PublicParams.IndexAdd]))
                {
                    string[] dids = str_[9 + PublicParams.IndexAdd].Split('|');
                    foreach (var did in dids)
                    {
                        list_dataids.Add(int.Parse(did));
                    }
                }
                string data_id_display = string.Empty;
                foreach (var id in list_dataids)
                {
                    // Builds the display text the same way as the edit dialog's handler.
                    data_id_display += string.Format("{0} {1}{2}", id, UCStaticParams.dic_id_data[id], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (data_id_display.EndsWith(","))
                {
                    data_id_display = data_id_display.Substring(0, data_id_display.Length - 1);
                }
                data_id_display = new PublicHelpers().GetDataIdsDisplayTemp(data_id_display);
                TB_DATAID.Text = data_id_display;

                return flag_common;
            }
            catch (Exception ex)
            {
                // Logs the whole input string together with the exception.
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString());
                return false;
            }
        }

        public override void Refresh_Params()
        {
            // Clears the text box, lets the base class reset, then rebuilds Command_Context.
            // data_id is never filled here, so that context's Data IDs field is empty even though
            // GetUIReference loads defaults afterwards.
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();
            string data_id = string.Empty;

            string datavalue = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == Command_Start_Index + 3)
                {
                    //Deal Action
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        datavalue += ",";
                        continue;
                    }
                    else
                    {
                        datavalue += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        continue;
                    }
                }
                else if (i + 1 == Command_Start_Index + 4)
                {
                    //Deal Data IDs
                    datavalue += data_id + ",";
                    continue;
                }

                datavalue += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }
            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(), datavalue);
            GetUIReference();
        }

        public override bool Check_Params_Valid()
        {
            // No checks: any combination of control values is accepted.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            // Adds nothing beyond the base behaviour.
            base.Update_UI_Reference(args);
        }
    }

}
