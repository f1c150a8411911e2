/*
 * Edits the relay sensor report (99) settings: an action choice plus a list of data IDs kept in
 * list_dataids. The command has five fields after the password: field 1 is fixed at 99, field 4
 * comes from the action combo, field 5 is the data IDs joined with '|', and fields 2–3 have no
 * control. GetCommandContext, the edit dialog's confirm handler and Refresh_Params build this
 * string with the same loop. ParseCommand does the reverse and refills list_dataids and the
 * display text. list_dataids is the shared state and must hold the selection before a command is
 * built.
 */
using CommandUC.Comm;
using CommandUC.ChildForms;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using System.Linq;

namespace CommandUC.Usercontrol
{
    public partial class QRC99 : UC
    {
        public QRC99()
        {
            InitializeComponent();

            // Only key 4 has a control. Key 5 is never read for the command, because the data IDs
            // are taken from list_dataids instead.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                {1,new ControlObj(null, null, "99")},
                {2,new ControlObj(null,null)},
                {3,new ControlObj(null,null)},
                {4,new ControlObj(CB_ACTION, new List<Control>{label2}, "1")},
                {5,new ControlObj(null,null)},
            };

            this.BTN_EDIT.Click += BTN_EDIT_Click;

            Refresh_CommandContext();
            GetUIReference();
        }

