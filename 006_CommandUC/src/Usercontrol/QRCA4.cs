/*
 * Edits the A4 variant of the QRC command: an action choice plus an ordered list of data IDs. The
 * command has five positions: 1 has default "A4", 2 and 3 are empty, 4 is the action combo, and 5
 * is the ID list, kept in list_dataids rather than in a control. The edit dialog,
 * GetCommandContext and Refresh_Params each build "AT@QRC=password,<fields>FFFF$" with the same
 * loop. ParseCommand reads a reply back into the combo, the ID list and the display text box.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using static CommandUC.UCStaticParams;

namespace CommandUC.Usercontrol
{
    public partial class QRCA4 : UC
    {
        #region Custom special variables and functions
        /// <summary>
        /// Holds the selected data IDs in order. Field 5 is made by joining them with '|'. The edit
        /// dialog, ParseCommand and GetUIReference all replace or refill it.
        /// </summary>
        List<int> list_dataids = new List<int>();

        /// <summary>
        /// Empties the list, then passes it with "A4" and 5 to GetDefaultDataIds and shows the text
        /// that call returns.
        /// </summary>
        private void GetUIReference()
        {
            this.list_dataids.Clear();
            TB_DATAID.Text = new Comm.PublicHelpers().GetDefaultDataIds(this.list_dataids, "A4", 5);
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // The dialog gets the current list, so it opens with the IDs already chosen.
            DataIDForm dataIDForm = new DataIDForm(this,this.list_dataids);
            // The handler is attached before ShowDialog, so it must exist before the dialog can
            // confirm.
            dataIDForm.ConfirmEvent += (List<int> new_list_dataids) => 
            {
                // The dialog's list object replaces the field, and later builds and parses use it.
                this.list_dataids = new_list_dataids;
                string dataid_input = string.Empty;
                string dataid_input_show = string.Empty;
                foreach (int ID in this.list_dataids)
                {
                    // Each ID is followed by '|'. For example, [3, 7] gives "3|7|", which the trim
                    // below turns into "3|7".
                    dataid_input = dataid_input + ID.ToString() + "|";
                    dataid_input_show += string.Format("{0} {1}{2}", ID, dic_id_data[ID], Comm.PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (dataid_input.EndsWith("|"))
                {
                    dataid_input = dataid_input.Substring(0, dataid_input.Length - 1);
                }
                // This trims only a trailing comma, so it has an effect only when the separator
                // ends in ','.
                if (dataid_input_show.EndsWith(","))
                {
                    dataid_input_show = dataid_input_show.Substring(0, dataid_input_show.Length - 1);
                }
                dataid_input_show = new Comm.PublicHelpers().GetDataIdsDisplayTemp(dataid_input_show);
                this.TB_DATAID.Text = dataid_input_show;

                string str = string.Empty;
                // Positions are walked from 1 to the map's count. For example, if positions 1–3
                // give "A4", "" and "", the action value is 1 and the IDs are [3, 7], then str
                // becomes "A4,,,1,3|7,".
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        // When the "Empty-No" item is chosen, position 4 is written as an empty
                        // field instead of a value.
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            str = $"{str},";
                        }
                        else
                        {
                            str += $"{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        str += $"{dataid_input},";
                    }
                    else
                    {
                        str += $"{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                    }
                }
                // str already ends in a comma, so "FFFF$" follows directly and Command_Context is
                // refreshed at once without a separate rebuild.
                this.Command_Context = $"AT@{"QRC"}={StaticPublicHelpers.GetDevicePassword(false)},{str}FFFF$";
            };          
            // ShowDialog blocks until the dialog closes.
            dataIDForm.ShowDialog();
        }
        #endregion

        public QRCA4()
        {
            InitializeComponent();
            // Only position 4 is bound to a control, CB_ACTION, with a default of "1". Position 5
            // has no control because its value comes from list_dataids.
            this.Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                {1, new ControlObj(null,null, "A4")},
                {2, new ControlObj(null,null, string.Empty) },
                {3, new ControlObj(null,null, string.Empty)},
                {4, new ControlObj(CB_ACTION,new System.Collections.Generic.List<System.Windows.Forms.Control>{label2}, "1")},
                {5, new ControlObj(null,null, string.Empty) }
            };
            // The click handler is wired here, not in the designer file.
            this.BTN_EDIT.Click += BTN_EDIT_Click;
            this.Refresh_CommandContext();
            // The default IDs are loaded only after the command context refresh has run.
            GetUIReference();
        }

        /// <summary>
        /// This builds the same string as the edit handler, using list_dataids as it stands. An
        /// empty list leaves field 5 empty, for example "…,1,,FFFF$".
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string dataid_input = string.Empty;
            foreach (int ID in this.list_dataids)
            {
                dataid_input = dataid_input + ID.ToString() + "|";
            }
            if (dataid_input.EndsWith("|"))
            {
                dataid_input = dataid_input.Substring(0, dataid_input.Length - 1);
            }

            string str = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        str = $"{str},";
                    }
                    else
                    {
                        str += $"{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                    }
                }
                else if (i + 1 == 5)
                {
                    str += $"{dataid_input},";
                }
                else
                {
                    str += $"{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                }
            }
            return $"AT@{"QRC"}={StaticPublicHelpers.GetDevicePassword(false)},{str}FFFF$";
        }

        /// <summary>
        /// Fields are split on commas. Index i maps to position i - (StartIndexParseCommand - 1),
        /// so i equal to StartIndexParseCommand fills position 1. The loop stops
        /// GetStartIndexParseCommandLength("") entries before the end.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            string[] strArray = str.Split(',');
            try
            {
                bool flag = true;
                for (int i = Comm.PublicParams.StartIndexParseCommand; i < strArray.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (Comm.PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action field selects item 0, the "Empty-No" entry, instead of
                        // parsing a value.
                        if (strArray[i] == "")
                        {
                            this.CB_ACTION.SelectedIndex = 0;
                        }
                        else
                        {
                            // A failed field clears the flag, but the loop goes on, so the
                            // remaining fields still load.
                            if (!Dic_Index_ControlObj[i - (Comm.PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strArray[i]))
                            {
                                flag = false;
                            }
                        }
                    }
                    else
                    {
                        if (!Dic_Index_ControlObj[i - (Comm.PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strArray[i]))
                        {
                            flag = false;
                        }
                    }
                }
                // The list is cleared first, so a reply with an empty ID field leaves no IDs.
                this.list_dataids.Clear();
                // The IDs are read from their own index, 9 + IndexAdd, outside the loop. A
                // non-numeric entry makes int.Parse throw, and the catch below handles it.
                if (!string.IsNullOrEmpty(strArray[9 + Comm.PublicParams.IndexAdd]))
                {
                    string[] strings = strArray[9 + Comm.PublicParams.IndexAdd].Split('|');
                    foreach (string item in strings)
                    {
                        this.list_dataids.Add(int.Parse(item));
                    }
                }

                // The display text is rebuilt in the same way as in the edit handler.
                string dataid_input_show = string.Empty;
                foreach (int ID in this.list_dataids)
                {
                    dataid_input_show += string.Format("{0} {1}{2}", ID, dic_id_data[ID], Comm.PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (dataid_input_show.EndsWith(","))
                {
                    dataid_input_show = dataid_input_show.Substring(0, dataid_input_show.Length - 1);
                }
                dataid_input_show = new Comm.PublicHelpers().GetDataIdsDisplayTemp(dataid_input_show);
                this.TB_DATAID.Text = dataid_input_show;
                return flag;
            }
            catch (Exception ex)
            {
                // Any exception is logged with the raw reply and returns false. Fields already
                // applied before the error stay set.
                Comm.PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            // The text box is cleared before the base reset. GetUIReference at the end refills it.
            this.TB_DATAID.Text = string.Empty;
            base.Refresh_Params();
            // dataid_input is never filled here, so field 5 of this Command_Context is always
            // empty.
            string dataid_input = string.Empty;
            string str = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        str = $"{str},";
                    }
                    else
                    {
                        str += $"{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                    }
                }
                else if (i + 1 == 5)
                {
                    str += $"{dataid_input},";
                }
                else
                {
                    str += $"{Dic_Index_ControlObj[i + 1].Get_Control_Value()},";
                }
            }
            this.Command_Context = $"AT@{"QRC"}={StaticPublicHelpers.GetDevicePassword(false)},{str}FFFF$";
            // This runs after Command_Context is built, so the default IDs it loads are not part
            // of that string.
            GetUIReference();
        }

        public override bool Check_Params_Valid()
        {
            // This always reports valid and does not check the action or the IDs.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
