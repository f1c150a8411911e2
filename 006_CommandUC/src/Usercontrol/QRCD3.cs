/*
 * Builds and reads the D3 form of the AT@QRC command, which pairs an action choice with a list of
 * data IDs. The list_dataids field is the shared state. It gets defaults on construction and on
 * reset, is replaced when the data ID dialog is confirmed, and is refilled from a device reply in
 * ParseCommand. Outgoing text is assembled from five positional fields in Dic_Index_ControlObj:
 * field 4 comes from the action box and field 5 from the pipe-joined IDs, wrapped as
 * AT@QRC=password,...FFFF$.
 */
using CommandUC.ChildForms;
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public partial class QRCD3 : UC
    {
        /// <summary>
        /// Holds the chosen data IDs in the order they are written into field 5; the dialog's
        /// confirm handler swaps in a new list rather than editing this one.
        /// </summary>
        private List<int> list_dataids = new List<int>();
        public QRCD3()
        {
            InitializeComponent();
            // Keys 1 to 5 are the command's field positions, and their count drives every
            // five-field loop below. Only key 4 is bound to a control, CB_ACTION with label2; key
            // 1 carries D3, and keys 2, 3 and 5 have no control.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj> { { 1,new ControlObj(null,null,"D3")},{2,new ControlObj(null,null)},{3,new ControlObj(null,null)},
                { 4,new ControlObj(CB_ACTION,
                    new List<Control>{label2},"1")},{ 5,new ControlObj(null,null)}};
            // Each click opens a fresh dialog seeded with the current list.
            BTN_EDIT.Click += BTN_EDIT_Click;
            Refresh_CommandContext();
            // Runs after the command text is refreshed, loading the default D3 data IDs into the
            // list and the Data IDs box.
            GetUIReference();
        }
        private void GetUIReference()
        {
           
            // The list is emptied first so the helper starts from no IDs; the text it returns
            // becomes the box content.
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids,"D3",5);
        }
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // The dialog gets the current list; only the confirm callback below changes what this
            // control holds.
            DataIDForm dataIDForm = new DataIDForm(this,list_dataids);
            dataIDForm.ConfirmEvent += (List<int> new_list_dataids) => {
                // Takes the dialog's list as the new state, so GetCommandContext and the next
                // dialog see the confirmed selection.
                list_dataids = new_list_dataids;
                string dataids = string.Empty, dataids_display = string.Empty;
                foreach (var item in list_dataids)
                {
                    dataids += item.ToString() + "|";
                    // One pass builds both the pipe-joined wire value and a display line of ID
                    // plus name; an ID missing from dic_id_data throws here.
                    dataids_display += $"{item.ToString()} {UCStaticParams.dic_id_data[item]}{PublicHelpers.DataIdsDisplayTempSeparator()}";
                }
                if (dataids.EndsWith("|"))
                {
                    // Drops the trailing pipe, so IDs 3 and 7 give 3|7; an empty list gives an
                    // empty string and a blank field 5.
                    dataids = dataids.Substring(0, dataids.Length - 1);
                }
                if (dataids_display.EndsWith(","))
                {
                    // Trims a trailing comma left by the separator before the helper formats the
                    // display text.
                    dataids_display = dataids_display.Substring(0, dataids_display.Length - 1);
                }
                dataids_display = new PublicHelpers().GetDataIdsDisplayTemp(dataids_display);
                TB_DATAID.Text = dataids_display;
                string cmd_context = string.Empty;
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if ((i + 1) == 4)
                    {
                        // Selecting the Empty-No item writes an empty field 4 instead of a coded
                        // value.
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            cmd_context += ",";
                        }
                        else
                        {
                            cmd_context += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                    }
                    else if ((i + 1) == 5)
                    {
                        cmd_context += dataids + ",";
                    }
                    else
                    {
                        cmd_context += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                // Each field is followed by a comma, so an Empty-No action with IDs 3 and 7 ends
                // the command with ,,3|7,FFFF$.
                Command_Context = $"AT@QRC={StaticPublicHelpers.GetDevicePassword()},{cmd_context}FFFF$";
            };
            // Shown modally, so the user has to close it before returning to this control.
            dataIDForm.ShowDialog();
        }
        /// <summary>
        /// Recomputes the command on demand from list_dataids and the action box with the same
        /// field rules, returning the text instead of storing it.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string dataids = string.Empty;
            foreach (var item in list_dataids)
            {
                dataids += item.ToString() + "|";
            }
            if (dataids.EndsWith("|"))
            {
                dataids = dataids.Substring(0, dataids.Length - 1);
            }
            string cmd_context = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if ((i + 1) == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        cmd_context += ",";
                    }
                    else
                    {
                        cmd_context += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if ((i + 1) == 5)
                {
                    cmd_context += dataids + ",";
                }
                else
                {
                    cmd_context += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            return $"AT@QRC={StaticPublicHelpers.GetDevicePassword()},{cmd_context}FFFF$";
        }

        public override bool ParseCommand(string str)
        {
            // Reply elements map to keys through i - (StartIndexParseCommand - 1), so the first
            // parsed element lands on key 1.
            string[] strs = str.Split(',');
            try
            {
                bool valid = true;
                for (int i = PublicParams.StartIndexParseCommand; i < strs.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(); i++)
                {
                    if ((i - (PublicParams.StartIndexParseCommand - 1)) == 4)
                    {
                        if (strs[i] == string.Empty)
                        {
                            // An empty action field selects item 0, the Empty-No entry, bypassing
                            // Parse_Control_Value.
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else
                        {
                            if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strs[i]))
                            {
                                // A rejected field marks the result invalid, but parsing continues
                                // with the rest.
                                valid = false;
                            }
                        }
                    }
                    else
                    {
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strs[i]))
                        {
                            valid = false;
                        }
                    }
                }
                // Cleared only after the field loop, so an exception in that loop leaves the
                // previous IDs in place.
                list_dataids.Clear();
                if (!string.IsNullOrEmpty(strs[9 + PublicParams.IndexAdd]))
                {
                    string[] list_data = strs[9 + PublicParams.IndexAdd].Split('|');
                    foreach (var item in list_data)
                    {
                        // A non-numeric entry makes int.Parse throw, which ends in the catch and a
                        // false result.
                        list_dataids.Add(int.Parse(item));
                    }
                }
                string dataids_display = string.Empty;
                foreach (var item in list_dataids)
                {
                    dataids_display += $"{item.ToString()} {UCStaticParams.dic_id_data[item]}{PublicHelpers.DataIdsDisplayTempSeparator()}";
                }
                if (dataids_display.EndsWith(","))
                {
                    dataids_display = dataids_display.Substring(0, dataids_display.Length - 1);
                }
                dataids_display =new PublicHelpers().GetDataIdsDisplayTemp( dataids_display);
                TB_DATAID.Text = dataids_display;
                return valid;
            }
            catch (Exception ex)
            {
                // Any exception, such as an index past the end of strs or an unknown ID, is logged
                // with the raw reply and reported as a failure.
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");

                return false;
            }
        }
        public override void Refresh_Params()
        {
            // The box is cleared before the base reset and refilled by GetUIReference at the end.
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();
            string dataids = string.Empty;
            string cmd_context = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if ((i + 1) == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        cmd_context += ",";
                    }
                    else
                    {
                        cmd_context += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if ((i + 1) == 5)
                {
                    // dataids is still empty here, so the stored command has a blank field 5 even
                    // though defaults are loaded right after.
                    cmd_context += dataids + ",";
                }
                else
                {
                    cmd_context += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            Command_Context = $"AT@QRC={StaticPublicHelpers.GetDevicePassword()},{cmd_context}FFFF$";
            GetUIReference();
        }
        public override bool Check_Params_Valid()
        {
            // No checks are made; any action and ID combination is accepted.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);

        }

    }
}
