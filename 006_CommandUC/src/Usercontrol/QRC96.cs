/*
 * Builds the panel for the 96H fuel sensor report command and converts between its controls and
 * AT@QRC command text. The constructor fills the profile combo and asks the protocol, through
 * GetUIReference, whether profile IDs are kept per profile. It then maps parameter positions 1 to
 * 7, or 1 to 5 without P7, to controls in Dic_Index_ControlObj. GetCommandContext, BTN_EDIT_Click
 * and Refresh_Params each serialize those positions in order, putting list_dataids at position 5
 * and an empty field when the action is the Empty choice. ParseCommand writes a device response
 * back into the controls and list_dataids, while per-profile command texts live in
 * Dic_Index_CommandContext keyed by profile ID.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommandUC.ChildForms;
using CommandUC.Comm;
using System.Linq;
using System.Data;
using SharedClass;

namespace CommandUC.Usercontrol
{
    public partial class QRC96 : UC
    {
        #region Data Source
        /// <summary>
        /// Data IDs currently chosen; serialized at position 5 as a '|'-joined list, so 3 and 7
        /// become "3|7", and shown in TB_DATAID as "id name" pairs.
        /// </summary>
        List<int> list_dataids = new List<int>();
        /// <summary>
        /// Stays true unless GetUIReference clears it; when true, command text is kept per profile
        /// in Dic_Index_CommandContext and ParseCommand restores the combo's Real_Value at the end.
        /// </summary>
        bool isProfileIds = true;
        /// <summary>
        /// Chooses between the seven-position layout, which includes the send interval (P7), and
        /// the five-position one.
        /// </summary>
        bool isShowP7 = true;
        #endregion Data Source

        #region Construction
        public QRC96(List<int> list_profiles)
        {
            InitializeComponent();

            isShowP7 = FieldsHelper.IsShow_QRC96_Greater_Equal_P7();

            foreach (var profiled in list_profiles)
            {
                // Each item reads "id-Profile id (name)", so 3 gives "3-Profile 3 (name)"; other
                // methods recover the ID as the text before the first '-'. Every listed ID must be
                // a key of dic_id_profile.
                CB_96H_ProfileID.Items.Add(string.Format("{0}-Profile {0} ({1})", profiled, UCStaticParams.dic_id_profile[profiled]));
            }
            if (CB_96H_ProfileID.Items.Count > 0)
            {
                CB_96H_ProfileID.SelectedIndex = 0;
            }

            // Must run before the isProfileIds check below, because it is the only code here that
            // can clear that flag; it also loads the default data IDs.
            GetUIReference();

            if (isShowP7)
            {
                // Keys are parameter positions after the password in AT@QRC. Every serializer
                // walks keys 1..Count in order, so keys must stay contiguous from 1. Entries with
                // a null control carry only their default text, such as the fixed command name
                // "96".
                this.Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
                {
                    {1,new ControlObj(null,null,"96")},//CommandName
                    {2,new ControlObj(CB_96H_ProfileID ,new List<Control>(){label3},"0")},
                    {3,new ControlObj(null,null,string.Empty)},
                    {4,new ControlObj(CB_ACTION,new List<Control>(){label2},"1")},
                    {5,new ControlObj(null,null,string.Empty)},
                    {6,new ControlObj(null,null,string.Empty)},
                    {7,new ControlObj(NUD_96H_SendInterval,new List<Control>(){label4,label5},"60")},
                };
            }
            else
            {
                this.Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
                {
                    {1,new ControlObj(null,null,"96")},//CommandName
                    {2,new ControlObj(null,null,string.Empty)},
                    {3,new ControlObj(null,null,string.Empty)},
                    {4,new ControlObj(CB_ACTION,new List<Control>(){label2},"1")},
                    {5,new ControlObj(null,null,string.Empty)}
                };
                // Without P7 the interval is not part of the command, so its control and both
                // labels are hidden.
                NUD_96H_SendInterval.Visible = false;
                label4.Visible = false;
                label5.Visible = false;
            }

            if (isProfileIds)
            {
                // Position 2, the profile ID, becomes the multi-key and Command_Multi is set; both
                // happen only in per-profile mode.
                Dic_Index_ControlObj[2].Set_Control_MultiKey();
                Command_Multi = true;
                string dataids_str = "";
                if (list_dataids != null)
                {
                    foreach (var dataids in list_dataids)
                    {
                        // For [3, 7] this builds "3|7|", and the trim below turns it into "3|7".
                        dataids_str += dataids.ToString()+"|";
                    }
                }
                if (!string.IsNullOrWhiteSpace(dataids_str))
                {
                    dataids_str = dataids_str.TrimEnd('|');
                }
                foreach (var itm in CB_96H_ProfileID.Items)
                {
                    // Seeds one default command per profile, keyed by the ID before '-'. Item
                    // "3-Profile 3 (x)" with data IDs "3|7" gives key "3" and
                    // "AT@QRC=<password>,96,3,,1,3|7,,60,FFFF$", that is action 1 and interval 60.
                    // Dictionary.Add throws on a repeated key, so profile IDs must be distinct.
                    this.Dic_Index_CommandContext.Add(itm.ToString().Split('-')[0].Trim(), string.Format("AT@QRC={0},{1},{2},{3},{4},{5},{6},{7},FFFF$", StaticPublicHelpers.GetDevicePassword(), "96", itm.ToString().Split('-')[0].Trim(), "", "1", dataids_str, "", "60"));
                }
            }
            BTN_EDIT.Click += new EventHandler(BTN_EDIT_Click);
            Refresh_CommandContext();
            this.Load += delegate
            {
                // On load, the stored contexts are reconciled with the combo items by the shared
                // helper. The interval tip then shows the NUD's Minimum, Maximum and
                // Invalid_Range, which the designer sets to 86400 and "1-9".
                this.Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(this.Dic_Index_CommandContext, CB_96H_ProfileID);
                Show_Tip(NUD_96H_SendInterval, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_96H_SendInterval.Minimum, NUD_96H_SendInterval.Maximum, NUD_96H_SendInterval.Invalid_Range));
            };
        }

        private void GetUIReference()
        {
            // Cleared before being handed to GetDefaultDataIds, so the helper starts from an empty
            // list.
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "96", 5);
            int profileid_index = 2;
            // Any lookup failure, such as no entry for Command or for field 2, is swallowed and
            // leaves isProfileIds as it was.
            try
            {
                Dictionary<int, FieldDefineClass> dic_fieldinfo = UCStaticParams.device_obj.Protocol_Obj.Dic_Reports_IdxDetails[Command];
                // A profile-ID field whose modify types include Len and whose Len is 0 turns
                // per-profile handling off.
                if (dic_fieldinfo[profileid_index].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Len) && dic_fieldinfo[profileid_index].Len == 0)
                {
                    isProfileIds = false;
                }
            }
            catch (Exception ex)
            {

            }
        }
        #endregion Construction

        #region Public Function
        public void ResetExcessCommandContext()
        {
            // Same reconciliation as on Load but with extra helper arguments (true, false, 0), for
            // callers outside the control.
            this.Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(this.Dic_Index_CommandContext, CB_96H_ProfileID, true, false, 0);
        }
        #endregion Public Function

        #region Event Function
        void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // The form receives the current list, and nothing changes unless ConfirmEvent fires
            // with a new one.
            DataIDForm dataidform = new DataIDForm(this, list_dataids);
            dataidform.ConfirmEvent += (List<int> new_list_dataids) =>
            {
                // The confirmed list replaces the field, so later GetCommandContext calls
                // serialize it too.
                list_dataids = new_list_dataids;
                string dataids_str = string.Empty;
                string tb_dataids_str = string.Empty;
                foreach (var itm in list_dataids)
                {
                    dataids_str += itm.ToString() + "|";
                    tb_dataids_str += string.Format("{0} {1}{2}", itm, UCStaticParams.dic_id_data[itm], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (dataids_str.EndsWith("|"))
                {
                    dataids_str = dataids_str.Substring(0, dataids_str.Length - 1);
                }
                // This trim only has an effect when the display separator ends with a comma.
                if (tb_dataids_str.EndsWith(","))
                {
                    tb_dataids_str = tb_dataids_str.Substring(0, tb_dataids_str.Length - 1);
                }
                tb_dataids_str = new PublicHelpers().GetDataIdsDisplayTemp(tb_dataids_str);
                TB_DATAID.Text = tb_dataids_str;

                string command_context = string.Empty;
                // Each position adds its value plus a comma. Position 4 adds only the comma when
                // the Empty action is chosen, and position 5 takes the data-ID string. With values
                // v1..v7 the result is "AT@QRC=<password>,v1,...,v7,FFFF$".
                for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if ((i + 1) == 4)
                    {
                        if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            command_context += (",");
                            continue;
                        }
                        command_context += (this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",");
                    }
                    else if ((i + 1) == 5)
                    {
                        command_context += (dataids_str + ",");
                    }
                    else
                    {
                        command_context += (this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",");
                    }
                }
                // Only Command_Context is set here; the per-profile entry in
                // Dic_Index_CommandContext is written only by GetCommandContext.
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(), command_context);
            };
            // The dialog is modal, so the handler above has either run or not by the time this
            // returns.
            dataidform.ShowDialog();
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            // A call from the profile combo means the profile changed. The stored text for the new
            // profile is loaded into the controls before they are serialized below.
            if (sender != null && sender.Equals(CB_96H_ProfileID))
            {
                var value = CB_96H_ProfileID.SelectedItem.ToString();
                if (value.Contains("-"))
                {
                    value = value.Split('-')[0].Trim();
                }
                // The constructor seeds keys as bare IDs, so both the full item text and the ID
                // are tried; if neither is stored, Refresh_Params resets the controls to defaults.
                // SelectedItem must not be null.
                if (Dic_Index_CommandContext.Keys.Contains(CB_96H_ProfileID.SelectedItem.ToString()))
                {
                    ParseCommandContext(Dic_Index_CommandContext[CB_96H_ProfileID.SelectedItem.ToString()], ",,,,,,");
                }
                else if (Dic_Index_CommandContext.Keys.Contains(value))
                {
                    ParseCommandContext(Dic_Index_CommandContext[value], ",,,,,,");
                }
                else
                {
                    Refresh_Params();
                }
            }
            string dataids_str = string.Empty;
            foreach (var item in list_dataids)
            {
                dataids_str += item.ToString() + "|";
            }
            if (dataids_str.EndsWith("|"))
            {
                dataids_str = dataids_str.Substring(0, dataids_str.Length - 1);
            }

            string command_context = string.Empty;
            // With the Empty action and data IDs [3, 7] in the P7 layout this yields
            // "v1,v2,v3,,3|7,v6,v7,".
            for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
            {
                if ((i + 1) == 4)//Action可以是空的
                {
                    if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        command_context += (",");
                        continue;
                    }
                    command_context += (this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",");
                }
                else if ((i + 1) == 5)
                {
                    command_context += (dataids_str + ",");
                }
                else
                {
                    command_context += (this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",");
                }
            }

            // Any non-empty layout adds at least one comma, so the text is wrapped whenever
            // Dic_Index_ControlObj has entries.
            if (!string.IsNullOrEmpty(command_context))
            {
                command_context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(), command_context);
            }

            // Writes the text back for the selected profile, preferring whichever key form is
            // already stored. A new profile is added under its full item text. A selected item is
            // required.
            if (Dic_Index_CommandContext.Count > 0 && isProfileIds)
            {
                var cb_96Hprofileid_value = CB_96H_ProfileID.SelectedItem.ToString();
                if (cb_96Hprofileid_value.Contains("-"))
                {
                    cb_96Hprofileid_value = cb_96Hprofileid_value.Split('-')[0].Trim();
                }
                if (Dic_Index_CommandContext.Keys.Contains(CB_96H_ProfileID.SelectedItem.ToString()))
                {
                    Dic_Index_CommandContext[CB_96H_ProfileID.SelectedItem.ToString()] = (command_context);
                }
                else if (Dic_Index_CommandContext.Keys.Contains(cb_96Hprofileid_value))
                {
                    Dic_Index_CommandContext[cb_96Hprofileid_value] = (command_context);
                }
                else
                {
                    this.Dic_Index_CommandContext.Add(CB_96H_ProfileID.SelectedItem.ToString(), command_context);
                }
            }
            return command_context;
        }

        public override bool ParseCommand(string str)
        {
            // Several responses may be joined with '+'; each piece is parsed in turn, and blank
            // pieces are skipped.
            string[] tlvs = str.Split('+');
            bool flag = true;
            // Saved so the combo can be put back after the responses have switched it to other
            // profile IDs.
            var cb_96Hprofileid_value = CB_96H_ProfileID.Real_Value;
            try
            {
                if (tlvs.Count() <= 0)
                {
                    return flag;
                }
                foreach (var tlv in tlvs)
                {
                    if (string.IsNullOrWhiteSpace(tlv))
                    {
                        continue;
                    }
                    string[] param = tlv.Split(',');
                    // The profile field sits at 6 + IndexAdd in the split response; a '|' in it
                    // means one response covers several profiles.
                    string profiled_str = param[6 + PublicParams.IndexAdd];
                    string display_str = string.Empty;
                    if (profiled_str.Contains("|"))
                    {
                        var profileids_arr = profiled_str.Split('|');
                        foreach (var profileid_itm in profileids_arr)
                        {
                            // Each listed profile is selected in turn and receives the same parsed
                            // values.
                            CB_96H_ProfileID.Real_Value = profileid_itm;
                            // Field i maps to position i - (StartIndexParseCommand - 1), so the
                            // first parsed field is position 1. If StartIndexParseCommand were 4,
                            // field 7 would be position 4, the action. The upper bound leaves out
                            // the trailing fields counted by the helper.
                            for (int i = PublicParams.StartIndexParseCommand; i < param.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(str); i++)
                            {
                                if (i - (PublicParams.StartIndexParseCommand - 1) == 4)//Action可以是空
                                {
                                    if (param[i] == "")
                                    {
                                        // A blank action selects item 0, the Empty choice, which
                                        // serializes back to an empty field.
                                        CB_ACTION.SelectedIndex = 0;
                                        continue;
                                    }
                                }
                                else if (i - (PublicParams.StartIndexParseCommand - 1) == 7)//P7
                                {
                                    var p7value = param[i];
                                    if (string.IsNullOrWhiteSpace(p7value))
                                    {
                                        // A blank or "0" interval is replaced by the NUD's Minimum
                                        // before parsing.
                                        p7value = NUD_96H_SendInterval.Minimum.ToString();
                                    }
                                    if (p7value == "0")
                                    {
                                        p7value = NUD_96H_SendInterval.Minimum.ToString();
                                    }
                                    if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(p7value))
                                    {
                                        // A failed parse clears flag, but the loop goes on, so the
                                        // remaining fields still load.
                                        flag = false;
                                    }
                                    continue;
                                }
                                if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(param[i]))
                                {
                                    flag = false;
                                }
                            }

                            list_dataids.Clear();
                            // Data IDs sit at 9 + IndexAdd, separated by '|'. Int32.Parse throws
                            // on non-numeric text, which is caught below and makes the result
                            // false.
                            if (!string.IsNullOrEmpty(param[9 + PublicParams.IndexAdd]))
                            {
                                foreach (var itm in param[9 + PublicParams.IndexAdd].Split('|'))
                                {
                                    list_dataids.Add(Int32.Parse(itm));
                                }
                            }
                            display_str = string.Empty;
                            foreach (var dataid in list_dataids)
                            {
                                // Only IDs the device protocol lists are shown, but every parsed
                                // ID stays in list_dataids and is serialized.
                                if (UCStaticParams.device_obj.Protocol_Obj.List_DataIds.Where(w => w == dataid).Count() > 0)
                                {
                                    display_str += string.Format("{0} {1}{2}", dataid, UCStaticParams.dic_id_data[dataid], PublicHelpers.DataIdsDisplayTempSeparator());
                                }
                            }
                            if (display_str.EndsWith(","))
                            {
                                display_str = display_str.Substring(0, display_str.Length - 1);
                            }
                            TB_DATAID.Text = display_str;
                        }
                    }
                    else
                    {
                        if (isProfileIds)
                        {
                            // Without per-profile handling the combo is left unchanged.
                            CB_96H_ProfileID.Real_Value = profiled_str;
                        }
                        for (int i = PublicParams.StartIndexParseCommand; i < param.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(str); i++)
                        {
                            if (i - (PublicParams.StartIndexParseCommand - 1) == 4)//Action可以是空
                            {
                                if (param[i] == "")
                                {
                                    CB_ACTION.SelectedIndex = 0;
                                    continue;
                                }
                            }
                            else if (i - (PublicParams.StartIndexParseCommand - 1) == 7)//P7
                            {
                                var p7value = param[i];
                                if (string.IsNullOrWhiteSpace(p7value) || p7value == "0")
                                {
                                    p7value = NUD_96H_SendInterval.Minimum.ToString();
                                }
                                if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(p7value))
                                {
                                    flag = false;
                                }
                                continue;
                            }
                            if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(param[i]))
                            {
                                flag = false;
                            }
                        }
                    }

                    // For multi-profile responses this parses the same field once more after the
                    // loop. This time the text goes through GetDataIdsDisplayTemp, and it replaces
                    // the text set inside the loop.
                    list_dataids.Clear();
                    if (!string.IsNullOrEmpty(param[9 + PublicParams.IndexAdd]))
                    {
                        foreach (var itm in param[9 + PublicParams.IndexAdd].Split('|'))
                        {
                            list_dataids.Add(Int32.Parse(itm));
                        }
                    }
                    display_str = string.Empty;
                    foreach (var dataid in list_dataids)
                    {
                        if (UCStaticParams.device_obj.Protocol_Obj.List_DataIds.Where(w => w == dataid).Count() > 0)
                        {
                            display_str += string.Format("{0} {1}{2}", dataid, UCStaticParams.dic_id_data[dataid],PublicHelpers.DataIdsDisplayTempSeparator());
                        }
                    }
                    if (display_str.EndsWith(","))
                    {
                        display_str = display_str.Substring(0, display_str.Length - 1);
                    }

                    display_str = new PublicHelpers().GetDataIdsDisplayTemp(display_str);
                    TB_DATAID.Text = display_str;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as too few fields or a non-numeric data ID, is logged with
                // the raw response and makes the result false; fields set before it keep their new
                // values.
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                flag = false;
            }
            if (isProfileIds)
            {
                // Runs after errors too, since the catch above does not return.
                CB_96H_ProfileID.Real_Value = cb_96Hprofileid_value;
            }
            return flag;
        }

        public override void Refresh_Params()
        {
            // Cleared first so that only the default data-ID text loaded by GetUIReference at the
            // end remains.
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();

            string dataids_str = string.Empty;
            string command_context = string.Empty;
            for (int i = 0; i < this.Dic_Index_ControlObj.Keys.Count; i++)
            {
                if ((i + 1) == 4)
                {
                    if (this.Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        command_context += (",");
                        continue;
                    }
                    command_context += (this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",");
                }
                else if ((i + 1) == 5)
                {
                    // dataids_str stays empty, so this context has an empty data-ID field; the
                    // defaults are reloaded only afterwards, by GetUIReference.
                    command_context += (dataids_str + ",");
                }
                else
                {
                    command_context += (this.Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",");
                }
            }
            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(), command_context);

            GetUIReference();
        }

        public override bool Check_Params_Valid()
        {
            // No cross-field check is made, so every state of the controls is accepted.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
        #endregion Event Function
    }
}
