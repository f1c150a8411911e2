/*
 * Edits the settings of the QRC command for report 86, and converts them to and from the device
 * command text. Dic_Index_ControlObj maps field numbers 1 to 5 to controls, and only field 4 is
 * bound to a control, the action combo box. The data ID field is kept in list_dataids rather than
 * in a control. GetCommandContext, the edit dialog's confirm handler and Refresh_Params each build
 * the same comma-separated body, and ParseCommand reads a device reply back into the combo box,
 * list_dataids and TB_DATAID.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using SharedClass;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class QRC86 : UC
    {
        /// <summary>
        /// Holds the selected data IDs in order. The dialog's confirm handler replaces it, and
        /// ParseCommand and GetUIReference refill it.
        /// </summary>
        List<int> list_dataids = new List<int>();

        public QRC86()
        {
            InitializeComponent();

            // Runs after InitializeComponent because it stores CB_ACTION and label2. Keys must
            // stay 1 to 5 with no gaps, since every builder loop reads Dic_Index_ControlObj[i + 1]
            // for i from 0 to Count - 1.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                {1,new ControlObj(null,null, "86")},
                {2,new ControlObj(null,null, string.Empty)},
                {3,new ControlObj(null,null, string.Empty)},
                {4,new ControlObj(CB_ACTION, new List<Control>(){ label2}, "1")},
                {5,new ControlObj(null,null,string.Empty)},
            };

            BTN_EDIT.Click += BTN_EDIT_Click;

            Refresh_CommandContext();
            // Loads the default data IDs only after the command context has been refreshed.
            GetUIReference();
        }


        private void GetUIReference()
        {
            // Cleared first so the helper starts from an empty list; its return value becomes the
            // textbox text.
            list_dataids.Clear();

            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "86", 5);
        }


        #region Event handler
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // The dialog receives the current list, and nothing changes unless its ConfirmEvent
            // fires.
            DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            dataIDForm.ConfirmEvent += new DataIDForm.ConfirmEventHandler(delegate (List<int> new_list_dataids)
            {
                // Replaces the list reference with the dialog's list instead of copying into the
                // old one.
                list_dataids = new_list_dataids;
                string dataIdFieldValue = string.Empty;
                string dataIDs = string.Empty;

                foreach (var item in list_dataids)
                {
                    // The field value joins the IDs with '|', while the display pairs each ID with
                    // its dic_id_data entry and the display separator.
                    dataIdFieldValue += item.ToString() + "|";
                    dataIDs += $"{item} {UCStaticParams.dic_id_data[item]}{PublicHelpers.DataIdsDisplayTempSeparator()}";
                }

                if (dataIdFieldValue.EndsWith("|"))
                {
                    dataIdFieldValue = dataIdFieldValue.Substring(0, dataIdFieldValue.Length - 1);
                }
                // This trims only when the display separator leaves a trailing comma.
                if (dataIDs.EndsWith(","))
                {
                    dataIDs = dataIDs.Substring(0, dataIDs.Length - 1);
                }
                dataIDs = new PublicHelpers().GetDataIdsDisplayTemp(dataIDs);
                TB_DATAID.Text = dataIDs;

                string context = string.Empty;
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    // Field 4 is the action; an Empty-No selection sends an empty field.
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
                        // For IDs 3 and 7, field 5 is '3|7,'. If fields 1 to 4 yield 86, empty,
                        // empty and Empty-No, the body is '86,,,,3|7,' before FFFF$.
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
            // Rebuilt from list_dataids on each call, so it follows the latest confirm or parse;
            // an empty list gives an empty field 5.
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

            // The result has the form AT@QRC=<password>,<five comma-terminated fields>FFFF$.
            return $"AT@{"QRC"}={StaticPublicHelpers.GetDevicePassword(false)},{context}FFFF$";
        }

        public override bool ParseCommand(string str)
        {
            string[] strs = str.Split(',');
            try
            {
                bool flag = true;
                // The field number is i - (StartIndexParseCommand - 1), so position
                // StartIndexParseCommand maps to field 1. A failing field clears flag without
                // stopping the loop.
                for (int i = PublicParams.StartIndexParseCommand; i < strs.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action in the reply selects the first combo item, the Empty-No
                        // entry.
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
                // Data IDs are read from the fixed position 9 plus IndexAdd; a reply too short for
                // it throws into the catch.
                if (!string.IsNullOrEmpty(strs[9 + PublicParams.IndexAdd]))
                {
                    string[] arr = strs[9 + PublicParams.IndexAdd].Split('|');
                    foreach (var item in arr)
                    {
                        // int.Parse throws on a non-numeric item, ending the parse with
                        // list_dataids partly filled.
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
                // Any exception is logged together with the raw reply and reported as a failed
                // parse.
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");

                return false;
            }
        }


        public override void Refresh_Params()
        {
            // Cleared before the base reset; GetUIReference refills it at the end.
            TB_DATAID.Text = string.Empty;

            base.Refresh_Params();

            // Field 5 stays empty here, so Command_Context carries no data IDs, even though
            // GetUIReference then loads defaults into list_dataids and the textbox.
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
            // No checks are made, so any action and data ID combination is accepted.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