        /// <summary>
        /// Current data ID selection. The edit dialog replaces it, ParseCommand refills it and
        /// GetUIReference clears it.
        /// </summary>
        List<int> list_dataids = new List<int>();
        private void GetUIReference()
        {
            // The list is cleared and then passed to the helper for report "99", so any IDs the
            // helper adds become the selection behind the text shown in TB_DATAID.
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "99", 5);
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // The dialog is modal. Its confirm handler replaces the selection, refreshes the
            // display text and rebuilds Command_Context.
            DataIDForm form = new DataIDForm(this,list_dataids);
            form.ConfirmEvent += (List<int> new_list_dataids) =>
            {
                list_dataids = new_list_dataids;

                string ids_str = string.Empty;
                string data_ids_str = string.Empty;

                foreach (var index in list_dataids)
                {
                    // Each ID goes into the command text with '|' and into the display text with
                    // its name and the display separator.
                    ids_str += $"{index}|";
                    data_ids_str += $"{index} {UCStaticParams.dic_id_data[index]}{PublicHelpers.DataIdsDisplayTempSeparator()}";
                }

                // Drops the trailing '|', so IDs 3 and 7 give "3|7" rather than "3|7|"; an empty
                // selection leaves an empty field.
                if (ids_str.EndsWith("|"))
                {
                    ids_str = ids_str.Substring(0, ids_str.Length - 1);
                }

                // Trims only when the display separator leaves a trailing comma.
                if (data_ids_str.EndsWith(","))
                {
                    data_ids_str = data_ids_str.Substring(0, data_ids_str.Length - 1);
                }

                data_ids_str = new PublicHelpers().GetDataIdsDisplayTemp(data_ids_str);
                TB_DATAID.Text = data_ids_str;


                string command = string.Empty;
                // Same field loop as GetCommandContext; the prefix is the literal "QRC", not the
                // control's Command value "QRC99".
                for (int index = 0; index < this.Dic_Index_ControlObj.Keys.Count; index++)
                {
                    if ((index + 1) == 4)
                    {
                        // The "Empty-No change" item is sent as an empty action field, not as a
                        // value.
                        if (Dic_Index_ControlObj[index + 1].control.Text.Contains("Empty-No"))
                        {
                            command += ",";
                        }
                        else
                        {
                            command += this.Dic_Index_ControlObj[index + 1].Get_Control_Value() + ",";
                        }
                    }
                    else if ((index + 1) == 5)
                    {
                        command += ids_str + ",";
                    }
                    else
                    {
                        command += this.Dic_Index_ControlObj[index + 1].Get_Control_Value() + ",";
                    }
                }
                this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), command);
            };

            form.ShowDialog();
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {

            string ids_str = string.Empty;
            // The data IDs come from list_dataids, not from the TB_DATAID text, so editing the
            // text box by hand does not change the command.
            foreach (var index in list_dataids)
            {
                ids_str += $"{index}|";
            }

            if (ids_str.EndsWith("|"))
            {
                ids_str = ids_str.Substring(0, ids_str.Length - 1);
            }

            string command = string.Empty;
            // For example, action "1-Replace..." with IDs 3 and 7 gives "1,3|7," for fields 4 and
            // 5, so the result ends in ",1,3|7,FFFF$" after the password and fields 1–3.
            for (int index = 0; index < this.Dic_Index_ControlObj.Keys.Count; index++)
            {
                if ((index + 1) == 4)
                {
                    if (Dic_Index_ControlObj[index + 1].control.Text.Contains("Empty-No"))
                    {
                        command += ",";
                    }
                    else
                    {
                        command += this.Dic_Index_ControlObj[index + 1].Get_Control_Value() + ",";
                    }
                }
                else if ((index + 1) == 5)
                {
                    command += ids_str + ",";
                }
                else
                {
                    command += this.Dic_Index_ControlObj[index + 1].Get_Control_Value() + ",";
                }
            }
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), command);
        }

        public override bool ParseCommand(string str)
        {
            string[] arr = str.Split(new char[] { ',' });

            try
            {
                bool ret = true;
                // The field at StartIndexParseCommand maps to key 1; the number of trailing fields
                // to skip comes from the helper called with an empty string.
                for (int index = PublicParams.StartIndexParseCommand; index < arr.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); index++)
                {
                    if ((index - (PublicParams.StartIndexParseCommand - 1)) == 4)
                    {
                        // An empty action field selects item 0, the "Empty-No change" entry, which
                        // matches how that entry is sent as an empty field.
                        if (arr[index] == string.Empty)
                        {
                            this.CB_ACTION.SelectedIndex = 0;
                        }
                        else
                        {
                            if (!Dic_Index_ControlObj[index - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(arr[index]))
                            {
                                ret = false;
                            }
                        }
                    }
                    else
                    {
                        if (!Dic_Index_ControlObj[index - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(arr[index]))
                        {
                            ret = false;
                        }
                    }
                }

                list_dataids.Clear();
                // The data IDs sit at 9 + IndexAdd. An empty field leaves the selection empty, and
                // a non-numeric ID makes int.Parse throw, so the parse is logged and returns
                // false.
                var ids = arr[9 + PublicParams.IndexAdd];
                if (!string.IsNullOrEmpty(ids))
                {
                    var id_arr = ids.Split(new char[] { '|' });
                    foreach (var index in id_arr)
                    {
                        list_dataids.Add(int.Parse(index));
                    }
                }

                string data_ids_str = string.Empty;
                foreach (var index in list_dataids)
                {
                    data_ids_str += $"{index} {UCStaticParams.dic_id_data[index]}{PublicHelpers.DataIdsDisplayTempSeparator()}";
                }

                if (data_ids_str.EndsWith(","))
                {
                    data_ids_str = data_ids_str.Substring(0, data_ids_str.Length - 1);
                }

                data_ids_str = new PublicHelpers().GetDataIdsDisplayTemp(data_ids_str);
                TB_DATAID.Text = data_ids_str;


                return ret;
            }
            catch (Exception exp)
            {
                // Controls updated before the exception keep their new values.
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + exp.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            // Order matters: the text box is cleared and the base resets the controls, then
            // Command_Context is built with a blank data ID field. Only after that does
            // GetUIReference load the default IDs into list_dataids and the text box.
            this.TB_DATAID.Text = string.Empty;
            base.Refresh_Params();

            string ids_str = string.Empty;

            string command = string.Empty;
            for (int index = 0; index < this.Dic_Index_ControlObj.Keys.Count; index++)
            {
                if ((index + 1) == 4)
                {
                    if (Dic_Index_ControlObj[index + 1].control.Text.Contains("Empty-No"))
                    {
                        command += ",";
                    }
                    else
                    {
                        command += this.Dic_Index_ControlObj[index + 1].Get_Control_Value() + ",";
                    }
                }
                else if ((index + 1) == 5)
                {
                    command += ids_str + ",";
                }
                else
                {
                    command += this.Dic_Index_ControlObj[index + 1].Get_Control_Value() + ",";
                }
            }
            this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), command);

            GetUIReference();
        }
        public override bool Check_Params_Valid()
        {
            // Accepts all values; no field checks are made.
            return true;
        }
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
