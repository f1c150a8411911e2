/*
 * Edits the 55H report settings as an AT@QRC command string and reads them back from a device
 * reply. A five-entry map ties command fields to controls. The data-ID field has no control and
 * comes from list_dataids, which the picker dialog, ParseCommand and GetUIReference each replace
 * or refill. The picker handler, GetCommandContext and Refresh_Params build the string with the
 * same loop, and ParseCommand walks the reply fields into the map's controls.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace CommandUC.Usercontrol
{
    public partial class QRC2E : UC
    {
        /// <summary>
        /// InitializeComponent runs first because the map references the controls it creates. The
        /// map must exist before Refresh_CommandContext runs, and GetUIReference then loads the
        /// default data IDs.
        /// </summary>
        public QRC2E()
        {
            InitializeComponent();
            // Keys must stay 1 to 5 with no gap, because every builder loops i from 0 to Count-1
            // and indexes key i+1.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                {1, new ControlObj(null, null, "2E")},
                {2, new ControlObj(null, null, string.Empty)},
                {3, new ControlObj(CB_MODE, new List<Control> { label2 }, "1")},
                {4, new ControlObj(CB_ACTION, new List<Control> {label3 }, "1")},
                {5, new ControlObj(null, null, string.Empty)},
            };
            this.BTN_EDIT.Click += BTN_EDIT_Click;

            Refresh_CommandContext();
            GetUIReference();
        }
        /// <summary>
        /// After a confirmed pick this refers to the dialog's list, so later clears act on that
        /// list.
        /// </summary>
        List<int> list_dataids = new List<int>();
        private void GetUIReference()
        {
            // The helper gets an empty list for report "2E", and its result becomes the text box
            // content.
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "2E", 5);
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            dataIDForm.ConfirmEvent += new DataIDForm.ConfirmEventHandler(delegate (List<int> new_list_dataids)
            {
                list_dataids = new_list_dataids;

                string dataids = string.Empty;
                string dataids_display = string.Empty;
                // Each ID goes into the command joined by "|" (IDs 3 and 7 give "3|7") and into
                // the display text with its name from UCStaticParams.dic_id_data, so an ID missing
                // from that dictionary throws.
                foreach (var item in list_dataids)
                {
                    dataids += item.ToString() + "|";
                    dataids_display += $"{item} {UCStaticParams.dic_id_data[item]}{PublicHelpers.DataIdsDisplayTempSeparator()}";
                }
                if (dataids.EndsWith("|"))
                {
                    dataids = dataids.Substring(0, dataids.Length - 1);
                }

                // Trims only if the separator leaves a comma at the end; with no IDs both strings
                // stay empty.
                if (dataids_display.EndsWith(","))
                {
                    dataids_display = dataids_display.Substring(0, dataids_display.Length - 1);

                }
                dataids_display = new PublicHelpers().GetDataIdsDisplayTemp(dataids_display);
                this.TB_DATAID.Text = dataids_display;

                string Command_Context_Params = string.Empty;
                // Each field gets a trailing comma. With field values A, B, C, the "Empty-No"
                // action and IDs "3|7", the command is "AT@QRC=pw,A,B,C,,3|7,FFFF$", where pw is
                // the device password.
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        // The first action item yields an empty field instead of a value.
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            Command_Context_Params += ",";
                        }
                        else
                        {
                            Command_Context_Params += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        Command_Context_Params += dataids + ",";
                    }
                    else
                    {
                        Command_Context_Params += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }

                Command_Context = $"AT@QRC={StaticPublicHelpers.GetDevicePassword(false)},{Command_Context_Params}FFFF$";
            });
            dataIDForm.ShowDialog();
        }

        /// <summary>
        /// Uses the same layout as the picker, but reads the current state and leaves the text box
        /// untouched.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string dataids = string.Empty;
            foreach (var item in this.list_dataids)
            {
                dataids += item.ToString() + "|";
            }
            if (dataids.EndsWith("|"))
            {
                dataids = dataids.Substring(0, dataids.Length - 1);
            }

            string Command_Context_Params = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        Command_Context_Params += ",";
                    }
                    else
                    {
                        Command_Context_Params += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    Command_Context_Params += dataids + ",";
                }
                else
                {
                    Command_Context_Params += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            return $"AT@QRC={StaticPublicHelpers.GetDevicePassword(false)},{Command_Context_Params}FFFF$";
        }

        /// <summary>
        /// Reply field i maps to key i - (StartIndexParseCommand - 1), so the first parsed field
        /// lands on key 1; with a start index of 3, field 6 maps to key 4. Any exception is logged
        /// and returns false, and controls set before it keep their new values.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            string[] parseStringList = str.Split(',');
            try
            {
                bool parsedCorrect = true;

                for (int i = PublicParams.StartIndexParseCommand; i < parseStringList.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        //Cause priv command version is lie front，"" indicate single length command
                        if (parseStringList[i] == "")
                        {
                            // An empty action field selects item 0, the "Empty-No" entry, rather
                            // than going through Parse_Control_Value.
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(parseStringList[i]))
                        {
                            parsedCorrect = false;
                        }
                    }
                    else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(parseStringList[i]))
                    {
                        parsedCorrect = false;
                    }
                }

                list_dataids.Clear();
                // The IDs are read from position 9 + IndexAdd, not from the loop, and an empty
                // field leaves the list empty.
                if (!String.IsNullOrEmpty(parseStringList[9 + PublicParams.IndexAdd]))
                {
                    string[] list_str_dataids = parseStringList[9 + PublicParams.IndexAdd].Split('|');
                    foreach (var item in list_str_dataids)
                    {
                        // A piece that is not a whole number, as in "3|x", throws and ends in the
                        // catch.
                        list_dataids.Add(int.Parse(item));
                    }
                }

                string dataids_display = string.Empty;
                foreach (var item in list_dataids)
                {
                    dataids_display += $"{item} {UCStaticParams.dic_id_data[item]}{PublicHelpers.DataIdsDisplayTempSeparator()}";
                }
                if (dataids_display.EndsWith(","))
                {
                    dataids_display = dataids_display.Substring(0, dataids_display.Length - 1);
                }
                dataids_display = new PublicHelpers().GetDataIdsDisplayTemp(dataids_display);
                this.TB_DATAID.Text = dataids_display;

                // False means Parse_Control_Value rejected at least one field; the data IDs are
                // still applied.
                return parsedCorrect;
            }
            catch (Exception exp)
            {
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + exp.ToString(), "MT");
                return false;
            }
        }

        /// <summary>
        /// The stored command has an empty data-ID field because it is built before GetUIReference
        /// reloads the defaults into list_dataids and the text box.
        /// </summary>
        public override void Refresh_Params()
        {
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();

            string dataids = string.Empty;

            string Command_Context_Params = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        Command_Context_Params += ",";
                    }
                    else
                    {
                        Command_Context_Params += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    Command_Context_Params += dataids + ",";
                }
                else
                {
                    Command_Context_Params += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            Command_Context = $"AT@QRC={StaticPublicHelpers.GetDevicePassword(false)},{Command_Context_Params}FFFF$";

            GetUIReference();
        }

        /// <summary>
        /// Always valid; nothing is checked.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
