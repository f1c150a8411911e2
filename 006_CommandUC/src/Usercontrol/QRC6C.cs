/*
 * Produces and reads back the QRC command for report type 6C, formatted as
 * "AT@QRC=<password>,<fields>FFFF$". Five ordered entries in Dic_Index_ControlObj define the
 * fields: a fixed "6C", a second entry with no control, the mode and action combo boxes, and a
 * data IDs slot. The confirm handler of the ID dialog, GetCommandContext and Refresh_Params all
 * build the string by visiting keys 1 to 5 in turn. ParseCommand fills the controls from a reply,
 * while list_dataids holds the IDs that the text box displays.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class QRC6C : UC
    {
        /// <summary>
        /// Source of field 5 and of the text box contents; both must be refreshed together.
        /// </summary>
        private List<int> list_dataids = new List<int>();

        public QRC6C()
        {
            InitializeComponent();

            // The builders read Dic_Index_ControlObj[i + 1] for i from 0, so keys must run 1 to 5
            // without gaps; key 5 has no control because its value comes from list_dataids.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                {1, new ControlObj(null, null, "6C")},
                {2, new ControlObj(null, null, string.Empty)},
                {3, new ControlObj(CB_MODE,new List<Control>(){label2},"1")},
                {4, new ControlObj(CB_ACTION,new List<Control>(){label3},"1")},
                {5, new ControlObj(null, null, string.Empty)}
            };

            BTN_EDIT.Click += BTN_EDIT_Click;

            // Called while list_dataids is still empty; the defaults arrive in the next call.
            Refresh_CommandContext();
            GetUIReference();
        }
        private void GetUIReference()
        {
            list_dataids.Clear();
            // Empties the list and lets the helper fill it for "6C" with argument 5; the returned
            // text goes into the box.
            TB_DATAID.Text = (new Comm.PublicHelpers()).GetDefaultDataIds(list_dataids, "6C", 5);
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {     // 6A and 6C Command has the same processing method in this tool version
            // The dialog is modal; the confirm handler below must be subscribed before ShowDialog
            // runs.
            ChildForms.DataIDForm dataidsForm = new ChildForms.DataIDForm(this, list_dataids);

            dataidsForm.ConfirmEvent += (List<int> new_list_dataids) =>
            {
                // Takes over the dialog's list object directly.
                list_dataids = new_list_dataids;

                string tb_temp = string.Empty;
                string temp_id_command = string.Empty;

                foreach (var item in list_dataids)
                {
                    temp_id_command += item.ToString() + "|";
                    // Builds "<id> <description><separator>" per ID, looking each description up
                    // in dic_id_data.
                    tb_temp += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], CommandUC.Comm.PublicHelpers.DataIdsDisplayTempSeparator());
                }

                if (temp_id_command.EndsWith("|"))
                    temp_id_command = temp_id_command.Substring(0, temp_id_command.Length - 1);

                // Removes a trailing comma left by the separator, if any.
                if (tb_temp.EndsWith(","))
                    tb_temp = tb_temp.Substring(0, tb_temp.Length - 1);

                tb_temp = new Comm.PublicHelpers().GetDataIdsDisplayTemp(tb_temp);
                TB_DATAID.Text = tb_temp;

                string str_content_common = string.Empty;

                // Builds the fields in the same order as GetCommandContext, using the newly chosen
                // IDs, and writes the result to Command_Context.
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                            str_content_common += ",";
                        else
                            str_content_common += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                    else if (i + 1 == 5)
                        str_content_common = str_content_common + temp_id_command + ",";
                    else
                        str_content_common += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", Comm.StaticPublicHelpers.GetDevicePassword(false), str_content_common);
            };

            dataidsForm.ShowDialog();
        }

        /// <summary>
        /// Returns the command for the current UI state. For IDs [5] and an action value "2",
        /// fields 4 and 5 become "2,5," before "FFFF$"; picking the "Empty-No" action turns field 4
        /// into an empty field.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            string str_dataids = string.Empty;
            foreach (var item in list_dataids)
            {
                str_dataids += item.ToString() + "|";
            }
            // Removes the final "|" so IDs join as "5" or "5|8"; no IDs leaves the field empty.
            if (str_dataids.EndsWith("|"))
                str_dataids = str_dataids.Substring(0, str_dataids.Length - 1);

            string str_content = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    // Text match on "Empty-No" sends an empty action field in place of the item's
                    // value.
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        str_content += ",";
                    else
                        str_content += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                else if (i + 1 == 5)
                    str_content = str_content + str_dataids + ",";
                else
                    str_content += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }
            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", Comm.StaticPublicHelpers.GetDevicePassword(false), str_content);
        }

        /// <summary>
        /// Copies reply fields into the controls and rebuilds list_dataids; false means a field was
        /// rejected or an exception occurred.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            string[] _parse_0 = str.Split(',');
            try
            {
                bool flag = true;
                // Element i goes to key i - (StartIndexParseCommand - 1); the loop stops short of
                // the tail length given by GetStartIndexParseCommandLength.
                for (int i = Comm.PublicParams.StartIndexParseCommand; i < _parse_0.Length - Comm.StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (Comm.PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty reply field selects the first item, the "Empty-No" choice.
                        if (_parse_0[i] == "")
                        {
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else if (!Dic_Index_ControlObj[i - (Comm.PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(_parse_0[i]))
                            flag = false;
                    }
                    else if (!Dic_Index_ControlObj[i - (Comm.PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(_parse_0[i]))
                        flag = false;
                }

                list_dataids.Clear();
                // IDs are taken from element 9 plus IndexAdd and split on "|", independent of the
                // loop above.
                if (!string.IsNullOrEmpty(_parse_0[9 + Comm.PublicParams.IndexAdd]))
                {
                    foreach (string _data_id in _parse_0[9 + Comm.PublicParams.IndexAdd].Split('|'))
                    {
                        // int.Parse throws on non-numeric text; the catch below then logs and
                        // returns false, keeping any IDs parsed so far.
                        list_dataids.Add(int.Parse(_data_id));
                    }
                }

                string id_description = string.Empty;
                foreach (var item in list_dataids) 
                {
                    id_description += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], CommandUC.Comm.PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (id_description.EndsWith(","))
                    id_description = id_description.Substring(0, id_description.Length - 1);

                id_description = new Comm.PublicHelpers().GetDataIdsDisplayTemp(id_description);
                TB_DATAID.Text = id_description;

                return flag;
            }
            catch (Exception ex)
            {
                // Records the failing reply and exception under the "MT" tag.
                Comm.PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }
        }

        public override void Refresh_Params()
        {
            TB_DATAID.Text = string.Empty;

            base.Refresh_Params();

            // Stays empty, so this context carries no data IDs.
            string str_dataids = string.Empty;

            string str_content = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        str_content += ",";
                    else
                        str_content += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                else if (i + 1 == 5)
                    str_content = str_content + str_dataids + ",";
                else
                    str_content += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }
            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", Comm.StaticPublicHelpers.GetDevicePassword(false), str_content);

            // Reloads default IDs after Command_Context is built, so the context keeps its empty
            // IDs field until rebuilt.
            GetUIReference();
        }

        /// <summary>
        /// Accepts every combination without checking.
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
