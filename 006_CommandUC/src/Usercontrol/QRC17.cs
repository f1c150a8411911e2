/*
 * Builds and parses the AT@QRC command for the 17H report settings. Each numbered ControlObj maps
 * one command field to a widget, while the selected data IDs are kept separately in list_dataids.
 * GetCommandContext, the data-ID dialog's confirm handler and Refresh_Params all assemble the same
 * comma-separated field list in key order. Each leaves field 4 blank when the "Empty-No" action is
 * chosen and fills field 5 from the ID list. ParseCommand goes the other way, pushing reply fields
 * into the controls and rebuilding list_dataids and its display text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class QRC17 : UC
    {

        /// <summary>
        /// Data IDs for field 5. The dialog replaces this list wholesale, GetUIReference and
        /// ParseCommand clear and refill it, and every command builder reads it.
        /// </summary>
        List<int> list_dataids = new List<int>();

        public QRC17()
        {
            // Controls must exist before the key map below refers to them. Keys 1 to 6 are the
            // command fields in order; keys 1, 2 and 5 have no widget, and field 5 comes from
            // list_dataids rather than a control.
            InitializeComponent();

            //初始化控件对象
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1,new ControlObj(null,null,"17")},
                { 2,new ControlObj(null,null,string.Empty)},
                { 3,new ControlObj(this.CB_MODE,new List<Control>() { this.label6, this.flp_panel_1 },string.Empty)},
                { 4,new ControlObj(this.CB_ACTION,new List<Control>() { this.label2, this.flp_panel_3 },string.Empty)},
                { 5,new ControlObj(null,null,string.Empty)},
                { 6,new ControlObj(this.CHECK_IGNORE,new List<Control>() { this.flp_panel_2 },"0")}
            };


            // The pencil image acts as the button that opens the data-ID picker.
            BTN_EDIT.Click += BTN_EDIT_Click;

            // Order matters: the command is built from the map first, and only afterwards are
            // list_dataids and the text box filled with defaults.
            Refresh_CommandContext();
            this.GetUIReference();
        }

        /// <summary>
        /// Clearing first keeps defaults from piling onto earlier IDs. The helper fills
        /// list_dataids with the defaults for report "17" and returns the text shown in the box.
        /// </summary>
        private void GetUIReference()
        {
            list_dataids.Clear();
            TB_DATAID.Text = new Comm.PublicHelpers().GetDefaultDataIds(list_dataids, "17", 5);
        }

        /// <summary>
        /// The picker is shown modally over the current list; the display and the command are
        /// rebuilt only inside the ConfirmEvent handler.
        /// </summary>
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            ChildForms.DataIDForm form = new ChildForms.DataIDForm(this, this.list_dataids);
            form.ConfirmEvent += (new_list_dataids) =>
            {
                // The dialog's list becomes the new source of field 5, so later GetCommandContext
                // calls send the same IDs.
                this.list_dataids = new_list_dataids;
                //设置编辑框显示值
                string value = string.Empty;
                string value_display = string.Empty;

                foreach (var item in this.list_dataids)
                {
                    // value is the wire form, e.g. IDs 3 and 7 give "3|7|" before trimming.
                    // value_display pairs each ID with its name from dic_id_data plus the helper's
                    // separator.
                    value += item.ToString() + "|";
                    value_display += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], Comm.PublicHelpers.DataIdsDisplayTempSeparator());

                }

                if (value.EndsWith("|"))
                {
                    value = value.Substring(0, value.Length - 1);

                }

                // A trailing comma is dropped only when the separator leaves one; the helper then
                // formats the final box text.
                if (value_display.EndsWith(","))
                {
                    value_display = value_display.Substring(0, value_display.Length - 1);

                }
                value_display = new Comm.PublicHelpers().GetDataIdsDisplayTemp(value_display);
                this.TB_DATAID.Text = value_display;

                //刷新命令显示
                string para = string.Empty;
                // This is the same field walk as in GetCommandContext and Refresh_Params, so the
                // three must change together. Keys are read as i + 1, so the map must keep
                // contiguous keys starting at 1.
                for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        // Matches the text of the first action item; an empty field 4 leaves the
                        // terminal's IDs unchanged.
                        if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            para += ",";
                        }
                        else
                        {
                            para += this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        // Field 5 takes the pipe-joined IDs, e.g. "3|7", never a control value.
                        para += value + ",";
                    }
                    else
                    {
                        para += this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }

                // Every field already ends in a comma, so the command reads password, fields, then
                // "FFFF$".
                this.Command_Context = "AT@QRC=" + $"{Comm.StaticPublicHelpers.GetDevicePassword(false)}," + para + $"FFFF$";
            };

            form.ShowDialog();


        }

        /// <summary>
        /// Returns the command without storing it, joining list_dataids with "|" for field 5. An
        /// empty list leaves field 5 blank, giving two adjacent commas.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            //得到Data IDs的值
            string dataids = string.Empty;
            foreach (var item in this.list_dataids)
            {
                dataids += item.ToString() + "|";

            }
            if (dataids.EndsWith("|"))
            {
                dataids = dataids.Substring(0, dataids.Length - 1);

            }

            string para = string.Empty;
            for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        para += ",";
                    }
                    else
                    {
                        para += this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    para += dataids + ",";
                }
                else
                {
                    para += this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            return "AT@QRC=" + $"{Comm.StaticPublicHelpers.GetDevicePassword(false)}," + para + $"FFFF$";
        }

        /// <summary>
        /// Array index i maps to key i - (StartIndexParseCommand - 1), so the element at
        /// StartIndexParseCommand lands on key 1. The loop stops short of the trailing elements
        /// counted by GetStartIndexParseCommandLength.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            string[] str_arr = str.Split(',');
            try
            {
                bool result = true;

                for (int i = Comm.PublicParams.StartIndexParseCommand; i < str_arr.Length - Comm.StaticPublicHelpers.GetStartIndexParseCommandLength(string.Empty); i++)
                {
                    // An empty action field selects item 0, the "Empty-No" entry, instead of going
                    // through Parse_Control_Value.
                    if (i - (Comm.PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        if (str_arr[i] == string.Empty)
                        {
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else
                        {
                            //设置控件值
                            if (!this.Dic_Index_ControlObj[i - (Comm.PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(str_arr[i]))
                            {
                                // A failed field does not stop parsing; the remaining fields are
                                // still applied and false is returned at the end.
                                result = false;
                            }
                        }
                    }
                    else
                    {
                        //设置控件值
                        if (!this.Dic_Index_ControlObj[i - (Comm.PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(str_arr[i]))
                        {
                            result = false;
                        }
                    }
                }

                //设置DATA_ID
                this.list_dataids.Clear();
                // Data IDs are read straight from element 9 + IndexAdd; an index past the array
                // end throws and is caught below.
                if (!string.IsNullOrEmpty(str_arr[9 + Comm.PublicParams.IndexAdd]))
                {
                    string[] temp_str_arr = str_arr[9 + Comm.PublicParams.IndexAdd].Split('|');
                    foreach (var item in temp_str_arr)
                    {
                        // int.Parse throws on a non-numeric item. The catch then returns false,
                        // leaving the IDs parsed so far in the list.
                        this.list_dataids.Add(int.Parse(item));
                    }
                }

                string dataids_display = string.Empty;
                foreach (var item in this.list_dataids)
                {
                    // Rebuilds the box text the same way as the dialog handler, so a parsed reply
                    // and a dialog edit display alike.
                    dataids_display += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], Comm.PublicHelpers.DataIdsDisplayTempSeparator());

                }

                if (dataids_display.EndsWith(","))
                {
                    dataids_display = dataids_display.Substring(0, dataids_display.Length - 1);

                }
                dataids_display = new Comm.PublicHelpers().GetDataIdsDisplayTemp(dataids_display);
                this.TB_DATAID.Text = dataids_display;
                return result;
            }
            catch (Exception ex)
            {

                // Any exception from indexing, parsing or the name lookup is logged with the raw
                // reply and reported as false.
                Comm.PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
                return false;
            }
        }

        /// <summary>
        /// Clears the ID box, lets the base reset the controls, builds the command with an empty
        /// field 5, then reloads the default IDs. Because defaults load last, the stored command
        /// carries no IDs while list_dataids and the box hold the defaults.
        /// </summary>
        public override void Refresh_Params()
        {
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();
            //刷新命令显示
            string dataids = string.Empty;

            string para = string.Empty;
            for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        para += ",";
                    }
                    else
                    {
                        para += this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    para += dataids + ",";
                }
                else
                {
                    para += this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            this.Command_Context = "AT@QRC=" + $"{Comm.StaticPublicHelpers.GetDevicePassword(false)}," + para + $"FFFF$";
            this.GetUIReference();
        }

        /// <summary>
        /// Accepts every combination; no field is checked here.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        /// <summary>
        /// Adds nothing to the base behaviour.
        /// </summary>
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }


}
