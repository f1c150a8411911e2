/*
 * Edits the settings of the QRC command for report 88, and converts them to and from the device
 * command text. Five numbered entries in Dic_Index_ControlObj describe the fields, and only field
 * 4 is tied to a control, the action combo box. The list of data IDs is held in list_dataids and
 * shown in TB_DATAID. GetCommandContext, the edit dialog's confirm handler and Refresh_Params each
 * build the same comma-separated body. ParseCommand does the reverse, filling the combo box,
 * list_dataids and the textbox from a device reply.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using SharedClass;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class QRC88 : UC
    {
        /// <summary>
        /// Ordered data IDs shared by the builders; ParseCommand, GetUIReference and the dialog's
        /// confirm handler replace its contents.
        /// </summary>
        List<int> list_dataids = new List<int>();

        public QRC88()
        {
            InitializeComponent();

            // CB_ACTION and label2 must already exist, hence after InitializeComponent. The
            // builder loops assume keys 1 to 5 with no gaps, because they index
            // Dic_Index_ControlObj[i + 1].
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                {1,new ControlObj(null,null, "88")},
                {2,new ControlObj(null,null, string.Empty)},
                {3,new ControlObj(null,null, string.Empty)},
                {4,new ControlObj(CB_ACTION, new List<Control>(){ label2}, string.Empty)},
                {5,new ControlObj(null,null,string.Empty)},
            };

            BTN_EDIT.Click += BTN_EDIT_Click;

            Refresh_CommandContext();
            // Default data IDs are loaded after Refresh_CommandContext has run.
            GetUIReference();
        }


        private void GetUIReference()
        {
            // Emptied so the helper receives a blank list; its returned text goes straight into
            // TB_DATAID.
            list_dataids.Clear();

            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "88", 5);
        }


        #region Event handler
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // The dialog gets the current selection; list_dataids and Command_Context change only
            // when ConfirmEvent fires.
            DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            dataIDForm.ConfirmEvent += new DataIDForm.ConfirmEventHandler(delegate (List<int> new_list_dataids)
            {
                // The field now points at the dialog's list object rather than a copy.
                list_dataids = new_list_dataids;
                string dataIdFieldValue = string.Empty;
                string dataIDs = string.Empty;

                foreach (var item in list_dataids)
                {
                    // The IDs are joined with '|' for the command, and shown as 'ID name' pairs
                    // from dic_id_data with the display separator.
                    dataIdFieldValue += item.ToString() + "|";
                    dataIDs += $"{item} {UCStaticParams.dic_id_data[item]}{PublicHelpers.DataIdsDisplayTempSeparator()}";
                }

                if (dataIdFieldValue.EndsWith("|"))
                {
                    dataIdFieldValue = dataIdFieldValue.Substring(0, dataIdFieldValue.Length - 1);
                }
                // Takes effect only if the display separator ends the string with a comma.
                if (dataIDs.EndsWith(","))
                {
                    dataIDs = dataIDs.Substring(0, dataIDs.Length - 1);
                }
                dataIDs = new PublicHelpers().GetDataIdsDisplayTemp(dataIDs);
                TB_DATAID.Text = dataIDs;

                string context = string.Empty;
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    // Field 4 becomes an empty field when the Empty-No item is shown, otherwise
                    // the combo box value.
                    if (i + 1 == 4)
                    {
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            context += ",";
                        }
                        else
                        {
                            context += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        // For example, IDs 12 and 40 give '12|40,', and with fields 1 to 4
                        // yielding 88, empty, empty and Empty-No the body reads '88,,,,12|40,'.
                        context += dataIdFieldValue + ",";
                    }
                    else
                    {
                        context += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }

                Command_Context = $"AT@{"QRC"}={StaticPublicHelpers.GetDevicePassword(false)},{context}FFFF$";
            });
            dataIDForm.ShowDialog();
        }
        #endregion

        public override string GetCommandContext(object sender, EventArgs e)
        {
            // Recomputed from list_dataids on every call; with no IDs, field 5 is empty.
            string dataIdFieldValue = string.Empty;
            foreach (var item in list_dataids)
            {
                dataIdFieldValue += item.ToString() + "|";
            }
            if (dataIdFieldValue.EndsWith("|"))
            {
                dataIdFieldValue = dataIdFieldValue.Substring(0, dataIdFieldValue.Length - 1);
            }

            string context = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        context += ",";
                    }
                    else
                    {
                        context += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    context += dataIdFieldValue + ",";
                }
                else
                {
                    context += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            // Produces AT@QRC=<password>,<five comma-terminated fields>FFFF$.
            return $"AT@{"QRC"}={StaticPublicHelpers.GetDevicePassword(false)},{context}FFFF$";
        }

        public override bool ParseCommand(string str)
        {
            string[] strs = str.Split(',');
            try
            {
                bool flag = true;
                // Reply position StartIndexParseCommand maps to field 1 through i -
                // (StartIndexParseCommand - 1). Every field is tried even after one fails, and a
                // failure only clears flag.
                for (int i = PublicParams.StartIndexParseCommand; i < strs.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action selects index 0, the Empty-No item.
                        if (strs[i] == "")
                        {
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strs[i]))
                        {
                            flag = false;
                        }
                    }
                    else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strs[i]))
                    {
                        flag = false;
                    }
                }

                list_dataids.Clear();
                // The data IDs come from position 9 plus IndexAdd; if the reply has fewer
                // elements, the indexing throws into the catch.
                if (!string.IsNullOrEmpty(strs[9 + PublicParams.IndexAdd]))
                {
                    string[] arr = strs[9 + PublicParams.IndexAdd].Split('|');
                    foreach (var item in arr)
                    {
                        // A non-numeric item makes int.Parse throw, leaving the IDs parsed so far
                        // in the list.
                        list_dataids.Add(int.Parse(item));
                    }
                }

                string dataIDs = string.Empty;
                foreach (var item in list_dataids)
                {
                    dataIDs += $"{item} {UCStaticParams.dic_id_data[item]}{PublicHelpers.DataIdsDisplayTempSeparator()}";
                }
                if (dataIDs.EndsWith(","))
                {
                    dataIDs = dataIDs.Substring(0, dataIDs.Length - 1);
                }
                dataIDs = new PublicHelpers().GetDataIdsDisplayTemp(dataIDs);
                TB_DATAID.Text = dataIDs;

                return flag;
            }
            catch (Exception ex)
            {
                // The raw reply and exception are logged, and the parse reports failure.
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");

                return false;
            }
        }


        public override void Refresh_Params()
        {
            // Emptied before the base reset, then refilled by GetUIReference at the end.
            TB_DATAID.Text = string.Empty;

            base.Refresh_Params();

            // Command_Context is built with an empty data ID field, and the defaults loaded
            // afterwards appear only in list_dataids and the textbox.
            string dataIdFieldValue = string.Empty;

            string context = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        context += ",";
                    }
                    else
                    {
                        context += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    context += dataIdFieldValue + ",";
                }
                else
                {
                    context += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            Command_Context = $"AT@{"QRC"}={StaticPublicHelpers.GetDevicePassword(false)},{context}FFFF$";

            GetUIReference();
        }

        public override bool Check_Params_Valid()
        {
            // Always reports valid, with no checks on the action or the data IDs.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
