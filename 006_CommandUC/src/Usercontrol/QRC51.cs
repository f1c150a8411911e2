/*
 * Builds and parses the device command that sets up the 51H scheduled report: a mode, an action on
 * the terminal's data ID list, the data IDs themselves, and up to three report times.
 * Dic_Index_ControlObj maps each comma-separated field position to its control. GetCommandContext,
 * the edit dialog's confirm handler and Refresh_Params each walk those positions to produce an
 * "AT@QRC=password,...FFFF$" string. Fields 4, 5 and 6 bypass the generic ControlObj path: the
 * action can be sent empty, the data IDs live in list_dataids rather than a control, and the times
 * are assembled from three switches and six pickers. ParseCommand does the reverse, filling the
 * controls and list_dataids from a reply string.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    //CommandUC.Usercontrol.QRC51
    public partial class QRC51 : UC
    {
        #region ParseCommand

        /// <summary>
        /// Selected data IDs in order. The edit dialog replaces this list, while GetUIReference and
        /// ParseCommand clear and refill it. Field 5 of every built command is these values joined
        /// with "|".
        /// </summary>
        private List<int> list_dataids = new List<int>();

        public QRC51()
        {
            InitializeComponent();
            // Keys 1 to 6 are field positions after the password, in the order they are emitted.
            // Each ControlObj holds the field's control, the label and panel tied to it, and a
            // default value. Field 1 has no control and a default of "51", and field 5 has no
            // control because the data IDs come from list_dataids.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
            {1, new ControlObj(null, null,"51")},
            {2, new ControlObj(null, null,string.Empty)},
            {3, new ControlObj(CB_MODE, new List<Control>{
                label6,flp_panel_1},"0") },
            {4, new ControlObj(CB_ACTION, new List<Control>{
                label2,flp_panel_2},string.Empty) },
            {5, new ControlObj(null, null,string.Empty) },
            {6, new ControlObj(SWITCH_CONNECTION, new List<Control>{ NUD_HOUR,NUD_MINUTE,NUD_HOUR2,NUD_MINUTE2,NUD_HOUR3,NUD_MINUTE3,label3,label4,label5,label7,label8,label9,label10,SWITCH_CONNECTION2,SWITCH_CONNECTION3,flp_panel_4},"0")}
            };

            // The handler is attached before Refresh_CommandContext and GetUIReference, so it
            // exists by the time the control is first shown.
            this.BTN_EDIT.Click += BTN_EDIT_Click;
            Refresh_CommandContext();
            GetUIReference();
        }

        private void GetUIReference()
        {
            this.list_dataids.Clear();
            // The list is cleared first so GetDefaultDataIds receives it empty. The string it
            // returns becomes the text box content.
            this.TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(this.list_dataids, "51", 5);
        }

        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // The dialog gets the current list, and the confirm callback below runs only if the
            // user confirms. ShowDialog blocks until the dialog closes.
            DataIDForm dataIDForm = new DataIDForm(this, list_dataids);
            dataIDForm.ConfirmEvent += (new_list_dataids =>
            {
                list_dataids = new_list_dataids;
                var str_dataid = string.Empty;
                var str_dataid_display_temp = string.Empty;

                // Builds two strings at once: the wire form "3|7" for IDs 3 and 7, and a display
                // form that pairs each ID with its name from dic_id_data. An ID missing from that
                // dictionary throws here.
                foreach (var item in list_dataids)
                {
                    str_dataid += item.ToString() + '|';
                    str_dataid_display_temp += $"{item} {UCStaticParams.dic_id_data[item]}{PublicHelpers.DataIdsDisplayTempSeparator()}";
                }

                if (str_dataid.EndsWith("|"))
                {
                    str_dataid = str_dataid.Substring(0, str_dataid.Length - 1);
                }
                // Only a trailing comma is stripped from the display text. The separator itself
                // comes from PublicHelpers.
                if (str_dataid_display_temp.EndsWith(","))
                {
                    str_dataid_display_temp = str_dataid_display_temp.Substring(0, str_dataid_display_temp.Length - 1);
                }
                str_dataid_display_temp = new PublicHelpers().GetDataIdsDisplayTemp(str_dataid_display_temp);
                TB_DATAID.Text = str_dataid_display_temp;

                var command_str_list = string.Empty;


                // Same field walk as in GetCommandContext, but the result is stored in
                // Command_Context instead of being returned. Keep the two loops in step when a
                // field changes.
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            command_str_list += ",";
                        }
                        else
                        {
                            command_str_list += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        command_str_list += str_dataid + ",";
                    }
                    else if (i + 1 == 6)
                    {
                        bool have_a_time = false;
                        string tmp_time = string.Empty;
                        if (SWITCH_CONNECTION.Checked)
                        {
                            have_a_time = true;
                            tmp_time += NUD_HOUR.Value.ToString("00") + NUD_MINUTE.Value.ToString("00");
                        }
                        if (SWITCH_CONNECTION2.Checked)
                        {
                            have_a_time = true;
                            tmp_time += "|" + NUD_HOUR2.Value.ToString("00") + NUD_MINUTE2.Value.ToString("00");
                        }
                        if (SWITCH_CONNECTION3.Checked)
                        {
                            have_a_time = true;
                            tmp_time += "|" + NUD_HOUR3.Value.ToString("00") + NUD_MINUTE3.Value.ToString("00");
                        }
                        if (!have_a_time)
                        {
                            tmp_time += "0";
                        }
                        command_str_list += tmp_time.TrimStart(new[] { '|' }).TrimEnd(new[] { '|' }) + ",";
                    }
                    else
                    {
                        command_str_list += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                // Every field is followed by a comma, so the string ends with ",FFFF$". For
                // example, times 0930 and 1800 end it with "...,0930|1800,FFFF$".
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), command_str_list);
            });
            dataIDForm.ShowDialog();
        }

        /// <summary>
        /// When the sender is one of the three switches, that switch's hour and minute pickers are
        /// enabled only while it is checked. The whole command is then rebuilt from the current UI
        /// and returned without touching Command_Context.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            if (sender != null)
            {
                if (sender.Equals(SWITCH_CONNECTION))
                {
                    NUD_HOUR.Enabled = NUD_MINUTE.Enabled = SWITCH_CONNECTION.Checked;
                }
                else if (sender.Equals(SWITCH_CONNECTION2))
                {
                    NUD_HOUR2.Enabled = NUD_MINUTE2.Enabled = SWITCH_CONNECTION2.Checked;
                }
                else if (sender.Equals(SWITCH_CONNECTION3))
                {
                    NUD_HOUR3.Enabled = NUD_MINUTE3.Enabled = SWITCH_CONNECTION3.Checked;
                }
            }

            string str_dataid = string.Empty;
            foreach (var item in list_dataids)
            {
                str_dataid += item.ToString() + '|';
            }
            // Trims the separator left after the last ID. An empty list yields an empty field 5.
            if (str_dataid.EndsWith("|"))
            {
                str_dataid = str_dataid.Substring(0, str_dataid.Length - 1);
            }

            var command_str_list = string.Empty;

            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    // The first action item, "Empty-No...", stands for no change. It is sent as an
                    // empty field, so the output holds two adjacent commas.
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        command_str_list += ",";
                    }
                    else
                    {
                        command_str_list += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    command_str_list += str_dataid + ",";
                }
                else if (i + 1 == 6)
                {
                    // Each checked switch adds HHMM, and the second and third are prefixed with
                    // "|". With only switch 2 on at 8:05 the text is "|0805", which the trims
                    // reduce to "0805". With switches 1 and 3 on at 9:30 and 18:00 the result is
                    // "0930|1800". With none checked the field is "0".
                    bool have_a_time = false;
                    string tmp_time = string.Empty;
                    if (SWITCH_CONNECTION.Checked)
                    {
                        have_a_time = true;
                        tmp_time += NUD_HOUR.Value.ToString("00") + NUD_MINUTE.Value.ToString("00");
                    }
                    if (SWITCH_CONNECTION2.Checked)
                    {
                        have_a_time = true;
                        tmp_time += "|" + NUD_HOUR2.Value.ToString("00") + NUD_MINUTE2.Value.ToString("00");
                    }
                    if (SWITCH_CONNECTION3.Checked)
                    {
                        have_a_time = true;
                        tmp_time += "|" + NUD_HOUR3.Value.ToString("00") + NUD_MINUTE3.Value.ToString("00");
                    }
                    if (!have_a_time)
                    {
                        tmp_time += "0";
                    }
                    command_str_list += tmp_time.TrimStart(new[] { '|' }).TrimEnd(new[] { '|' }) + ",";
                }
                else
                {
                    command_str_list += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            return string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), command_str_list);
        }

        /// <summary>
        /// Returns false if any generic field fails to parse or if any step throws. Controls
        /// already set before an exception keep their new values.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            string[] tmp_str_list = str.Split(new char[] { ',' });
            try
            {
                bool parse_result = true;
                // Field number is i - (StartIndexParseCommand - 1), so the first index read is
                // field 1. The upper bound leaves out trailing elements whose count comes from
                // GetStartIndexParseCommandLength.
                for (int i = PublicParams.StartIndexParseCommand; i < tmp_str_list.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                    {
                        // An empty action field selects the "Empty-No" item. A non-empty one drops
                        // through to the generic Parse_Control_Value below.
                        if (tmp_str_list[i] == "")
                        {
                            this.CB_ACTION.SelectedIndex = 0;
                            continue;
                        }
                    }
                    else if (i - (PublicParams.StartIndexParseCommand - 1) == 6)
                    {
                        // "0" means no scheduled time and turns all three switches off. Any other
                        // value first turns all three on, and then the branch below narrows them
                        // down by how many "|"-separated times it holds.
                        if (tmp_str_list[i].Equals("0"))
                        {
                            SWITCH_CONNECTION.Checked = false;
                            SWITCH_CONNECTION2.Checked = false;
                            SWITCH_CONNECTION3.Checked = false;
                        }
                        else
                        {
                            SWITCH_CONNECTION.Checked = true;
                            SWITCH_CONNECTION2.Checked = true;
                            SWITCH_CONNECTION3.Checked = true;

                            var tmp_times = tmp_str_list[i].Split('|');
                            if (tmp_times.Length == 1)
                            {
                                // A single time is left-padded to two characters. "9" becomes
                                // "09", giving hour 9 and minute 0, while "0830" gives hour 8 and
                                // minute 30.
                                NUD_HOUR.Value = decimal.Parse(tmp_times[0].PadLeft(2, '0').Substring(0, 2));
                                if (tmp_times[0].Length > 2)
                                {
                                    NUD_MINUTE.Value = decimal.Parse(tmp_times[0].Substring(2));
                                }
                                else
                                {
                                    NUD_MINUTE.Value = decimal.Zero;
                                }
                                NUD_HOUR2.Value = decimal.Zero;
                                NUD_MINUTE2.Value = decimal.Zero;
                                NUD_HOUR3.Value = decimal.Zero;
                                NUD_MINUTE3.Value = decimal.Zero;
                                SWITCH_CONNECTION2.Checked = false;
                                SWITCH_CONNECTION3.Checked = false;
                            }
                            else if (tmp_times.Length == 2)
                            {
                                // Two or three times require at least two characters each, or
                                // Substring throws and the catch returns false. With more than
                                // three times, all switches stay on and the pickers are left
                                // unchanged.
                                NUD_HOUR.Value = decimal.Parse(tmp_times[0].Substring(0, 2));
                                NUD_MINUTE.Value = decimal.Parse(tmp_times[0].Substring(2));
                                NUD_HOUR2.Value = decimal.Parse(tmp_times[1].Substring(0, 2));
                                NUD_MINUTE2.Value = decimal.Parse(tmp_times[1].Substring(2));
                                NUD_HOUR3.Value = decimal.Zero;
                                NUD_MINUTE3.Value = decimal.Zero;
                                SWITCH_CONNECTION2.Checked = true;
                                SWITCH_CONNECTION3.Checked = false;
                            }
                            else if (tmp_times.Length == 3)
                            {
                                NUD_HOUR.Value = decimal.Parse(tmp_times[0].Substring(0, 2));
                                NUD_MINUTE.Value = decimal.Parse(tmp_times[0].Substring(2));
                                NUD_HOUR2.Value = decimal.Parse(tmp_times[1].Substring(0, 2));
                                NUD_MINUTE2.Value = decimal.Parse(tmp_times[1].Substring(2));
                                NUD_HOUR3.Value = decimal.Parse(tmp_times[2].Substring(0, 2));
                                NUD_MINUTE3.Value = decimal.Parse(tmp_times[2].Substring(2));
                                SWITCH_CONNECTION3.Checked = true;
                            }
                        }

                        // Skips the generic parse, because field 6 has no single value that a
                        // ControlObj could take.
                        continue;
                    }
                    if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(tmp_str_list[i])) parse_result = false;
                }

                this.list_dataids.Clear();
                // The data IDs are read by fixed index rather than by field loop. Each
                // "|"-separated part must be an integer, or int.Parse throws into the catch.
                if (!string.IsNullOrEmpty(tmp_str_list[9 + PublicParams.IndexAdd]))
                {
                    var dataids = tmp_str_list[9 + PublicParams.IndexAdd].Split('|');
                    foreach (var item in dataids)
                    {
                        this.list_dataids.Add(int.Parse(item));
                    }
                }
                var str_descritpion = string.Empty;
                foreach (var item in this.list_dataids)
                {
                    str_descritpion += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (str_descritpion.EndsWith(","))
                {
                    str_descritpion = str_descritpion.Substring(0, str_descritpion.Length - 1);
                }
                str_descritpion = new PublicHelpers().GetDataIdsDisplayTemp(str_descritpion);
                TB_DATAID.Text = str_descritpion;

                return parse_result;
            }
            catch (Exception ex)
            {
                // Logs the raw input together with the exception under "MT" and reports failure to
                // the caller.
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                return false;
            }
        }

        #endregion ParseCommand

        #region Refresh Params

        /// <summary>
        /// The text box is cleared before base.Refresh_Params runs. The command is then built with
        /// an empty data ID field, and field 6 is taken from its ControlObj value instead of the
        /// time pickers. GetUIReference reloads the default IDs only after Command_Context has been
        /// set.
        /// </summary>
        public override void Refresh_Params()
        {
            this.TB_DATAID.Text = string.Empty;
            base.Refresh_Params();
            string str_dataid = string.Empty;
            var command_str_list = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        command_str_list += ",";
                    }
                    else
                    {
                        command_str_list += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    command_str_list += str_dataid + ",";
                }
                else
                {
                    command_str_list += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), command_str_list);
            GetUIReference();
        }

        #endregion Refresh Params

        #region Check Params

        /// <summary>
        /// Always reports the parameters as valid, so no range or presence check happens here.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        #endregion Check Params

        /// <summary>
        /// Adds nothing of its own and passes the arguments straight to the base class.
        /// </summary>
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
