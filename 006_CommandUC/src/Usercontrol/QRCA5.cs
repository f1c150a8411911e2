/*
 * Builds and reads back the QRC command that sets up the A5 report from a mode combo, an action
 * combo and a list of data IDs. Dic_Index_ControlObj maps keys 1 to 5 to the command's field
 * positions after the password. The edit dialog's confirm handler, GetCommandContext and
 * Refresh_Params each walk those keys in order and join the values with commas into
 * "AT@QRC=<password>,<fields>FFFF$". list_dataids is the shared state: GetUIReference and
 * ParseCommand refill it, the edit dialog replaces it, and the builders turn it into the
 * '|'-joined fifth field, while TB_DATAID shows a readable form of it.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class QRCA5 : UC
    {
        /// <summary>
        /// InitializeComponent has to run before the map is built, because the entries hold
        /// CB_MODE, CB_ACTION and their labels, which are null until then.
        /// </summary>
        public QRCA5()
        {
            InitializeComponent();

            // Keys 1, 2 and 5 have no control; for key 5 the builders write the data ID list in
            // that slot instead of reading the entry.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1,new ControlObj(null,null,"A5") },
                { 2,new ControlObj(null,null,string.Empty) },
                { 3,new ControlObj(CB_MODE,new List<Control>{ label3 },"1") },
                { 4,new ControlObj(CB_ACTION,new List<Control>{ label2 },"1") },
                { 5,new ControlObj(null,null,string.Empty) },
            };

            // Subscribed once here, and each click then opens a new DataIDForm.
            BTN_EDIT.Click += BTN_EDIT_Click;
            Refresh_CommandContext();
            GetUIReference();
        }

        /// <summary>
        /// Data IDs for the fifth command field. The edit dialog replaces the whole list, and
        /// GetUIReference and ParseCommand clear it and fill it again.
        /// </summary>
        private List<int> list_dataids = new List<int>();
        private void GetUIReference()
        {
            // The list is cleared before the helper gets it with "A5" and 5, so no earlier
            // selection survives. The helper's returned string becomes the box text.
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "A5", 5);
        }
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current list, and nothing here changes unless it raises
            // ConfirmEvent.
            DataIDForm form = new DataIDForm(this, list_dataids);
            // Attached before ShowDialog, so the handler is in place while the modal dialog runs.
            form.ConfirmEvent += (List<int> new_list_dataids) =>
            {
                // The reference is replaced, not merged, so later GetCommandContext calls use
                // exactly the confirmed IDs.
                list_dataids = new_list_dataids;
                string tempStr_1 = string.Empty;
                string tempStr_2 = string.Empty;
                // One pass builds two strings: tempStr_1 is the command form and tempStr_2 the
                // display form. For IDs 3 and 7, tempStr_1 becomes "3|7|" and is trimmed to "3|7"
                // below.
                foreach (int item in list_dataids)
                {
                    tempStr_1 += item.ToString() + "|";
                    tempStr_2 += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item],
                        PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (tempStr_1.EndsWith("|"))
                {
                    tempStr_1 = tempStr_1.Substring(0, tempStr_1.Length - 1);
                }
                // Only a trailing comma is trimmed, so this applies only when the separator leaves
                // one at the end.
                if (tempStr_2.EndsWith(","))
                {
                    tempStr_2 = tempStr_2.Substring(0, tempStr_2.Length - 1);
                }
                tempStr_2 = new PublicHelpers().GetDataIdsDisplayTemp(tempStr_2);
                TB_DATAID.Text = tempStr_2;

                string command_temp = string.Empty;
                // The loop index starts at zero, so key i + 1 walks the fields 1 to 5 in order.
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        // Picking the "Empty-No" entry leaves the action field blank but still
                        // writes its comma, so the fields after it keep their positions.
                        if (!Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            command_temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                        else
                        {
                            command_temp += ",";
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        // Key 5 takes the '|'-joined list, so with IDs 3 and 7 the fields end in
                        // "3|7,".
                        command_temp += tempStr_1 + ",";
                    }
                    else
                    {
                        command_temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                // The field string already ends with a comma, so the result ends like
                // "...,3|7,FFFF$".
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), command_temp);
            };
            form.ShowDialog();
        }

        /// <summary>
        /// Builds the command from the current controls and list_dataids without changing any
        /// state. The steps are the same as the confirm handler's, except that no display text is
        /// made.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            // An empty list gives an empty fifth field, so all five comma-ended fields are still
            // present.
            string tempStr = string.Empty;
            foreach (int item in list_dataids)
            {
                tempStr += item.ToString() + "|";
            }
            if (tempStr.EndsWith("|"))
            {
                tempStr = tempStr.Substring(0, tempStr.Length - 1);
            }

            string command_temp = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (!Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        command_temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                    else
                    {
                        command_temp += ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    command_temp += tempStr + ",";
                }
                else
                {
                    command_temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), command_temp);
        }

        public override bool ParseCommand(string str)
        {
            // The string is split on commas only, so the '|'-joined ID list stays in one element.
            string[] splitStr = str.Split(',');
            try
            {
                bool result = true;
                // Element i maps to key i - (StartIndexParseCommand - 1), so the element at
                // StartIndexParseCommand fills key 1. The upper bound drops the trailing elements
                // counted by GetStartIndexParseCommandLength.
                for (int i = PublicParams.StartIndexParseCommand; i < splitStr.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(string.Empty); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // A blank action selects item 0, the "Empty-No" entry, which the builders
                        // turn back into a blank field.
                        if (splitStr[i] == "")
                        {
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(splitStr[i]))
                        {
                            // A field that fails only marks the result false, and parsing goes on,
                            // so the remaining fields are still applied.
                            result = false;
                        }
                    }
                    else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(splitStr[i]))
                    {
                        result = false;
                    }
                }
                list_dataids.Clear();
                // The IDs come from the fixed element 9 + PublicParams.IndexAdd. If that element
                // is empty, list_dataids stays empty.
                if (!string.IsNullOrEmpty(splitStr[9 + PublicParams.IndexAdd]))
                {
                    foreach (string item in splitStr[9 + PublicParams.IndexAdd].Split('|'))
                    {
                        // int.Parse throws on a non-numeric entry. The catch then returns false,
                        // and list_dataids holds only the IDs parsed before that entry.
                        list_dataids.Add(int.Parse(item));
                    }
                }
                string tempStr = string.Empty;
                foreach (int item in list_dataids)
                {
                    tempStr += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item],
                        PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (tempStr.EndsWith(","))
                {
                    tempStr = tempStr.Substring(0, tempStr.Length - 1);
                }
                tempStr = new PublicHelpers().GetDataIdsDisplayTemp(tempStr);
                TB_DATAID.Text = tempStr;
                return result;
            }
            catch (Exception ex)
            {
                // Any exception, including an index past the end of splitStr, is logged under "MT"
                // with the raw reply and reported as a failed parse.
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }

        }

        /// <summary>
        /// Resets the control. Command_Context is built while the ID field is still empty, since
        /// tempStr is never filled here, and the default IDs are loaded only afterwards.
        /// </summary>
        public override void Refresh_Params()
        {
            TB_DATAID.Text = string.Empty;

            base.Refresh_Params();
            string tempStr = string.Empty;
            string command_temp = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (!Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        command_temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                    else
                    {
                        command_temp += ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    command_temp += tempStr + ",";
                }
                else
                {
                    command_temp += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), command_temp);
            // Runs last, so the defaults it loads reach later GetCommandContext calls but not the
            // Command_Context set just above.
            GetUIReference();
        }
        public override bool Check_Params_Valid()
        {
            // Every input is accepted, because these fields have no extra checks.
            return true;
        }
        public override void Update_UI_Reference(object[] args)
        {
            // Adds nothing to the base behaviour.
            base.Update_UI_Reference(args);
        }

    }
}
