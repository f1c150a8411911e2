/*
 * Provides the settings panel for report type 40. It turns the panel's controls into an AT@QRC
 * command string and fills the controls back from a device reply. Dic_Index_ControlObj maps each
 * comma-separated command field, numbered from 1, to its control and value string. It has 12
 * fields when the root version is 37 or higher and 6 otherwise. When profile IDs are tracked,
 * Dic_Index_CommandContext keeps one command per profile, which GetCommandContext saves and
 * reloads on profile changes. Field 5 has no control; it comes from list_dataids, which
 * GetUIReference, the data-ID dialog and ParseCommand replace, and which GetCommandContext and the
 * dialog join with '|'.
 */
using CommandUC.ChildForms;
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// The field numbers in Dic_Index_ControlObj must run from 1 to N without gaps, because every
    /// builder loops i from 0 and reads key i+1.
    /// </summary>
    public class QRC40 : UC
    {
        /// <summary>
        /// Data IDs for command field 5, kept as integers. They are joined with '|' when a command
        /// is built and refilled from field 5 of each parsed reply.
        /// </summary>
        List<int> list_dataids = new List<int>();
        /// <summary>
        /// Starts true, so a missing protocol definition leaves profile handling on. GetUIReference
        /// only ever turns it off, when field 2 is length-modifiable with length 0.
        /// </summary>
        bool isProfileIds = true;
        /// <summary>
        /// Read once at construction. 37 and above selects the 12-field layout that includes the
        /// three mask fields.
        /// </summary>
        int rootVersion;

        public QRC40(List<int> list_profiles)
        {
            InitializeComponent();
            rootVersion = CommandUC.Comm.FieldsHelper.GetCurrentRootVersion();
            foreach (int item in list_profiles)
            {
                // Item text puts the ID before a dash, e.g. profile 3 named X gives "3-Profile 3
                // (X)", and "3" becomes the context key. An ID missing from dic_id_profile makes
                // this lookup throw.
                this.CB_40H_ProfileID.Items.Add(string.Format("{0}-Profile {0} ({1})", item, UCStaticParams.dic_id_profile[item]));
            }
            // Selecting the first profile gives later SelectedItem reads a value. With an empty
            // profile list nothing is selected and no per-profile contexts are seeded.
            if (this.CB_40H_ProfileID.Items.Count > 0)
            {
                this.CB_40H_ProfileID.SelectedIndex = 0;
            }

            // Must run before the isProfileIds test below, because it is what may turn profile
            // handling off. It reads Command, which InitializeComponent has already set to QRC40.
            GetUIReference();

            if (rootVersion >= 37)
            {
                // Each ControlObj pairs a field's control with the controls shown or hidden
                // alongside it and a value string. Null-control entries are fixed or empty slots.
                // The value strings for fields 4 and 7 to 9 match the defaults seeded into the
                // per-profile contexts below.
                Dic_Index_ControlObj = new Dictionary<int, ControlObj>{
                            {1,new ControlObj(null,null,"40")},
                            {2,new ControlObj(CB_40H_ProfileID,new List<Control>{this.label3,this.flp_panel_1},"0")},
                            {3,new ControlObj(null,null,string.Empty)},
                            {4,new ControlObj(CB_ACTION,new List<Control>{this.label2,this.flp_panel_3},"1")},
                            {5,new ControlObj(null,null,string.Empty)},
                            {6,new ControlObj(NUD_40H_SendInterval,new List<Control>{this.label4,this.label5,this.flp_panel_2},"0")},
                            {7,new ControlObj(TB_GenericalDataMask1,new List<Control>{this.label7,this.BTN_EDIT_GenericalDataMask1,this.flp_panel_5},"ED3DFFFF")},
                            {8,new ControlObj(TB_GenericalDataMask2,new List<Control>{this.label6,this.BTN_EDIT_GenericalDataMask2,this.flp_panel_6},"000000F2")},
                            {9,new ControlObj(TB_GenericalDataMask3,new List<Control>{this.label8,this.BTN_EDIT_GenericalDataMask3,this.flp_panel_7},"0001FFFF")},
                            {10,new ControlObj(null,null,string.Empty)},
                            {11,new ControlObj(null,null,string.Empty)},
                            {12,new ControlObj(null,null,string.Empty)}
                        };
            }
            else
            {
                // Older root versions stop at field 6. The mask rows are hidden so they never show
                // and never reach the command string.
                Dic_Index_ControlObj = new Dictionary<int, ControlObj>{
                            {1,new ControlObj(null,null,"40")},
                            {2,new ControlObj(CB_40H_ProfileID,new List<Control>{this.label3,this.flp_panel_1},"0")},
                            {3,new ControlObj(null,null,string.Empty)},
                            {4,new ControlObj(CB_ACTION,new List<Control>{this.label2,this.flp_panel_3},"1")},
                            {5,new ControlObj(null,null,string.Empty)},
                            {6,new ControlObj(NUD_40H_SendInterval,new List<Control>{this.label4,this.label5,this.flp_panel_2},"0")}
                        };
                this.TB_GenericalDataMask1.Visible = false;
                this.label7.Visible = false;
                this.BTN_EDIT_GenericalDataMask1.Visible = false;
                this.flp_panel_5.Visible = false;

                this.TB_GenericalDataMask2.Visible = false;
                this.label6.Visible = false;
                this.BTN_EDIT_GenericalDataMask2.Visible = false;
                this.flp_panel_6.Visible = false;

                this.TB_GenericalDataMask3.Visible = false;
                this.label8.Visible = false;
                this.BTN_EDIT_GenericalDataMask3.Visible = false;
                this.flp_panel_7.Visible = false;
            }
            if (isProfileIds)
            {
                // Field 2 becomes the multi-key field and Command_Multi is raised, so this command
                // is handled per profile.
                Dic_Index_ControlObj[2].Set_Control_MultiKey();
                Command_Multi = true;
                // Joins the default data IDs as, say, 3|7|12 (the trailing pipe is trimmed) for
                // the seeded contexts.
                string databyte = "";
                if (list_dataids != null)
                {
                    foreach (var item in list_dataids)
                    {
                        databyte = databyte + item.ToString() + "|";
                    }
                }
                if (!string.IsNullOrWhiteSpace(databyte))
                {
                    databyte = databyte.TrimEnd('|');
                }
                // Seeds one default command per profile, keyed by the number before the dash. For
                // password P, profile 3 and IDs 1|2, the old layout gives
                // AT@QRC=P,40,3,,1,1|2,0,FFFF$. The new layout adds the three masks and three
                // empty fields before FFFF$. A repeated profile ID would make Add throw.
                if (rootVersion >= 37)
                {
                    foreach (var item in this.CB_40H_ProfileID.Items)
                    {
                        Dic_Index_CommandContext.Add(item.ToString().Split('-')[0].Trim(), string.Format("AT@QRC={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},FFFF$", StaticPublicHelpers.GetDevicePassword(), "40", item.ToString().Split('-')[0].Trim(), "", "1", databyte, "0", "ED3DFFFF", "000000F2", "0001FFFF", "", "", ""));
                    }
                }
                else
                {
                    foreach (var item in this.CB_40H_ProfileID.Items)
                    {
                        Dic_Index_CommandContext.Add(item.ToString().Split('-')[0].Trim(), string.Format("AT@QRC={0},{1},{2},{3},{4},{5},{6},FFFF$", StaticPublicHelpers.GetDevicePassword(), "40", item.ToString().Split('-')[0].Trim(), "", "1", databyte, "0"));
                    }
                }
            }

            this.BTN_EDIT.Click += BTN_EDIT_Click;
            this.BTN_EDIT_GenericalDataMask1.Click += BTN_EDIT_GenericalDataMask1_Click;
            this.BTN_EDIT_GenericalDataMask2.Click += BTN_EDIT_GenericalDataMask2_Click;
            this.BTN_EDIT_GenericalDataMask3.Click += BTN_EDIT_GenericalDataMask3_Click;
            Refresh_CommandContext();
            // Deferred to Load so pruning runs against the filled profile combo and the tip uses
            // the finished interval control. That control has Maximum 86400 and invalid range 1-4.
            Load += (sender, e) =>
            {
                Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, this.CB_40H_ProfileID);
                Show_Tip(this.NUD_40H_SendInterval, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, this.NUD_40H_SendInterval.Minimum, this.NUD_40H_SendInterval.Maximum, this.NUD_40H_SendInterval.Invalid_Range));
            };
        }

        /// <summary>
        /// Reloads the default data IDs for report 40 through a helper that is handed the cleared
        /// list_dataids, and shows the returned text. It then checks field 2 of this Command's
        /// report definition: if that field is length-modifiable with length 0, profile handling is
        /// turned off. Any lookup failure is swallowed and leaves isProfileIds unchanged.
        /// </summary>
        private void GetUIReference()
        {
            list_dataids.Clear();

            this.TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "40", 5);

            // Field 2 is the profile ID field in Dic_Index_ControlObj.
            int IDX = 2;

            try
            {
                Dictionary<int, FieldDefineClass> dic = UCStaticParams.device_obj.Protocol_Obj.Dic_Reports_IdxDetails[Command];
                if (dic[IDX].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Len) && dic[IDX].Len == 0)
                {
                    isProfileIds = false;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same pruning of stored contexts against the profile combo as at Load, but passing the
        /// extra true flag.
        /// </summary>
        public void ResetExcessCommandContext()
        {
            this.Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(this.Dic_Index_CommandContext, this.CB_40H_ProfileID, true);
        }

        /// <summary>
        /// Opens the mask editor on the current text of mask 1. Only a confirmed value overwrites
        /// the text box; Command_Context is not rebuilt here.
        /// </summary>
        private void BTN_EDIT_GenericalDataMask1_Click(object sender, EventArgs e)
        {
            MaskForm mask = new MaskForm(this, this.TB_GenericalDataMask1.Text, "Generical Data Mask Settings", 5, 1);
            mask.ConfirmEvent += delegate (string val)
            {
                this.TB_GenericalDataMask1.Text = val;
            };
            mask.ShowDialog();
        }

        /// <summary>
        /// Same as the mask 1 handler, for mask 2 (last argument 2).
        /// </summary>
        private void BTN_EDIT_GenericalDataMask2_Click(object sender, EventArgs e)
        {
            MaskForm mask = new MaskForm(this, this.TB_GenericalDataMask2.Text, "Generical Data Mask Settings", 5, 2);
            mask.ConfirmEvent += delegate (string val)
            {
                this.TB_GenericalDataMask2.Text = val;
            };
            mask.ShowDialog();
        }

        /// <summary>
        /// Same as the mask 1 handler, for mask 3 (last argument 3).
        /// </summary>
        private void BTN_EDIT_GenericalDataMask3_Click(object sender, EventArgs e)
        {
            MaskForm mask = new MaskForm(this, this.TB_GenericalDataMask3.Text, "Generical Data Mask Settings", 5, 3);
            mask.ConfirmEvent += delegate (string val)
            {
                this.TB_GenericalDataMask3.Text = val;
            };
            mask.ShowDialog();
        }

        /// <summary>
        /// Opens the data-ID picker on the current list. On confirm it replaces list_dataids,
        /// redraws TB_DATAID, and rebuilds Command_Context from the controls with the new IDs in
        /// field 5.
        /// </summary>
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {

            DataIDForm dataflow = new DataIDForm(this, this.list_dataids);
            dataflow.ConfirmEvent += delegate (List<int> new_list_dataids)
            {
                list_dataids = new_list_dataids;
                string databyte = string.Empty;
                string displayTemp = string.Empty;
                foreach (var item in list_dataids)
                {
                    databyte = databyte + item.ToString() + "|";
                    // Every chosen ID must be a key of dic_id_data, or this lookup throws inside
                    // the confirm handler.
                    displayTemp += item + " " + UCStaticParams.dic_id_data[item] + PublicHelpers.DataIdsDisplayTempSeparator();
                }
                if (databyte.EndsWith("|"))
                {
                    databyte = databyte.Substring(0, databyte.Length - 1);
                }
                // Drops a trailing comma left by the separator before the helper formats the
                // display text.
                if (displayTemp.EndsWith(","))
                {
                    displayTemp = displayTemp.Substring(0, displayTemp.Length - 1);
                }

                displayTemp = new PublicHelpers().GetDataIdsDisplayTemp(displayTemp);
                this.TB_DATAID.Text = displayTemp;

                string _temp = string.Empty;
                // Walks fields 1 to N in order and follows each value with a comma, so the string
                // ends with ',' before FFFF$. Field 4 is left empty when the action text contains
                // "Empty-No", and field 5 takes the joined IDs.
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            _temp = _temp + ",";
                        }
                        else
                        {
                            _temp = _temp + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        _temp = _temp + databyte + ",";
                    }
                    else
                    {
                        _temp = _temp + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }

                this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(), _temp);
            };
            dataflow.ShowDialog();
        }

        /// <summary>
        /// Builds the command from the current controls and, when profiles are tracked, stores it
        /// as the selected profile's context. When the profile combo raised the call, the controls
        /// are first reloaded from that profile's stored context, or reset through Refresh_Params
        /// if it has none, so each profile shows its own settings before the rebuild.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            if (sender != null && sender.Equals(this.CB_40H_ProfileID))
            {
                string key = this.CB_40H_ProfileID.SelectedItem.ToString();
                if (key.Contains("-"))
                {
                    key = key.Split('-')[0].Trim();
                }
                // Contexts may be keyed by the full item text or by the leading number, as the
                // constructor seeds them; both are tried, full text first.
                if (this.Dic_Index_CommandContext.Keys.Contains(this.CB_40H_ProfileID.SelectedItem.ToString()))
                {
                    ParseCommandContext(this.Dic_Index_CommandContext[this.CB_40H_ProfileID.SelectedItem.ToString()], ",,,,,,");
                }
                else if (this.Dic_Index_CommandContext.Keys.Contains(key))
                {
                    ParseCommandContext(this.Dic_Index_CommandContext[key], ",,,,,,");
                }
                else
                {
                    Refresh_Params();
                }
            }
            string databyte = string.Empty;
            foreach (var item in list_dataids)
            {
                databyte = databyte + item.ToString() + "|";
            }
            if (databyte.EndsWith("|"))
            {
                databyte = databyte.Substring(0, databyte.Length - 1);
            }

            string temp = string.Empty;
            // Same field walk as the data-ID dialog: field 4 is empty for the "Empty-No" action,
            // and field 5 is the joined list_dataids.
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        temp = temp + ",";
                    }
                    else
                    {
                        temp = temp + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    temp = temp + databyte + ",";
                }
                else
                {
                    temp = temp + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            if (!string.IsNullOrEmpty(temp))
            {
                temp = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(), temp);
            }

            // Saves the built command under the selected profile, updating whichever key form
            // already exists or else adding it under the full item text.
            if (this.Dic_Index_CommandContext.Count > 0 && isProfileIds)
            {
                string key = this.CB_40H_ProfileID.SelectedItem.ToString();
                if (key.Contains("-"))
                {
                    key = key.Split('-')[0].Trim();
                }
                if (this.Dic_Index_CommandContext.Keys.Contains(this.CB_40H_ProfileID.SelectedItem.ToString()))
                {
                    this.Dic_Index_CommandContext[this.CB_40H_ProfileID.SelectedItem.ToString()] = temp;
                }
                else if (this.Dic_Index_CommandContext.Keys.Contains(key))
                {
                    this.Dic_Index_CommandContext[key] = temp;
                }
                else
                {
                    this.Dic_Index_CommandContext.Add(this.CB_40H_ProfileID.SelectedItem.ToString(), temp);
                }
            }
            return temp;
        }

        /// <summary>
        /// Fills the controls from a reply that may hold several records joined by '+'. Returns
        /// false if any field fails to parse or any exception occurs; exceptions are logged with
        /// the whole input. When profiles are tracked, the profile selected before parsing is
        /// restored at the end.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            string[] pra_list = str.Split('+');

            bool isChanged_parse_status = true;

            string old_profile_selected_real_value = this.CB_40H_ProfileID.Real_Value;

            if (pra_list.Count() > 0)
            {
                try
                {
                    PublicHelpers h = new PublicHelpers();
                    foreach (string _sub in pra_list)
                    {
                        if (!string.IsNullOrWhiteSpace(_sub))
                        {
                            string[] sub_pra_list = _sub.Split(',');

                            // Reads field 2, the profile ID. Field 5, the data IDs, is read three
                            // positions later at 9 + IndexAdd, matching the three-field gap
                            // between them.
                            var x = sub_pra_list[6 + PublicParams.IndexAdd];
                            string _dis = string.Empty;
                            // A '|'-joined profile list applies the same record to each listed
                            // profile in turn, selecting that profile before its fields are
                            // parsed.
                            if (x.Contains("|"))
                            {
                                //multi
                                foreach (var item in x.Split('|'))
                                {
                                    this.CB_40H_ProfileID.Real_Value = item;
                                    // Index i maps to field i - (StartIndexParseCommand - 1), so i
                                    // equal to StartIndexParseCommand is field 1. The loop stops
                                    // GetStartIndexParseCommandLength(str) entries short of the
                                    // record length.
                                    for (int i = PublicParams.StartIndexParseCommand; i < sub_pra_list.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(str); i++)
                                    {
                                        if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                                        {
                                            // An empty action selects item 0, the "Empty-No"
                                            // entry, which the builders send back as an empty
                                            // field 4.
                                            if (sub_pra_list[i] == "")
                                            {
                                                this.CB_ACTION.SelectedIndex = 0;
                                            }
                                            else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(sub_pra_list[i]))
                                            {
                                                isChanged_parse_status = false;
                                            }
                                        }
                                        else if (i - (PublicParams.StartIndexParseCommand - 1) == 6)
                                        {
                                            // A blank or "0" interval is replaced by the control's
                                            // Minimum before parsing.
                                            string time_interval_value = sub_pra_list[i];
                                            if (string.IsNullOrWhiteSpace(time_interval_value))
                                            {
                                                time_interval_value = this.NUD_40H_SendInterval.Minimum.ToString();
                                            }
                                            if (time_interval_value == "0")
                                            {
                                                time_interval_value = this.NUD_40H_SendInterval.Minimum.ToString();
                                            }
                                            if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(time_interval_value))
                                            {
                                                isChanged_parse_status = false;
                                            }
                                        }
                                        else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(sub_pra_list[i]))
                                        {
                                            isChanged_parse_status = false;
                                        }
                                    }
                                    list_dataids.Clear();
                                    // An empty field 5 leaves the list empty. A non-numeric entry
                                    // makes int.Parse throw, which ends parsing with false.
                                    if (!string.IsNullOrEmpty(sub_pra_list[9 + PublicParams.IndexAdd]))
                                    {
                                        foreach (string dataid in sub_pra_list[9 + PublicParams.IndexAdd].Split('|'))
                                        {
                                            list_dataids.Add(int.Parse(dataid));
                                        }
                                    }
                                    _dis = string.Empty;
                                    foreach (var dataid in list_dataids)
                                    {
                                        // Only IDs the protocol lists are displayed, but every
                                        // parsed ID stays in list_dataids.
                                        if (UCStaticParams.device_obj.Protocol_Obj.List_DataIds.Where(w => w == dataid).Count() > 0)
                                        {
                                            _dis += dataid + " " + UCStaticParams.dic_id_data[dataid] + PublicHelpers.DataIdsDisplayTempSeparator();
                                        }
                                    }
                                    if (_dis.EndsWith(","))
                                    {
                                        _dis = _dis.Substring(0, _dis.Length - 1);
                                    }
                                    this.TB_DATAID.Text = _dis;
                                }
                            }
                            else
                            {
                                // A single profile ID is applied to the combo only when profiles
                                // are tracked.
                                if (isProfileIds)
                                {
                                    this.CB_40H_ProfileID.Real_Value = x;
                                }

                                for (int i = PublicParams.StartIndexParseCommand; i < sub_pra_list.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(str); i++)
                                {
                                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                                    {
                                        if (sub_pra_list[i] == "")
                                        {
                                            this.CB_ACTION.SelectedIndex = 0;
                                        }
                                        else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(sub_pra_list[i]))
                                        {
                                            isChanged_parse_status = false;
                                        }
                                    }
                                    else if (i - (PublicParams.StartIndexParseCommand - 1) == 6)
                                    {
                                        string time_interval_value = sub_pra_list[i];
                                        if (string.IsNullOrWhiteSpace(time_interval_value) || time_interval_value == "0")
                                        {
                                            time_interval_value = this.NUD_40H_SendInterval.Minimum.ToString();
                                        }
                                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(time_interval_value))
                                        {
                                            isChanged_parse_status = false;
                                        }
                                    }
                                    else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(sub_pra_list[i]))
                                    {
                                        isChanged_parse_status = false;
                                    }
                                }
                            }

                            // Runs after both branches, so the record's data IDs always end up in
                            // list_dataids and the text box, here formatted through
                            // GetDataIdsDisplayTemp.
                            list_dataids.Clear();
                            if (!string.IsNullOrEmpty(sub_pra_list[9 + PublicParams.IndexAdd]))
                            {
                                foreach (string dataid in sub_pra_list[9 + PublicParams.IndexAdd].Split('|'))
                                {
                                    list_dataids.Add(int.Parse(dataid));
                                }
                            }
                            _dis = string.Empty;
                            foreach (var dataid in list_dataids)
                            {
                                if (UCStaticParams.device_obj.Protocol_Obj.List_DataIds.Where(w => w == dataid).Count() > 0)
                                {
                                    _dis += dataid + " " + UCStaticParams.dic_id_data[dataid] + PublicHelpers.DataIdsDisplayTempSeparator();
                                }
                            }
                            if (_dis.EndsWith(","))
                            {
                                _dis = _dis.Substring(0, _dis.Length - 1);
                            }
                            _dis = h.GetDataIdsDisplayTemp(_dis);
                            this.TB_DATAID.Text = _dis;
                        }
                    }
                }
                catch (Exception ex)
                {
                    PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                    isChanged_parse_status = false;
                }

                // Parsing moved the profile selection, so the earlier choice is put back.
                if (isProfileIds)
                {
                    this.CB_40H_ProfileID.Real_Value = old_profile_selected_real_value;
                }
            }
            return isChanged_parse_status;
        }

        /// <summary>
        /// Clears the data-ID box and calls the base refresh. It then builds Command_Context with
        /// an empty field 5 before GetUIReference reloads the default IDs into the list and box, so
        /// the rebuilt context does not carry those defaults.
        /// </summary>
        public override void Refresh_Params()
        {
            this.TB_DATAID.Text = string.Empty;
            base.Refresh_Params();
            string databyte = string.Empty;
            string temp = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        temp = temp + ",";
                    }
                    else
                    {
                        temp = temp + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    temp = temp + databyte + ",";
                }
                else
                {
                    temp = temp + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(), temp);
            GetUIReference();
        }

        /// <summary>
        /// Reports the parameters as valid in every case; no field check happens here.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        /// <summary>
        /// Only defers to the base class.
        /// </summary>
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container along with the components registered in it, then the
        /// base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: seven row panels in one flow panel for profile, interval, action, data
        /// IDs and masks 1 to 3. It also sets Command to QRC40, which GetUIReference uses as the
        /// protocol lookup key, and the CB_ACTION item order, where index 0 is the "Empty-No" entry
        /// that ParseCommand selects and the builders test for.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRC40));
            this.BTN_EDIT = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_DATAID = new TB(this.components);
            this.CB_ACTION = new CB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.NUD_40H_SendInterval = new NUD(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.CB_40H_ProfileID = new CB(this.components);
            this.flowLayoutPanel_40H = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.flp_panel_5 = new System.Windows.Forms.Panel();
            this.BTN_EDIT_GenericalDataMask1 = new System.Windows.Forms.PictureBox();
            this.TB_GenericalDataMask1 = new TB(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.flp_panel_6 = new System.Windows.Forms.Panel();
            this.BTN_EDIT_GenericalDataMask2 = new System.Windows.Forms.PictureBox();
            this.TB_GenericalDataMask2 = new TB(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.flp_panel_7 = new System.Windows.Forms.Panel();
            this.BTN_EDIT_GenericalDataMask3 = new System.Windows.Forms.PictureBox();
            this.TB_GenericalDataMask3 = new TB(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_40H_SendInterval)).BeginInit();
            this.flowLayoutPanel_40H.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT_GenericalDataMask1)).BeginInit();
            this.flp_panel_6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT_GenericalDataMask2)).BeginInit();
            this.flp_panel_7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT_GenericalDataMask3)).BeginInit();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(291, 22);
            this.LB_COMMAND.Text = "CANQL Information Report (40H) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(500, 16);
            this.LB_DESCRIPTION.Text = "The 40H report is used to configure the generation and content of 40H report.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_40H);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 248);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_40H, 0);
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(692, 8);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(24, 28);
            this.BTN_EDIT.TabIndex = 6;
            this.BTN_EDIT.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(76, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 22);
            this.label1.TabIndex = 5;
            this.label1.Text = "Data IDs";
            // 
            // TB_DATAID
            // 
            this.TB_DATAID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_DATAID.FilterBytesofanelement = 0;
            this.TB_DATAID.FilterMaxNumber = 0;
            this.TB_DATAID.FilterSeparator = "";
            this.TB_DATAID.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_DATAID.IsBanComma = true;
            this.TB_DATAID.IsDataIDs = false;
            this.TB_DATAID.Location = new System.Drawing.Point(149, 7);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new System.Drawing.Size(537, 28);
            this.TB_DATAID.TabIndex = 7;
            // 
            // CB_ACTION
            // 
            this.CB_ACTION.DropDownWidth = 121;
            this.CB_ACTION.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_ACTION.FormattingEnabled = true;
            this.CB_ACTION.Items.AddRange(new object[] {
            "Empty-No change the data IDs in the terminal",
            "0-Append the data IDs carried in the 'Data IDs' field to the terminal",
            "1-Replace the data IDs in the terminal with the data IDs carried by the 'Data IDs' field",
            "2-Clear the data IDs carried in the 'Data IDs' field from the terminal"});
            this.CB_ACTION.Location = new System.Drawing.Point(149, 5);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new System.Drawing.Size(537, 30);
            this.CB_ACTION.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(90, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 22);
            this.label2.TabIndex = 9;
            this.label2.Text = "Action";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(310, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 22);
            this.label5.TabIndex = 24;
            this.label5.Text = "seconds";
            // 
            // NUD_40H_SendInterval
            // 
            this.NUD_40H_SendInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_40H_SendInterval.Invalid_Range = "1-4";
            this.NUD_40H_SendInterval.Location = new System.Drawing.Point(185, 7);
            this.NUD_40H_SendInterval.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_40H_SendInterval.Name = "NUD_40H_SendInterval";
            this.NUD_40H_SendInterval.Size = new System.Drawing.Size(121, 28);
            this.NUD_40H_SendInterval.TabIndex = 23;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(82, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(97, 22);
            this.label4.TabIndex = 22;
            this.label4.Text = "Time Interval";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(72, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 22);
            this.label3.TabIndex = 21;
            this.label3.Text = "Profile ID";
            // 
            // CB_40H_ProfileID
            // 
            this.CB_40H_ProfileID.DropDownWidth = 218;
            this.CB_40H_ProfileID.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_40H_ProfileID.FormattingEnabled = true;
            this.CB_40H_ProfileID.Location = new System.Drawing.Point(149, 5);
            this.CB_40H_ProfileID.Name = "CB_40H_ProfileID";
            this.CB_40H_ProfileID.Real_Value = "-1";
            this.CB_40H_ProfileID.Size = new System.Drawing.Size(218, 30);
            this.CB_40H_ProfileID.TabIndex = 20;
            // 
            // flowLayoutPanel_40H
            // 
            this.flowLayoutPanel_40H.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_40H.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_40H.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_40H.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_40H.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_40H.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_40H.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_40H.Controls.Add(this.flp_panel_7);
            this.flowLayoutPanel_40H.Location = new System.Drawing.Point(10, 42);
            this.flowLayoutPanel_40H.Name = "flowLayoutPanel_40H";
            this.flowLayoutPanel_40H.Size = new System.Drawing.Size(760, 200);
            this.flowLayoutPanel_40H.TabIndex = 25;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_40H_ProfileID);
            this.flp_panel_1.Controls.Add(this.label3);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.NUD_40H_SendInterval);
            this.flp_panel_2.Controls.Add(this.label5);
            this.flp_panel_2.Controls.Add(this.label4);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.CB_ACTION);
            this.flp_panel_3.Controls.Add(this.label2);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(756, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.TB_DATAID);
            this.flp_panel_4.Controls.Add(this.label1);
            this.flp_panel_4.Controls.Add(this.BTN_EDIT);
            this.flp_panel_4.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(756, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.BTN_EDIT_GenericalDataMask1);
            this.flp_panel_5.Controls.Add(this.TB_GenericalDataMask1);
            this.flp_panel_5.Controls.Add(this.label7);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // BTN_EDIT_GenericalDataMask1
            // 
            this.BTN_EDIT_GenericalDataMask1.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT_GenericalDataMask1.Image")));
            this.BTN_EDIT_GenericalDataMask1.Location = new System.Drawing.Point(346, 11);
            this.BTN_EDIT_GenericalDataMask1.Name = "BTN_EDIT_GenericalDataMask1";
            this.BTN_EDIT_GenericalDataMask1.Size = new System.Drawing.Size(16, 18);
            this.BTN_EDIT_GenericalDataMask1.TabIndex = 10;
            this.BTN_EDIT_GenericalDataMask1.TabStop = false;
            // 
            // TB_GenericalDataMask1
            // 
            this.TB_GenericalDataMask1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_GenericalDataMask1.FilterBytesofanelement = 0;
            this.TB_GenericalDataMask1.FilterMaxNumber = 0;
            this.TB_GenericalDataMask1.FilterSeparator = "";
            this.TB_GenericalDataMask1.IsBanComma = true;
            this.TB_GenericalDataMask1.IsDataIDs = false;
            this.TB_GenericalDataMask1.Location = new System.Drawing.Point(179, 6);
            this.TB_GenericalDataMask1.MaxLength = 8;
            this.TB_GenericalDataMask1.Name = "TB_GenericalDataMask1";
            this.TB_GenericalDataMask1.Range_Format = "";
            this.TB_GenericalDataMask1.Size = new System.Drawing.Size(160, 28);
            this.TB_GenericalDataMask1.TabIndex = 9;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label7.Location = new System.Drawing.Point(12, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(161, 22);
            this.label7.TabIndex = 8;
            this.label7.Text = "Generical Data Mask 1";
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.BTN_EDIT_GenericalDataMask2);
            this.flp_panel_6.Controls.Add(this.TB_GenericalDataMask2);
            this.flp_panel_6.Controls.Add(this.label6);
            this.flp_panel_6.Location = new System.Drawing.Point(380, 120);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // BTN_EDIT_GenericalDataMask2
            // 
            this.BTN_EDIT_GenericalDataMask2.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT_GenericalDataMask2.Image")));
            this.BTN_EDIT_GenericalDataMask2.Location = new System.Drawing.Point(346, 11);
            this.BTN_EDIT_GenericalDataMask2.Name = "BTN_EDIT_GenericalDataMask2";
            this.BTN_EDIT_GenericalDataMask2.Size = new System.Drawing.Size(16, 18);
            this.BTN_EDIT_GenericalDataMask2.TabIndex = 10;
            this.BTN_EDIT_GenericalDataMask2.TabStop = false;
            // 
            // TB_GenericalDataMask2
            // 
            this.TB_GenericalDataMask2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_GenericalDataMask2.FilterBytesofanelement = 0;
            this.TB_GenericalDataMask2.FilterMaxNumber = 0;
            this.TB_GenericalDataMask2.FilterSeparator = "";
            this.TB_GenericalDataMask2.IsBanComma = true;
            this.TB_GenericalDataMask2.IsDataIDs = false;
            this.TB_GenericalDataMask2.Location = new System.Drawing.Point(179, 6);
            this.TB_GenericalDataMask2.MaxLength = 8;
            this.TB_GenericalDataMask2.Name = "TB_GenericalDataMask2";
            this.TB_GenericalDataMask2.Range_Format = "";
            this.TB_GenericalDataMask2.Size = new System.Drawing.Size(160, 28);
            this.TB_GenericalDataMask2.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(12, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(161, 22);
            this.label6.TabIndex = 8;
            this.label6.Text = "Generical Data Mask 2";
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.BTN_EDIT_GenericalDataMask3);
            this.flp_panel_7.Controls.Add(this.TB_GenericalDataMask3);
            this.flp_panel_7.Controls.Add(this.label8);
            this.flp_panel_7.Location = new System.Drawing.Point(0, 160);
            this.flp_panel_7.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_7.TabIndex = 6;
            // 
            // BTN_EDIT_GenericalDataMask3
            // 
            this.BTN_EDIT_GenericalDataMask3.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT_GenericalDataMask3.Image")));
            this.BTN_EDIT_GenericalDataMask3.Location = new System.Drawing.Point(346, 11);
            this.BTN_EDIT_GenericalDataMask3.Name = "BTN_EDIT_GenericalDataMask3";
            this.BTN_EDIT_GenericalDataMask3.Size = new System.Drawing.Size(16, 18);
            this.BTN_EDIT_GenericalDataMask3.TabIndex = 10;
            this.BTN_EDIT_GenericalDataMask3.TabStop = false;
            // 
            // TB_GenericalDataMask3
            // 
            this.TB_GenericalDataMask3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_GenericalDataMask3.FilterBytesofanelement = 0;
            this.TB_GenericalDataMask3.FilterMaxNumber = 0;
            this.TB_GenericalDataMask3.FilterSeparator = "";
            this.TB_GenericalDataMask3.IsBanComma = true;
            this.TB_GenericalDataMask3.IsDataIDs = false;
            this.TB_GenericalDataMask3.Location = new System.Drawing.Point(179, 6);
            this.TB_GenericalDataMask3.MaxLength = 8;
            this.TB_GenericalDataMask3.Name = "TB_GenericalDataMask3";
            this.TB_GenericalDataMask3.Range_Format = "";
            this.TB_GenericalDataMask3.Size = new System.Drawing.Size(160, 28);
            this.TB_GenericalDataMask3.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label8.Location = new System.Drawing.Point(12, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(161, 22);
            this.label8.TabIndex = 8;
            this.label8.Text = "Generical Data Mask 3";
            // 
            // QRC40
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "QRC40";
            this.Command_Descritpion = "CANGO Information";
            this.Command_Query = "AT@QRC?\\password\\,40,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QRC40";
            this.Size = new System.Drawing.Size(780, 338);
            this.Size_1050 = new System.Drawing.Size(780, 314);
            this.Size_1440 = new System.Drawing.Size(780, 480);
            this.Size_1920 = new System.Drawing.Size(780, 500);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_40H_SendInterval)).EndInit();
            this.flowLayoutPanel_40H.ResumeLayout(false);
            this.flp_panel_1.ResumeLayout(false);
            this.flp_panel_1.PerformLayout();
            this.flp_panel_2.ResumeLayout(false);
            this.flp_panel_2.PerformLayout();
            this.flp_panel_3.ResumeLayout(false);
            this.flp_panel_3.PerformLayout();
            this.flp_panel_4.ResumeLayout(false);
            this.flp_panel_4.PerformLayout();
            this.flp_panel_5.ResumeLayout(false);
            this.flp_panel_5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT_GenericalDataMask1)).EndInit();
            this.flp_panel_6.ResumeLayout(false);
            this.flp_panel_6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT_GenericalDataMask2)).EndInit();
            this.flp_panel_7.ResumeLayout(false);
            this.flp_panel_7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT_GenericalDataMask3)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-held controls. flp_panel_5 to flp_panel_7 hold the mask rows that are hidden on
        /// older root versions.
        /// </summary>
        private System.Windows.Forms.PictureBox BTN_EDIT;
        private System.Windows.Forms.Label label1;
        private TB TB_DATAID;
        private System.Windows.Forms.Label label2;
        private CB CB_ACTION;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Time interval in seconds, with Maximum 86400 and 1-4 marked invalid. ParseCommand
        /// substitutes its Minimum for blank or zero values.
        /// </summary>
        private NUD NUD_40H_SendInterval;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Profile selector. Each item reads "N-Profile N (name)", and N serves as the per-profile
        /// context key.
        /// </summary>
        private CB CB_40H_ProfileID;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_40H;
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Panel flp_panel_3;
        private System.Windows.Forms.Panel flp_panel_4;
        private System.Windows.Forms.Panel flp_panel_5;
        private System.Windows.Forms.Panel flp_panel_6;
        private System.Windows.Forms.PictureBox BTN_EDIT_GenericalDataMask1;
        private TB TB_GenericalDataMask1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox BTN_EDIT_GenericalDataMask2;
        private TB TB_GenericalDataMask2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel flp_panel_7;
        private System.Windows.Forms.PictureBox BTN_EDIT_GenericalDataMask3;
        private TB TB_GenericalDataMask3;
        private System.Windows.Forms.Label label8;
    }
}
