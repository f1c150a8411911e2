/*
 * Drives the AT@QRC command for the 18H report. Only the action drop-down has a widget; the data
 * IDs sit in list_dataids and are edited through a picker dialog. Three places build the same
 * comma-separated field list in key order: the dialog's confirm handler, GetCommandContext and
 * Refresh_Params. ParseCommand splits a reply back into the action control and the ID list, then
 * refreshes the display text. The constructor wires the edit button, builds a first command, then
 * loads default IDs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class QRC18 : UC
    {

        /// <summary>
        /// Field 5's IDs. The dialog swaps this list out, GetUIReference and ParseCommand empty and
        /// refill it, and every command builder reads it.
        /// </summary>
        List<int> list_dataids = new List<int>();
        public QRC18()
        {
            // The designer controls must exist before the map refers to CB_ACTION and label2. Keys
            // 1 to 5 are fields in order, and only key 4 has a control.
            InitializeComponent();

            //初始化控件对象
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1,new ControlObj(null,null,"18")},
                { 2,new ControlObj(null,null,string.Empty)},
                { 3,new ControlObj(null,null,string.Empty)},
                { 4,new ControlObj(this.CB_ACTION,new List<Control>() { this.label2 },string.Empty)},
                { 5,new ControlObj(null,null,string.Empty)}
            };


            // The pencil image serves as the button that launches the data-ID picker.
            BTN_EDIT.Click += BTN_EDIT_Click;

            // The command is built before the default IDs are loaded into list_dataids and the
            // box.
            Refresh_CommandContext();
            this.GetUIReference();
        }

        /// <summary>
        /// Resets list_dataids before the shared helper adds the defaults for report "18", so
        /// repeated calls do not accumulate. The returned string becomes the box text.
        /// </summary>
        private void GetUIReference()
        {
            list_dataids.Clear();
            TB_DATAID.Text = new Comm.PublicHelpers().GetDefaultDataIds(list_dataids, "18", 5);
        }
        /// <summary>
        /// Opens the picker modally; the box text and Command_Context change only in the
        /// ConfirmEvent handler.
        /// </summary>
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            ChildForms.DataIDForm form = new ChildForms.DataIDForm(this, this.list_dataids);
            form.ConfirmEvent += (new_list_dataids) =>
            {
                // Adopts the dialog's list, so GetCommandContext sends the confirmed IDs from now
                // on.
                this.list_dataids = new_list_dataids;
                //设置编辑框显示值
                string value = string.Empty;
                string value_display = string.Empty;

                foreach (var item in this.list_dataids)
                {
                    // For IDs 2 and 9 this yields "2|9|" before the trailing pipe is cut. The
                    // display string adds each ID's name from dic_id_data and the helper's
                    // separator.
                    value += item.ToString() + "|";
                    value_display += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], Comm.PublicHelpers.DataIdsDisplayTempSeparator());

                }

                if (value.EndsWith("|"))
                {
                    value = value.Substring(0, value.Length - 1);

                }

                // Trims a trailing comma left by the separator before the helper formats the final
                // text.
                if (value_display.EndsWith(","))
                {
                    value_display = value_display.Substring(0, value_display.Length - 1);

                }
                value_display = new Comm.PublicHelpers().GetDataIdsDisplayTemp(value_display);
                this.TB_DATAID.Text = value_display;

                //刷新命令显示
                string para = string.Empty;
                // Walks keys 1 to Count via i + 1, so keys must stay contiguous from 1. This loop
                // must stay in step with its twins in GetCommandContext and Refresh_Params.
                for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        // The "Empty-No" item sends an empty action field, leaving the terminal's
                        // IDs as they are.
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
                        // Field 5 carries the pipe-joined IDs, e.g. "2|9".
                        para += value + ",";
                    }
                    else
                    {
                        para += this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }

                // Since every field ends in a comma, the command closes with ",FFFF$".
                this.Command_Context = "AT@QRC=" + $"{Comm.StaticPublicHelpers.GetDevicePassword(false)}," + para + $"FFFF$";
            };

            // Blocks until the picker closes.
            form.ShowDialog();


        }

        /// <summary>
        /// Builds and returns the command without storing it. With no IDs selected, field 5 is
        /// empty.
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
        /// Splits the reply on commas and maps array index i to key i - (StartIndexParseCommand -
        /// 1). It skips the trailing elements counted by GetStartIndexParseCommandLength.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            string[] str_arr = str.Split(',');
            try
            {
                bool result = true;

                for (int i = Comm.PublicParams.StartIndexParseCommand; i < str_arr.Length - Comm.StaticPublicHelpers.GetStartIndexParseCommandLength(string.Empty); i++)
                {
                    if (i - (Comm.PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // A blank action field picks item 0, the "Empty-No" entry, without calling
                        // Parse_Control_Value.
                        if (str_arr[i] == string.Empty)
                        {
                            CB_ACTION.SelectedIndex = 0;
                        }
                        else
                        {
                            //设置控件值
                            if (!this.Dic_Index_ControlObj[i - (Comm.PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(str_arr[i]))
                            {
                                // Parsing continues past a bad field; the overall result becomes
                                // false.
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
                // The IDs come from element 9 + IndexAdd; a shorter reply throws and falls to the
                // catch.
                if (!string.IsNullOrEmpty(str_arr[9 + Comm.PublicParams.IndexAdd]))
                {
                    string[] temp_str_arr = str_arr[9 + Comm.PublicParams.IndexAdd].Split('|');
                    foreach (var item in temp_str_arr)
                    {
                        // A non-numeric item makes int.Parse throw, so false is returned with the
                        // IDs read so far left in the list.
                        this.list_dataids.Add(int.Parse(item));
                    }
                }

                string dataids_display = string.Empty;
                foreach (var item in this.list_dataids)
                {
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

                // Logs the raw reply with the exception and reports false for any failure in the
                // steps above.
                Comm.PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
                return false;
            }
        }

        /// <summary>
        /// Empties the box, resets the base controls and builds a command whose field 5 is blank.
        /// Only then are the default IDs reloaded, so list_dataids and the box show defaults the
        /// stored command does not carry.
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
        /// Always valid; no field is checked.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        /// <summary>
        /// Delegates entirely to the base control.
        /// </summary>
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
