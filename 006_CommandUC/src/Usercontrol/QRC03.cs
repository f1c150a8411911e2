/*
 * Edits the QRC command for report 03 and parses device replies back into the controls. The
 * command string "AT@QRC=password,fields,FFFF$" is built from a fixed report number, the mode and
 * action combo boxes, and a dialog-edited list of data IDs. Dic_Index_ControlObj maps field
 * positions 1 to 5 to controls. The confirm handler, GetCommandContext and Refresh_Params each
 * walk it in key order. list_dataids is the state shared by the dialog, the parser, the builders
 * and the default loader.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommandUC.ChildForms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public partial class QRC03 : UC
    {
        /// <summary>
        /// Integer data IDs for field 5, sent joined with '|'. The dialog replaces it, ParseCommand
        /// refills it and GetUIReference resets it to defaults.
        /// </summary>
        List<int> list_dataids = new List<int>();
        /// <summary>
        /// Read once in the constructor. When false, mode entries beginning with "11-" are taken
        /// out of the mode box.
        /// </summary>
        bool isShowP3_11 = true;
        public QRC03()
        {
            InitializeComponent();
            isShowP3_11 = FieldsHelper.IsShow_QRC_Greater_Equal_P3_11();

            // Slots in command order. Slot 1 is given "03", while slots 2 and 5 have no control,
            // and slot 5 is written from list_dataids. The mode and action slots get "0" and "1".
            // Keys must be 1 to 5 with no gap, since the builders index them as loop index plus
            // one.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>() {
                { 1 ,new ControlObj(null,null,"03")},
                { 2 ,new ControlObj(null,null,string.Empty)},
                { 3 ,new ControlObj(CB_MODE, new List<Control> { label6}, "0")},
                { 4 ,new ControlObj(CB_ACTION, new List<Control> { label2}, "1")},
                { 5 ,new ControlObj(null,null,string.Empty)},
            };

            // Attached once, so a click opens a single dialog.
            BTN_EDIT.Click += BTN_EDIT_Click;

            Refresh_CommandContext();
            GetUIReference();
        }


        void GetUIReference()
        {
            // Emptied before GetDefaultDataIds is called with "03" and 5, so calls from both the
            // constructor and Refresh_Params start from an empty list. The returned text goes into
            // the box.
            list_dataids.Clear();
            this.TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "03", 5);

            try
            {
                // The filter runs only when isShowP3_11 is false. Exceptions inside it are
                // ignored, leaving whatever mode entries remain.
                if (!isShowP3_11 && this.CB_MODE.Items.Count > 0)
                {
                    foreach (string el in this.CB_MODE.Items)
                    {
                        if (el.StartsWith("11-"))
                        {
                            this.CB_MODE.Items.Remove(el);
                        }
                    }
                }
            }
            catch (Exception ex) { }
        }


        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // Each click builds a fresh dialog seeded with the current list. The confirm handler
            // belongs to that instance only.
            DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            dataIDForm.ConfirmEvent += (List<int> new_list_dataids) =>
            {
                // The dialog's list becomes the new field, used by later builds and by the next
                // dialog.
                this.list_dataids = new_list_dataids;
                string dataids = string.Empty;
                string str_dataid = string.Empty;
                foreach (int item in this.list_dataids)
                {
                    // IDs 5 and 12 give "5|12|" here and "5|12" after the trim below. The display
                    // text pairs each ID with its dic_id_data text and the separator.
                    dataids += item.ToString() + "|";
                    str_dataid += string.Format("{0} {1}{2}", item.ToString(), UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (dataids.EndsWith("|"))
                {
                    dataids = dataids.Substring(0, dataids.Length - 1);
                }
                // Only a trailing comma is removed, so this depends on the separator ending with
                // one.
                if (str_dataid.EndsWith(","))
                {
                    str_dataid = str_dataid.Substring(0, str_dataid.Length - 1);
                }
                //↓處理displayTemp顯示問題
                str_dataid = new PublicHelpers().GetDataIdsDisplayTemp(str_dataid);

                TB_DATAID.Text = str_dataid;

                // Rebuilds the command right away so Command_Context carries the confirmed IDs.
                string command_context = string.Empty;
                for (int index = 0; index < this.Dic_Index_ControlObj.Keys.Count; index++)
                {
                    if (index + 1 == 4)
                    {
                        // An action text containing "Empty-No" sends field 4 empty, leaving only
                        // its comma.
                        if (this.Dic_Index_ControlObj[index + 1].control.Text.Contains("Empty-No"))
                        {
                            command_context += ",";
                        }
                        else
                        {
                            command_context += this.Dic_Index_ControlObj[index + 1].Get_Control_Value() + ",";
                        }
                    }
                    else if (index + 1 == 5)
                    {
                        command_context += dataids + ",";
                    }
                    else
                    {
                        command_context += this.Dic_Index_ControlObj[index + 1].Get_Control_Value() + ",";
                    }
                }
                // If slots 1 and 2 return "03" and "", mode is "0", action is "1" and the IDs are
                // 5|12, this gives "AT@QRC=pw,03,,0,1,5|12,FFFF$". Here pw is the device password,
                // and the trailing comma of field 5 precedes "FFFF$".
                this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), command_context);
            };
            // Modal, so this method returns only after the dialog closes; the handler runs only on
            // ConfirmEvent.
            dataIDForm.ShowDialog();
        }

        /// <summary>
        /// Builds the command from the current state without touching the UI. With no IDs, field 5
        /// is blank: "...,0,1,,FFFF$".
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string dataids = string.Empty;
            foreach (int item in this.list_dataids)
            {
                dataids += item.ToString() + "|";
            }
            if (dataids.EndsWith("|"))
            {
                dataids = dataids.Substring(0, dataids.Length - 1);
            }

            string command_context = string.Empty;
            for (int index = 0; index < this.Dic_Index_ControlObj.Keys.Count; index++)
            {
                if (index + 1 == 4)
                {
                    if (this.Dic_Index_ControlObj[index + 1].control.Text.Contains("Empty-No"))
                    {
                        command_context += ",";
                    }
                    else
                    {
                        command_context += this.Dic_Index_ControlObj[index + 1].Get_Control_Value() + ",";
                    }
                }
                else if (index + 1 == 5)
                {
                    command_context += dataids + ",";
                }
                else
                {
                    command_context += this.Dic_Index_ControlObj[index + 1].Get_Control_Value() + ",";
                }
            }
            
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC",StaticPublicHelpers.GetDevicePassword(false), command_context);
        }

        public override bool ParseCommand(string str)
        {
            // Reply fields map to slots by index - (StartIndexParseCommand - 1). The loop stops
            // StartIndexParseCommandLength fields before the end.
            string[] strAry = str.Split(new char[] { ',' });
            try
            {
                bool isRight = true;

                //解析
                for (int index = PublicParams.StartIndexParseCommand; index < strAry.Length - PublicParams.StartIndexParseCommandLength; index++)
                {
                    if (index - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action field selects item 0, "Empty-No", matching the empty
                        // field the builders send for it.
                        if (strAry[index] == "")
                        {
                            this.CB_ACTION.SelectedIndex = 0;
                        }
                        else
                        {
                            if (!this.Dic_Index_ControlObj[index - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strAry[index]))
                            {
                                isRight = false;
                            }
                        }
                    }
                    else
                    {
                        // A failed slot only makes the result false; the remaining fields are
                        // still parsed.
                        if (!this.Dic_Index_ControlObj[index - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strAry[index]))
                        {
                            isRight = false;
                        }
                    }
                }

                this.list_dataids.Clear();
                // Data IDs come from the fixed position 9 + IndexAdd, split on '|'; "5|12" becomes
                // [5, 12].
                if (!string.IsNullOrEmpty(strAry[9 + PublicParams.IndexAdd]))
                {
                    string[] gg = strAry[9 + PublicParams.IndexAdd].Split(new char[] { '|' });
                    foreach (string item in gg)
                    {
                        // Non-numeric text makes int.Parse throw. The catch then returns false,
                        // though controls parsed before it keep their new values.
                        this.list_dataids.Add(int.Parse(item));
                    }
                }

                string str_dataid = string.Empty;
                foreach (var item in this.list_dataids)
                {
                    str_dataid += string.Format("{0} {1}{2}", item.ToString(), UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (str_dataid.EndsWith(","))
                {
                    str_dataid = str_dataid.Substring(0, str_dataid.Length - 1);
                }
                //↓處理displayTemp顯示問題
                str_dataid = new PublicHelpers().GetDataIdsDisplayTemp(str_dataid);
                this.TB_DATAID.Text = str_dataid;

                return isRight;
            }
            catch (Exception ex)
            {
                // Logs the raw reply with the exception under "MT".
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            // Emptied before the base reset; GetUIReference below fills it again.
            this.TB_DATAID.Text = string.Empty;

            base.Refresh_Params();

            // dataids is never filled here, so this Command_Context has an empty field 5. The
            // default IDs reach list_dataids only in the GetUIReference call below, and
            // GetCommandContext picks them up later.
            string dataids = string.Empty;
            string command_context = string.Empty;
            for (int index = 0; index < this.Dic_Index_ControlObj.Keys.Count; index++)
            {
                if (index + 1 == 4)
                {
                    if (this.Dic_Index_ControlObj[index + 1].control.Text.Contains("Empty-No"))
                    {
                        command_context += ",";
                    }
                    else
                    {
                        command_context += this.Dic_Index_ControlObj[index + 1].Get_Control_Value() + ",";
                    }
                }
                else if (index + 1 == 5)
                {
                    command_context += dataids + ",";
                }
                else
                {
                    command_context += this.Dic_Index_ControlObj[index + 1].Get_Control_Value() + ",";
                }
            }

            this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), command_context);

            GetUIReference();
        }

        public override bool Check_Params_Valid()
        {
            // Always accepts the current values; nothing is checked.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
