/*
 * Edits the QRC command for report 01 and parses replies back into the controls. The command
 * string has the form "AT@QRC=password,fields,FFFF$", built from a fixed report number, the mode
 * and action combo boxes, and a list of data IDs picked in a dialog. Dic_Index_ControlObj maps
 * field positions 1 to 5 to their controls. The edit dialog's confirm handler, GetCommandContext
 * and Refresh_Params each walk it in key order. list_dataids is the shared state that carries data
 * IDs between the dialog, the parser, the builders and GetUIReference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommandUC.ChildForms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public partial class QRC01 : UC
    {
        /// <summary>
        /// Data IDs for field 5, kept as integers and joined with '|' when a command is built. The
        /// dialog replaces it, ParseCommand refills it and GetUIReference resets it.
        /// </summary>
        List<int> list_dataids = new List<int>();
        /// <summary>
        /// Set once in the constructor from FieldsHelper. When false, GetUIReference drops mode
        /// entries that start with "11-".
        /// </summary>
        bool isShowP3_11 = true;
        public QRC01()
        {
            InitializeComponent();
            isShowP3_11 = FieldsHelper.IsShow_QRC_Greater_Equal_P3_11();

            // Field slots in command order. Slots 1, 2 and 5 have no control; slot 1 is given
            // "01", and slot 5 is filled from list_dataids rather than through its ControlObj.
            // Keys must run 1 to 5 with no gap, because every builder and the parser look them up
            // as a loop index plus an offset.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>() {
                { 1 ,new ControlObj(null,null,"01")},
                { 2 ,new ControlObj(null,null,string.Empty)},
                { 3 ,new ControlObj(CB_MODE, new List<Control> { label6}, "1")},
                { 4 ,new ControlObj(CB_ACTION, new List<Control> { label2}, "0")},
                { 5 ,new ControlObj(null,null,string.Empty)},
            };

            // Subscribed once here, so each click opens exactly one dialog.
            BTN_EDIT.Click += BTN_EDIT_Click;

            Refresh_CommandContext();
            GetUIReference();
        }


        void GetUIReference()
        {
            // Cleared first so that repeated calls from the constructor and Refresh_Params do not
            // stack entries. The list is then handed to GetDefaultDataIds with "01" and 5, and the
            // returned text fills the box.
            list_dataids.Clear();
            this.TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "01", 5);

            try
            {
                // The "11-" mode entries are removed only when isShowP3_11 is false. Any exception
                // in this block is ignored, so the box keeps whatever entries remain.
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
            // A new dialog is built on every click from the current list. The confirm handler is
            // attached to that one instance, so handlers do not pile up across clicks.
            DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            dataIDForm.ConfirmEvent += (List<int> new_list_dataids) =>
            {
                // The dialog's list replaces the field outright, so later command builds and later
                // dialogs start from it.
                this.list_dataids = new_list_dataids;
                string dataids = string.Empty;
                string str_dataid = string.Empty;
                foreach (int item in this.list_dataids)
                {
                    // For IDs 3 and 7 this builds "3|7|", which is trimmed to "3|7" below. Each
                    // display entry is the ID, a space, its text from dic_id_data, then the
                    // separator.
                    dataids += item.ToString() + "|";

                    //↓處理displayTemp顯示問題
                    str_dataid += string.Format("{0} {1}{2}", item.ToString(), UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (dataids.EndsWith("|"))
                {
                    dataids = dataids.Substring(0, dataids.Length - 1);
                }
                // Only a trailing comma is trimmed, so this step matters only when
                // DataIdsDisplayTempSeparator ends in one.
                if (str_dataid.EndsWith(","))
                {
                    str_dataid = str_dataid.Substring(0, str_dataid.Length - 1);
                }
                //↓處理displayTemp顯示問題
                str_dataid = new PublicHelpers().GetDataIdsDisplayTemp(str_dataid);

                TB_DATAID.Text = str_dataid;

                // Runs the same field walk as GetCommandContext, so Command_Context reflects the
                // new IDs as soon as the dialog confirms.
                string command_context = string.Empty;
                for (int index = 0; index < this.Dic_Index_ControlObj.Keys.Count; index++)
                {
                    if (index + 1 == 4)
                    {
                        // When the action text contains "Empty-No", field 4 is sent empty, leaving
                        // only its comma.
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
                // Suppose slots 1 and 2 return "01" and "", mode is "1", action is "0" and the IDs
                // are 3|7. The result is "AT@QRC=pw,01,,1,0,3|7,FFFF$", where pw is the device
                // password. Every field ends in a comma, so the last one sits right before
                // "FFFF$".
                this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), command_context);
            };
            // ShowDialog blocks until the dialog closes; the handler above runs only if the dialog
            // raises ConfirmEvent.
            dataIDForm.ShowDialog();
        }

        /// <summary>
        /// Builds the command from the current controls and list without changing the UI. An empty
        /// list leaves field 5 blank, giving "...,1,0,,FFFF$".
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

            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), command_context);
        }

        public override bool ParseCommand(string str)
        {
            // Reply fields map to slots by index - (StartIndexParseCommand - 1), so the field at
            // StartIndexParseCommand lands on slot 1.
            string[] strAry = str.Split(new char[] { ',' });
            try
            {
                bool isRight = true;

                //解析
                for (int index = PublicParams.StartIndexParseCommand; index < strAry.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); index++)
                {
                    if (index - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action field selects entry 0, the "Empty-No" item. This mirrors
                        // how the builders send that choice as an empty field.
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
                        // A slot that fails to parse makes the result false, but parsing continues
                        // through the remaining fields.
                        if (!this.Dic_Index_ControlObj[index - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strAry[index]))
                        {
                            isRight = false;
                        }
                    }
                }

                this.list_dataids.Clear();
                // Data IDs are read from the fixed position 9 + IndexAdd rather than through the
                // slot loop; for example "3|7" becomes [3, 7].
                if (!string.IsNullOrEmpty(strAry[9 + PublicParams.IndexAdd]))
                {
                    string[] gg = strAry[9 + PublicParams.IndexAdd].Split(new char[] { '|' });
                    foreach (string item in gg)
                    {
                        // int.Parse throws on non-numeric text. The catch below then returns
                        // false, after earlier controls have already been updated.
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
                // The raw reply and the exception text are written to the error log under "MT".
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            // Cleared before the base reset; GetUIReference at the end refills it with defaults.
            this.TB_DATAID.Text = string.Empty;

            base.Refresh_Params();

            // dataids stays empty here, so this Command_Context has a blank field 5.
            // GetUIReference loads default IDs into list_dataids only afterward, and a later
            // GetCommandContext call includes them.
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
            // No checks are made; every combination of control values is accepted.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }



}
