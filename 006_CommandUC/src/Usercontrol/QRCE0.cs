/*
 * Builds and reads the E0 form of the AT@QRC command from an action choice and a list of data IDs.
 * State is kept in list_dataids. It is filled with E0 defaults on construction and reset, replaced
 * by the data ID dialog on confirm, and rebuilt from a device reply in ParseCommand. The command
 * is five positional fields from Dic_Index_ControlObj, where field 4 is the action and field 5 is
 * the pipe-joined IDs, sent as AT@QRC=password,...FFFF$.
 */
using CommandUC.ChildForms;
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public partial class QRCE0 : UC
    {
        /// <summary>
        /// Holds the data IDs written into field 5, in list order; confirming the dialog replaces
        /// the reference.
        /// </summary>
        private List<int> list_dataids = new List<int>();
        public QRCE0()
        {
            InitializeComponent();
            // Field map for positions 1 to 5. Key 1 carries E0, key 4 binds CB_ACTION with label2,
            // and keys 2, 3 and 5 have no control. Its five keys set the loop length for building
            // and parsing.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj> { { 1,new ControlObj(null,null,"E0")},{2,new ControlObj(null,null)},{3,new ControlObj(null,null)},
                { 4,new ControlObj(CB_ACTION,
                    new List<Control>{label2},"1")},{ 5,new ControlObj(null,null)}};
            // A new dialog is created on every click, starting from the current list.
            BTN_EDIT.Click += BTN_EDIT_Click;
            Refresh_CommandContext();
            // Loads the E0 defaults after the base command refresh has run.
            GetUIReference();
        }
        private void GetUIReference()
        {
            // The helper receives an emptied list, and its returned text fills the Data IDs box.
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids,"E0",5);
        }
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            dataIDForm.ConfirmEvent += (List<int> new_list_dataids) =>
            {
                // The confirmed list becomes the control's state, used later by GetCommandContext
                // and the next dialog.
                list_dataids = new_list_dataids;
                string dataids = string.Empty, dataids_display = string.Empty;
                foreach (var item in list_dataids)
                {
                    dataids += item.ToString() + "|";
                    // Each ID is appended to both the wire string and a display string with its
                    // name; an ID absent from dic_id_data throws.
                    dataids_display += $"{item.ToString()} {UCStaticParams.dic_id_data[item]}{PublicHelpers.DataIdsDisplayTempSeparator()}";
                }
                if (dataids.EndsWith("|"))
                {
                    // Removes the last pipe, turning 4|9| into 4|9; with no IDs the field stays
                    // empty.
                    dataids = dataids.Substring(0, dataids.Length - 1);
                }
                if (dataids_display.EndsWith(","))
                {
                    dataids_display = dataids_display.Substring(0, dataids_display.Length - 1);
                }
                dataids_display = new PublicHelpers().GetDataIdsDisplayTemp(dataids_display);
                TB_DATAID.Text = dataids_display;
                string cmd_context = string.Empty;
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if ((i + 1) == 4)
                    {
                        // The Empty-No choice leaves field 4 blank rather than sending a code.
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
                // The result is stored in Command_Context rather than returned.
                Command_Context = $"AT@QRC={StaticPublicHelpers.GetDevicePassword()},{cmd_context}FFFF$";
            };
            dataIDForm.ShowDialog();
        }
        /// <summary>
        /// Builds the same five-field command from the current list and action box and returns it
        /// without storing.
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
            string[] strs = str.Split(',');
            try
            {
                bool valid = true;
                // The loop bounds depend on the shared parse offsets; position 1 corresponds to
                // the first element at StartIndexParseCommand.
                for (int i = PublicParams.StartIndexParseCommand; i < strs.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(); i++)
                {
                    if ((i - (PublicParams.StartIndexParseCommand - 1)) == 4)
                    {
                        if (strs[i] == string.Empty)
                        {
                            // A blank action in the reply selects the Empty-No item.
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else
                        {
                            if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strs[i]))
                            {
                                valid = false;
                            }
                        }
                    }
                    else
                    {
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strs[i]))
                        {
                            // Parsing keeps going after a bad field; only the returned flag
                            // records it.
                            valid = false;
                        }
                    }
                }
                // The old IDs survive if the loop above throws, because clearing happens only
                // here.
                list_dataids.Clear();
                // Data IDs are read from element 9 plus IndexAdd and split on pipes; a blank
                // element means no IDs.
                if (!string.IsNullOrEmpty(strs[9 + PublicParams.IndexAdd]))
                {
                    string[] list_data = strs[9 + PublicParams.IndexAdd].Split('|');
                    foreach (var item in list_data)
                    {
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
                dataids_display = new PublicHelpers().GetDataIdsDisplayTemp(dataids_display);
                TB_DATAID.Text = dataids_display;
                return valid;
            }
            catch (Exception ex)
            {
                // Logs the raw reply and the exception, then reports failure; parse errors, lookup
                // errors and short replies all end here.
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");

                return false;
            }
        }
        public override void Refresh_Params()
        {
            // Cleared before the base reset and refilled by GetUIReference afterwards.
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
                    // The local dataids is empty, so the stored command carries a blank field 5
                    // while defaults are loaded afterwards.
                    cmd_context += dataids + ",";
                }
                else
                {
                    cmd_context += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            Command_Context = $"AT@QRC={StaticPublicHelpers.GetDevicePassword()},{cmd_context}FFFF$";
            // Reloads the default E0 IDs into the list and the box after the command text is
            // rebuilt.
            GetUIReference();
        }
        public override bool Check_Params_Valid()
        {
            // Always reports valid; no parameter checks are made.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);

        }

    }
}
