/*
 * Builds the terminal command that sets the 12H real-time location report and fills the screen
 * back in from a terminal reply. The dictionary built in the constructor maps field numbers 1 to 5
 * to control objects, and the command string is assembled by walking those numbers in order. The
 * action field comes from CB_ACTION, and the data ID field comes from list_dataids, which is
 * shared by the edit dialog, reply parsing and reset. GetCommandContext, the edit-dialog callback
 * and Refresh_Params each build the same "AT@QRC=password,fields...FFFF$" layout, so a change to
 * the field layout has to be made in all three.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// Real-time Location Report (12H) : 12
    /// </summary>
    public partial class QRC12 : UC
    {
        public QRC12()
        {
            InitializeComponent();
            // The keys must stay the contiguous numbers 1 to 5, because every builder loops i from
            // 0 to Keys.Count-1 and looks up key i+1. Field 4 is the only entry bound to a
            // control, and field 5 gets its text from list_dataids rather than from its entry.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                {1, new ControlObj(null, null,"12")},
                {2, new ControlObj(null, null,string.Empty)},
                {3, new ControlObj(null, null,string.Empty)},
                {4, new ControlObj(CB_ACTION, new List<Control>(){label2}, "1")},
                {5, new ControlObj(null, null,string.Empty)},
            };
            this.BTN_EDIT.Click += new System.EventHandler(this.BTN_EDIT_Click);
            // The command text is refreshed before the default data IDs are loaded, so it is built
            // from the control state before GetUIReference runs.
            this.Refresh_CommandContext();
            GetUIReference();
        }
        /// <summary>
        /// Holds the data IDs in the order the terminal will receive them. It is replaced by the
        /// edit dialog, rebuilt by ParseCommand and cleared by GetUIReference.
        /// </summary>
        private List<int> list_dataids = new List<int>();

        private void GetUIReference()
        {
            // The list is emptied before it is handed to GetDefaultDataIds with the report number
            // "12" and field 5, so defaults are never mixed with earlier selections.
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "12", 5);
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm datainfoForm = new DataIDForm(this, list_dataids);
            // The callback runs only when the dialog confirms. It replaces the list outright, so
            // cancelling leaves both the previous IDs and the previous command unchanged.
            datainfoForm.ConfirmEvent += delegate (List<int> new_list_dataids)
            {
                list_dataids = new_list_dataids;
                string dataIds = string.Empty;
                string displayText = string.Empty;
                foreach (int i in list_dataids)
                {
                    // With IDs 3 and 7 this builds "3|7|", and the trim below turns it into "3|7".
                    // An empty list leaves an empty field.
                    dataIds += i.ToString() + "|";
                    displayText += string.Format("{0} {1}{2}", i, UCStaticParams.dic_id_data[i], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                //Clear the last character "|"
                if (dataIds.EndsWith("|"))
                {
                    dataIds = dataIds.Substring(0, dataIds.Length - 1);
                }
                //Clear the last character ","
                if (displayText.EndsWith(","))
                {
                    // The trailing separator is removed only when it is a comma, so this depends
                    // on what DataIdsDisplayTempSeparator returns.
                    displayText = displayText.Substring(0, displayText.Length - 1);
                }
                displayText = new PublicHelpers().GetDataIdsDisplayTemp(displayText);

                TB_DATAID.Text = displayText;

                string Command_Line = string.Empty;

                //Re-generate Command
                for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
                {
                    //ACTION
                    if (i + 1 == 4)
                    {
                        // The "Empty-No" choice sends an empty action field, telling the terminal
                        // to leave its data IDs as they are. Any other choice sends the combo
                        // box's value.
                        if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            Command_Line += ",";
                        }
                        else
                        {
                            Command_Line += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                    }
                    //Data ID
                    else if (i + 1 == 5)
                    {
                        Command_Line += dataIds + ",";
                    }
                    else
                    {
                        Command_Line += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }

                // If fields 1 to 3 give "12", "" and "", action 0 with IDs "3|7" produces
                // "AT@QRC=pwd,12,,,0,3|7,FFFF$", where pwd is the device password.
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), Command_Line);
            };
            datainfoForm.ShowDialog();
        }

        #region ///////////////////////////////////////Shared Method////////////////////////////////////////////////////
        /// <summary>
        /// Obtain the command through the parameters provided by the user interface
        /// </summary>
        /// <returns></returns>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            // The pipe-joined ID string is built from list_dataids rather than from TB_DATAID, so
            // typed text in the box does not reach the command.
            string dataIds = string.Empty;
            foreach (int i in list_dataids)
            {
                dataIds += i.ToString() + "|";
            }
            //Clear the last character "|"
            if (dataIds.EndsWith("|"))
            {
                dataIds = dataIds.Substring(0, dataIds.Length - 1);
            }

            string Command_Line = string.Empty;

            //Re-generate Command
            for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
            {
                //ACTION
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        Command_Line += ",";
                    }
                    else
                    {
                        Command_Line += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                //Data ID
                else if (i + 1 == 5)
                {
                    Command_Line += dataIds + ",";
                }
                else
                {
                    Command_Line += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), Command_Line);
        }

        /// <summary>
        /// Parse the command response received from the terminal and update the parameters on the user interface
        /// </summary>
        /// <param name="str">Command reaponse</param>
        /// <returns>Is the parameter updated successfully</returns>
        public override bool ParseCommand(string str)
        {
            string[] st = str.Split(',');
            try
            {
                bool flag = true;

                #region Your parse process
                // Reply fields are mapped to field numbers by subtracting
                // StartIndexParseCommand-1, so the element at StartIndexParseCommand becomes field
                // 1. The loop stops short of the trailing elements whose count
                // GetStartIndexParseCommandLength returns.
                for (int i = PublicParams.StartIndexParseCommand; i < st.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    //ACTION
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action in the reply selects item 0, the "Empty-No" entry,
                        // instead of failing to parse.
                        if (st[i] == "")
                        {
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(st[i]))
                        {
                            // A field that fails to parse only clears the flag. Parsing goes on,
                            // so the remaining fields are still applied.
                            flag = false;
                        }
                    }
                    else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(st[i]))
                    {
                        flag = false;
                    }
                }

                // The data IDs are read from the fixed reply position 9 + IndexAdd, not from the
                // loop above. A non-numeric part makes int.Parse throw, and the catch then returns
                // false.
                list_dataids.Clear();
                if (!string.IsNullOrEmpty(st[9 + PublicParams.IndexAdd]))
                {
                    foreach (string s in st[9 + PublicParams.IndexAdd].Split('|'))
                    {
                        list_dataids.Add(int.Parse(s));
                    }
                }

                string displayText = string.Empty;
                foreach (int i in list_dataids)
                {
                    // An ID that is not a key in dic_id_data throws here and ends in the catch. By
                    // then list_dataids already holds the parsed IDs.
                    displayText += string.Format("{0} {1}{2}", i, UCStaticParams.dic_id_data[i], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                //Clear the last character ","
                if (displayText.EndsWith(","))
                {
                    displayText = displayText.Substring(0, displayText.Length - 1);
                }
                displayText = new PublicHelpers().GetDataIdsDisplayTemp(displayText);

                TB_DATAID.Text = displayText;
                #endregion
                return flag;
            }
            catch (Exception ex)
            {
                // Every exception is logged together with the raw reply and reported as a failed
                // parse rather than being rethrown.
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }
        }

        /// <summary>
        /// Reset all parameters
        /// </summary>
        public override void Refresh_Params()
        {
            // The text box is cleared first so the base reset starts from an empty ID display.
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();
            // During a reset the data ID field of the command is always empty, whatever
            // list_dataids holds.
            string dataIds = string.Empty;

            string Command_Line = string.Empty;

            //Re-generate Command
            for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
            {
                //ACTION
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        Command_Line += ",";
                    }
                    else
                    {
                        Command_Line += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                //Data ID
                else if (i + 1 == 5)
                {
                    Command_Line += dataIds + ",";
                }
                else
                {
                    Command_Line += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), Command_Line);

            // The default IDs are reloaded only after Command_Context has been built, so the
            // command keeps the empty ID field until the user edits the IDs.
            GetUIReference();
        }

        /// <summary>
        /// Check the validity of all parameters before calling the GetCommandContext() method
        /// </summary>
        /// <returns></returns>
        public override bool Check_Params_Valid()
        {
            // No check is made, so GetCommandContext always proceeds, even with an empty action
            // and no data IDs.
            return true;
        }

        /// <summary>
        /// Update all reference information
        /// </summary>
        /// <param name="Args">Use to generate Last,Total and Limit string</param>
        public override void Update_UI_Reference(object[] args)
        {
            // No report-specific references exist, so the base handling is used unchanged.
            base.Update_UI_Reference(args);
        }
        #endregion
    }
}
