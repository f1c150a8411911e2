/*
 * Edits the device's QRC 70 command by mapping six positional command fields to UI controls,
 * building an "AT@QRC=password,...FFFF$" string from them and filling the controls back from a
 * device reply. The data ID list lives in list_dataids and is shown as text in TB_DATAID; the edit
 * button opens DataIDForm and, on confirm, replaces the list and rebuilds Command_Context. Field 4
 * (action) is written empty when its combo shows the "Empty-No" entry, and field 5 is written from
 * list_dataids rather than from a control. The confirm handler, GetCommandContext and
 * Refresh_Params each repeat the same field-building loop, so a change to the field layout must be
 * made in all three.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class QRC70 : UC
    {
        /// <summary>
        /// Data IDs in sending order, written into field 5 joined by "|", so [1, 5] becomes "1|5".
        /// It is replaced on DataIDForm confirm and reloaded by GetUIReference and ParseCommand.
        /// </summary>
        private List<int> list_dataids = new List<int>();

        public QRC70()
        {
            InitializeComponent();
            // Keys 1 to 6 are the command fields in sending order. The loops below read them as i
            // + 1 for i from 0 up to the key count, so the keys must stay contiguous from 1.
            // Entries 1, 2 and 5 have no control, only the third constructor argument.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1,new ControlObj(null, null, "70")},
                { 2,new ControlObj(null, null, string.Empty)},
                { 3,new ControlObj(CB_MODE, new List<Control>(){ label6, flp_panel_1}, "1")},
                { 4,new ControlObj(CB_ACTION, new List<Control>(){ label4, flp_panel_3}, string.Empty)},
                { 5,new ControlObj(null, null, string.Empty)},
                { 6,new ControlObj(NUD_INTERVAL, new List<Control>(){ label2, label3, flp_panel_2}, "10")},
            };
            BTN_EDIT.Click += new EventHandler(BTN_EDIT_Click);
            Refresh_CommandContext();
            GetUIReference();

            Show_Tip(NUD_INTERVAL, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_INTERVAL.Minimum, NUD_INTERVAL.Maximum, NUD_INTERVAL.Invalid_Range));

        }

        private void GetUIReference()
        {
            // The list is cleared before being handed to GetDefaultDataIds, whose returned string
            // becomes the text box content.
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids,"70", 5);
        }
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            // Runs only when the dialog raises ConfirmEvent. It rebuilds both the display text and
            // Command_Context, so the stored command follows the new list at once.
            dataIDForm.ConfirmEvent += new DataIDForm.ConfirmEventHandler((List<int> new_list_dataids) =>
            {
                list_dataids = new_list_dataids;
                string tempStr = string.Empty;
                string tempStr2 = string.Empty;
                foreach (int dataid in list_dataids)
                {
                    tempStr += dataid.ToString() + "|";
                    tempStr2 += string.Format("{0} {1}{2}", dataid, UCStaticParams.dic_id_data[dataid], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                // Drops the trailing "|" so [1, 5] gives "1|5" rather than "1|5|".
                if (tempStr.EndsWith("|")) { tempStr = tempStr.Substring(0, tempStr.Length - 1); }//删除最后的|
                // Trimmed only when the display string ends with a comma, which depends on what
                // DataIdsDisplayTempSeparator returns.
                if (tempStr2.EndsWith(",")) tempStr2 = tempStr2.Substring(0, tempStr2.Length - 1);
                tempStr2 = new PublicHelpers().GetDataIdsDisplayTemp(tempStr2);
                TB_DATAID.Text = tempStr2;
                //1.先得到UI界面上的所有参数然后在组织成字符串
                string tempStr3 = string.Empty;
                // Each field adds its value plus a comma, so six commas precede "FFFF$". With the
                // action empty and IDs [1, 5], fields 4 and 5 contribute ",1|5,".
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        // Matches the displayed combo text; the "Empty-No" item sends an empty
                        // field so the terminal keeps its data IDs.
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            tempStr3 += ",";
                        }
                        else
                        {
                            tempStr3 += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        tempStr3 += tempStr + ",";
                    }
                    else
                    {
                        tempStr3 += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), tempStr3);
            });
            dataIDForm.ShowDialog();
        }
        /// <summary>
        /// Builds the same command string from the current controls and list_dataids, without
        /// storing it in Command_Context.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            //先得到UI界面上的所有参数然后在组织成字符串
            string tempStr = string.Empty;
            foreach (int dataid in list_dataids)
            {
                tempStr += dataid.ToString() + "|";
            }
            if (tempStr.EndsWith("|")) { tempStr = tempStr.Substring(0, tempStr.Length - 1); }//删除最后的|
            string tempStr2 = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        tempStr2 += ",";
                    }
                    else
                    {
                        tempStr2 += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    tempStr2 += tempStr + ",";
                }
                else
                {
                    tempStr2 += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), tempStr2);
        }

        /// <summary>
        /// Maps reply fields by position: index i goes to key i - (StartIndexParseCommand - 1), so
        /// the first parsed index lands on key 1. A field that fails to parse makes the result
        /// false but parsing continues. An exception, such as a missing key, a non-numeric ID or an
        /// ID absent from dic_id_data, is logged and returns false.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            string[] strs = str.Split(',');
            try
            {
                bool b = true;
                for (int i = PublicParams.StartIndexParseCommand; i < strs.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action field selects index 0, the "Empty-No" item, instead of
                        // being parsed.
                        if (strs[i] == "")//Empty-No change the data IDs in the terminal
                        {
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strs[i]))
                        {
                            b = false;
                        }
                    }
                    else
                    {
                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strs[i]))
                        {
                            b = false;
                        }
                    }

                }

                list_dataids.Clear();
                // Data IDs are read from the fixed index 9 + IndexAdd; an empty field leaves the
                // list empty.
                if (!string.IsNullOrEmpty(strs[9 + PublicParams.IndexAdd]))
                {
                    foreach (string dataidstr in strs[9 + PublicParams.IndexAdd].Split('|'))
                    {
                        list_dataids.Add(int.Parse(dataidstr));
                    }
                }
                string tempStr2 = string.Empty;
                foreach (int dataid in list_dataids)
                {
                    tempStr2 += string.Format("{0} {1}{2}", dataid, UCStaticParams.dic_id_data[dataid], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (tempStr2.EndsWith(",")) tempStr2 = tempStr2.Substring(0, tempStr2.Length - 1);
                tempStr2 = new PublicHelpers().GetDataIdsDisplayTemp(tempStr2);
                TB_DATAID.Text = tempStr2;
                return b;
            }
            catch (Exception e)
            {
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + e.ToString(), "MT");
                return false;
            }


        }
        /// <summary>
        /// Clears the text box, lets the base reset the controls, then builds Command_Context with
        /// an empty field 5 before GetUIReference refills the list and text box.
        /// </summary>
        public override void Refresh_Params()
        {
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();

            string tempStr = string.Empty;
            string tempStr2 = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        tempStr2 += ",";
                    }
                    else
                    {
                        tempStr2 += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    // tempStr is never filled in this method, so field 5 is always empty in the
                    // command built here.
                    tempStr2 += tempStr + ",";
                }
                else
                {
                    tempStr2 += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), tempStr2);
            GetUIReference();
        }
        /// <summary>
        /// Always reports valid; NUD_INTERVAL's range is shown to the user only as a tip.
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
