/*
 * Edits the QRC command with command field 36: it turns the profile, action, data ID list, time
 * interval and four eight-character masks into an "AT@QRC=<password>,...FFFF$" string and parses
 * such strings back into the controls. In profile mode, Dic_Index_CommandContext keeps one command
 * string per profile number. The constructor seeds it, GetCommandContext rewrites it, and changing
 * the profile combo loads it back into the controls. Dic_Index_ControlObj maps each comma field
 * position from 1 to 11 to its control, its labels and panels, and its default text; the builders
 * and the parser all go through it. The data IDs are the exception: they live in list_dataids, are
 * edited through DataIDForm and are written into field 5 as a pipe-joined list, while TB_DATAID
 * only displays them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class QRC36 : UC
    {
        /// <summary>
        /// Command=36
        /// </summary>
        List<int> list_dataids = new List<int>();

        /// <summary>
        /// Use Profile ID as the key for multi-command
        /// </summary>
        bool isProfileIds = true;
        /// <summary>
        /// Builds the profile list, reads the protocol flag, registers the field map and, in
        /// profile mode, seeds one default command per profile before wiring the edit buttons. Each
        /// id in list_profiles must exist in UCStaticParams.dic_id_profile, since the dictionary
        /// indexer throws for a missing key.
        /// </summary>
        public QRC36(List<int> list_profiles)
        {
            // Every control used below is created here, so this must run before the combo is
            // filled.
            InitializeComponent();

            foreach (int id in list_profiles)
            {
                // Each item reads like "3-Profile 3 (name)"; the text before the first '-' is the
                // profile number that later code splits off and uses as the dictionary key.
                CB_36H_ProfileID.Items.Add(string.Format("{0}-Profile {0} ({1})", id, UCStaticParams.dic_id_profile[id]));
            }
            if (CB_36H_ProfileID.Items.Count > 0)
            {
                // The seeding code and GetCommandContext read SelectedItem, so an item is selected
                // whenever one exists.
                CB_36H_ProfileID.SelectedIndex = 0;
            }

            // Loads the default data IDs and may clear isProfileIds; it runs before the field map
            // exists and touches only list_dataids, TB_DATAID and the protocol definition.
            GetUIReference();

            // Keys are the 1-based comma positions after the password in the command string. Keys
            // 3, 5 and 11 have no control and take their values from the entry itself, except that
            // the builders fill key 5 from list_dataids.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                {1, new ControlObj(null, null, "36")},                                                                      // Command: 36
                {2, new ControlObj(this.CB_36H_ProfileID, new List<Control>{ label3,flp_panel_9 }, "0")},                   // ProfileID
                {3, new ControlObj(null, null, string.Empty)},                                                              // Password
                {4, new ControlObj(this.CB_ACTION, new List<Control>{ label4, flp_panel_3 }, "1")},                        // Action
                {5, new ControlObj(null, null, string.Empty)},                                                              // Data IDs
                {6, new ControlObj(this.NUD_TIMEINTERVAL, new List<Control>{ label2, label3,flp_panel_2 }, "0")},          // 0 by default, value range: 1-86400 s
                {7, new ControlObj(this.TB_GenericalDataMask, new List<Control>{ label7,  this.BTN_EDIT_GenericalDataMask,flp_panel_5 }, "00000000")}, // Bit0-Bit7, 00000000 by default. value range : 00000000-11111111
                {8, new ControlObj(this.TB_TachographDataMask, new List<Control>{ label9,   this.BTN_EDIT_TachographDataMask,flp_panel_6 }, "00000000")},// Bit0-Bit7, 00000000 by default. value range : 00000000-11111111
                {9, new ControlObj(this.TB_FuelDataMask, new List<Control>{ label11,  this.BTN_EDIT_FuelDataMask,flp_panel_7 }, "00000000")},                // Bit0-Bit7, 00000000 by default. value range : 00000000-11111111
                {10, new ControlObj(this.TB_ElectricDataMask, new List<Control>{ label13, this.BTN_EDIT_ElectricDataMask,flp_panel_8 }, "00000000")},        // Bit0-Bit7, 00000000 by default. value range : 00000000-11111111
                {11, new ControlObj(null, null, string.Empty)},                                                             // "FFFF" EndChar

            };

            if (isProfileIds)
            {
                // Profile mode: the profile entry becomes the multi-command key and Command_Multi
                // is set.
                Dic_Index_ControlObj[2].Set_Control_MultiKey();
                Command_Multi = true;
                // Joins the current data IDs with '|'; for example [1, 5, 12] gives "1|5|12|",
                // which the trim turns into "1|5|12". An empty list stays "".
                string strdataids = "";
                if (list_dataids != null)
                {
                    foreach (int id in list_dataids)
                    {
                        strdataids += id.ToString() + "|";
                    }
                }

                if (!string.IsNullOrWhiteSpace(strdataids))
                {
                    strdataids = strdataids.TrimEnd('|');
                }

                foreach (string v in CB_36H_ProfileID.Items)
                {
                    // Adds a default command for each profile under its number. Item "2-Profile 2
                    // (...)" gives key "2" and
                    // "AT@QRC=<password>,36,2,,1,<ids>,0,00000000,00000000,00000000,00000000,,FFFF$",
                    // that is action 1, interval 0 and all masks cleared. Duplicate profile
                    // numbers would make Dictionary.Add throw.
                    Dic_Index_CommandContext.Add(v.Split('-')[0].Trim(), string.Format("AT@QRC={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},FFFF$", Comm.StaticPublicHelpers.GetDevicePassword(false), "36", v.Split('-')[0].Trim(), "", "1", strdataids, "0", "00000000", "00000000", "00000000", "00000000", ""));
                }
            }



            // The edit buttons are picture boxes, so their Click events are the only way to open
            // the editing dialogs.
            BTN_EDIT.Click += BTN_EDIT_Click;
            BTN_EDIT_GenericalDataMask.Click += BTN_EDIT_GenericalDataMask_Click;
            BTN_EDIT_FuelDataMask.Click += BTN_EDIT_FuelDataMask_Click;
            BTN_EDIT_TachographDataMask.Click += BTN_EDIT_TachographDataMask_Click;
            BTN_EDIT_ElectricDataMask.Click += BTN_EDIT_ElectricDataMask_Click;


            Refresh_CommandContext();
            Load += (sender, e) =>
            {
                // On load, the stored commands are reconciled against the combo items through the
                // shared helper. The public ResetExcessCommandContext below makes the same call
                // with the first flag set to true instead of false.
                Dic_Index_CommandContext = Comm.StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_36H_ProfileID, false, false, 0);

                // Builds the interval tip from the NUD's minimum, its designer maximum of 86400
                // and its Invalid_Range of "1-4".
                Show_Tip(this.NUD_TIMEINTERVAL, Comm.StaticPublicHelpers.PublicTip(Comm.EnmPublicTipInfo.NUD, this.NUD_TIMEINTERVAL.Minimum, this.NUD_TIMEINTERVAL.Maximum, this.NUD_TIMEINTERVAL.Invalid_Range));
            };

            // The user cannot type into the mask boxes; their values (MaxLength 8) change only
            // through the MaskForm dialogs opened by the edit buttons.
            TB_GenericalDataMask.Enabled = false;
            TB_FuelDataMask.Enabled = false;
            TB_TachographDataMask.Enabled = false;
            TB_ElectricDataMask.Enabled = false;
        }

        /// <summary>
        /// Resets list_dataids and TB_DATAID to the defaults for command "36", then checks whether
        /// the protocol allows a profile field.
        /// </summary>
        private void GetUIReference()
        {
            // Cleared first because the helper is handed the list itself; the text it returns is
            // what TB_DATAID shows.
            list_dataids.Clear();
            TB_DATAID.Text = new CommandUC.Comm.PublicHelpers().GetDefaultDataIds(list_dataids, "36", 5);

            // Row 2 of this command's field definitions is the Profile ID field, the same index as
            // key 2 in Dic_Index_ControlObj.
            int control_table_row_index = 2; // ProfileID
            // If the device, protocol or command entry is absent, the exception is ignored and
            // isProfileIds keeps its current value.
            try
            {
                var fds = UCStaticParams.device_obj.Protocol_Obj.Dic_Reports_IdxDetails[Command];
                // A Profile ID field whose modify types include Len with length 0 turns
                // per-profile storage off. This is the only place isProfileIds changes, so once
                // false it stays false for this instance.
                if (fds[control_table_row_index].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Len) && fds[control_table_row_index].Len == 0)
                {
                    isProfileIds = false;
                }
            }
            catch (Exception)
            { }


        }
        /// <summary>
        /// Public form of the load-time reconcile, with the first flag set to true.
        /// </summary>
        public void ResetExcessCommandContext()
        {
            Dic_Index_CommandContext = Comm.StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_36H_ProfileID, true, false, 0);
        }
        /// <summary>
        /// Data IDs Collection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // Opens the data ID picker on the current list. The list is replaced only if the
            // dialog raises ConfirmEvent, so closing it without confirming keeps the old IDs and
            // command text.
            var DataIDForm = new ChildForms.DataIDForm(this, list_dataids);
            DataIDForm.ConfirmEvent += new ChildForms.DataIDForm.ConfirmEventHandler(delegate (List<int> new_list_dataids)
            {
                // The confirmed list replaces list_dataids outright, so GetCommandContext and
                // later edits see the new IDs.
                list_dataids = new_list_dataids;

                string strvalue = string.Empty;
                string str_dataId = string.Empty;
                foreach (int id in list_dataids)
                {
                    // Builds two strings in one pass: the field value, such as "1|5", and display
                    // text made of "id name" pairs joined by the display separator. Each id must
                    // exist in UCStaticParams.dic_id_data.
                    strvalue += id.ToString() + "|";

                    str_dataId += string.Format("{0} {1}{2}", id, UCStaticParams.dic_id_data[id], Comm.PublicHelpers.DataIdsDisplayTempSeparator());
                }
                // Drops the trailing '|' from the field value and a trailing ',' from the display
                // text before the display helper formats it.
                if (strvalue.EndsWith("|")) { strvalue = strvalue.Substring(0, strvalue.Length - 1); }
                if (str_dataId.EndsWith(",")) { str_dataId = str_dataId.Substring(0, str_dataId.Length - 1); }
                str_dataId = new Comm.PublicHelpers().GetDataIdsDisplayTemp(str_dataId);
                this.TB_DATAID.Text = str_dataId;

                // Rebuilds Command_Context in the same field order as GetCommandContext, taking
                // field 5 from the new list. Unlike GetCommandContext, it does not write into
                // Dic_Index_CommandContext.
                string str_param = string.Empty;
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        // The "Empty-No change" action item leaves field 4 blank, giving ",,"; any
                        // other item contributes its value.
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            str_param += ",";
                        }
                        else
                        {
                            str_param += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        str_param += strvalue + ",";
                    }
                    else
                    {
                        str_param += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                // Each field already ends in ',', so the result has the shape
                // "AT@QRC=<password>,<field 1>,...,<field 11>,FFFF$".
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", Comm.StaticPublicHelpers.GetDevicePassword(false), str_param);
            });
            DataIDForm.ShowDialog();
        }


        private void BTN_EDIT_GenericalDataMask_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current mask text and, on confirm, writes its result back
            // into the disabled box; the title and numeric arguments differ for each mask.
            var MaskForm = new ChildForms.MaskForm(this, TB_GenericalDataMask.Text, "Generical Data Mask Settings", 1, 0);
            MaskForm.ConfirmEvent += new ChildForms.MaskForm.ConfirmEventHandler(delegate (string val)
            {
                TB_GenericalDataMask.Text = val;
            });
            MaskForm.ShowDialog();
        }
        private void BTN_EDIT_FuelDataMask_Click(object sender, EventArgs e)
        {
            // Same flow for the fuel mask, with its own title and numeric argument.
            var MaskForm = new ChildForms.MaskForm(this, TB_FuelDataMask.Text, "Fuel Data Mask Settings", 2, 0);
            MaskForm.ConfirmEvent += new ChildForms.MaskForm.ConfirmEventHandler(delegate (string val)
            {
                TB_FuelDataMask.Text = val;
            });
            MaskForm.ShowDialog();
        }
        private void BTN_EDIT_TachographDataMask_Click(object sender, EventArgs e)
        {
            // Same flow for the tachograph mask.
            var MaskForm = new ChildForms.MaskForm(this, TB_TachographDataMask.Text, "Tachograph Data Mask Settings", 3, 0);
            MaskForm.ConfirmEvent += new ChildForms.MaskForm.ConfirmEventHandler(delegate (string val)
            {
                TB_TachographDataMask.Text = val;
            });
            MaskForm.ShowDialog();
        }
        private void BTN_EDIT_ElectricDataMask_Click(object sender, EventArgs e)
        {
            // Same flow for the electric mask.
            var MaskForm = new ChildForms.MaskForm(this, TB_ElectricDataMask.Text, "Electric Data Mask Settings", 4, 0);
            MaskForm.ConfirmEvent += new ChildForms.MaskForm.ConfirmEventHandler(delegate (string val)
            {
                TB_ElectricDataMask.Text = val;
            });
            MaskForm.ShowDialog();
        }

        /// <summary>
        /// Builds the command string from the current controls and, in profile mode, stores it
        /// under the selected profile. When called because the profile combo changed, it first
        /// loads that profile's stored command into the controls.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            if (sender != null && sender.Equals(CB_36H_ProfileID))
            {
                string strkey = CB_36H_ProfileID.SelectedItem.ToString();
                if (strkey.Contains("-")) { strkey = strkey.Split('-')[0].Trim(); }
                // The lookup tries the full item text first and then the number before '-', in
                // case a key holds the full text. A profile with no stored command falls back to
                // the Refresh_Params defaults.
                if (Dic_Index_CommandContext.Keys.Contains(CB_36H_ProfileID.SelectedItem.ToString()))
                {
                    ParseCommandContext(Dic_Index_CommandContext[CB_36H_ProfileID.SelectedItem.ToString()], ",,,,,,");
                }
                else if (Dic_Index_CommandContext.Keys.Contains(strkey))
                {
                    ParseCommandContext(Dic_Index_CommandContext[strkey], ",,,,,,");
                }
                else
                {
                    Refresh_Params();
                }
            }
            // Data ID field: [4, 9] becomes "4|9", and an empty list gives an empty field.
            string strdataids = string.Empty;
            foreach (int id in list_dataids)
            {
                strdataids += id.ToString() + "|";
            }
            if (strdataids.EndsWith("|")) { strdataids = strdataids.Substring(0, strdataids.Length - 1); }

            string strvalue = string.Empty;
            // Same field order as the confirm handler: key 4 is blank for the "Empty-No" action,
            // key 5 comes from list_dataids, and every other key comes from its entry.
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        strvalue += ",";
                    }
                    else
                    {
                        strvalue += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    strvalue += strdataids + ",";
                }
                else
                {
                    strvalue += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            if (!string.IsNullOrEmpty(strvalue))
                strvalue = string.Format("AT@{0}={1},{2}FFFF$", "QRC", Comm.StaticPublicHelpers.GetDevicePassword(false), strvalue);

            //Dictionary
            if (Dic_Index_CommandContext.Count > 0 && isProfileIds)
            {
                // In profile mode, the new string overwrites the selected profile's entry, or is
                // added under the profile number if neither key form is present, so switching back
                // to this profile later restores it.
                string strkey = CB_36H_ProfileID.SelectedItem.ToString();
                if (strkey.Contains("-")) { strkey = strkey.Split('-')[0].Trim(); }
                if (Dic_Index_CommandContext.Keys.Contains(CB_36H_ProfileID.SelectedItem.ToString()))
                {
                    Dic_Index_CommandContext[CB_36H_ProfileID.SelectedItem.ToString()] = strvalue;
                }
                else if (Dic_Index_CommandContext.Keys.Contains(strkey))
                {
                    Dic_Index_CommandContext[strkey] = strvalue;
                }
                else
                {
                    Dic_Index_CommandContext.Add(strkey, strvalue);
                }
            }

            return strvalue;
        }
        /// <summary>
        /// Parses one or more '+'-joined command strings into the controls. Returns false if any
        /// field fails to parse or anything throws. In profile mode, the combo's previous profile
        /// is put back afterwards.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            string[] ss_cmds = str.Split('+');
            bool blnFlag = true;

            // Saved so the profile selection can be restored once parsing ends.
            string tempprofileid = CB_36H_ProfileID.Real_Value;
            ///use Dictionary, the index starts from 0
            if (ss_cmds.Count() > 0)
            {
                try
                {
                    foreach (string s_cmds in ss_cmds)
                    {
                        if (!string.IsNullOrWhiteSpace(s_cmds))
                        {
                            // PRF3,3A,1,0,1,00000000,00000000,00000000,00000000,00000000,00000000,
                            string[] strparams = s_cmds.Split(',');
                            string strdataid = string.Empty;

                            //ProfileID
                            string strprofileid = strparams[6 + Comm.PublicParams.IndexAdd];
                            // An empty profile field skips the whole entry.
                            if (!string.IsNullOrWhiteSpace(strprofileid))
                            {
                                // A profile field like "1|3" applies the same remaining fields
                                // once per listed profile, setting the combo to that profile
                                // before each pass.
                                if (strprofileid.Contains("|"))
                                {
                                    string[] profileIds = strprofileid.Split('|');
                                    foreach (string pfid in profileIds)
                                    {
                                        CB_36H_ProfileID.Real_Value = pfid;
                                        // Field i maps to key i - (StartIndexParseCommand - 1), so
                                        // field StartIndexParseCommand fills key 1 and field
                                        // StartIndexParseCommand + 3 fills key 4, the Action. The
                                        // loop stops GetStartIndexParseCommandLength(str) fields
                                        // before the end.
                                        for (int i = Comm.PublicParams.StartIndexParseCommand; i < strparams.Length - Comm.StaticPublicHelpers.GetStartIndexParseCommandLength(str); i++)
                                        {
                                            if (i - (CommandUC.Comm.PublicParams.StartIndexParseCommand - 1) == 4)
                                            {
                                                // An empty Action field selects item 0, the
                                                // "Empty-No change" entry, instead of parsing "".
                                                if (strparams[i] == "")
                                                {
                                                    CB_ACTION.SelectedIndex = 0;
                                                }
                                                else
                                                {
                                                    if (!Dic_Index_ControlObj[i - (CommandUC.Comm.PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strparams[i]))
                                                        blnFlag = false;
                                                }
                                            }
                                            else
                                            {
                                                if (!Dic_Index_ControlObj[i - (CommandUC.Comm.PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strparams[i]))
                                                    blnFlag = false;
                                            }

                                        }

                                        ///get Data IDs
                                        list_dataids.Clear();
                                        // Data IDs sit at field 9 + IndexAdd as "4|9". A
                                        // non-numeric ID makes int.Parse throw, and an unknown ID
                                        // makes the dic_id_data lookup throw; either lands in the
                                        // catch below, which returns false.
                                        if (!string.IsNullOrEmpty(strparams[9 + Comm.PublicParams.IndexAdd]))
                                        {
                                            string[] arr_s_dataids = strparams[9 + Comm.PublicParams.IndexAdd].Split('|');
                                            foreach (string s_did in arr_s_dataids)
                                            {
                                                list_dataids.Add(int.Parse(s_did));
                                            }
                                        }
                                        foreach (int id in list_dataids)
                                        {
                                            strdataid += string.Format("{0} {1}{2}", id, UCStaticParams.dic_id_data[id], Comm.PublicHelpers.DataIdsDisplayTempSeparator());
                                        }
                                        if (strdataid.EndsWith(",")) { strdataid = strdataid.Substring(0, strdataid.Length - 1); }
                                        strdataid = new Comm.PublicHelpers().GetDataIdsDisplayTemp(strdataid);
                                        this.TB_DATAID.Text = strdataid;
                                    }
                                }
                                else
                                {
                                    // Outside profile mode, the combo is left untouched.
                                    if (isProfileIds)
                                        CB_36H_ProfileID.Real_Value = strprofileid;
                                    // Same field-to-key mapping as the multi-profile branch.
                                    for (int i = Comm.PublicParams.StartIndexParseCommand; i < strparams.Length - Comm.StaticPublicHelpers.GetStartIndexParseCommandLength(str); i++)
                                    {
                                        if (i - (CommandUC.Comm.PublicParams.StartIndexParseCommand - 1) == 4)
                                        {
                                            if (strparams[i] == "")
                                            {
                                                CB_ACTION.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                if (!Dic_Index_ControlObj[i - (CommandUC.Comm.PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strparams[i]))
                                                    blnFlag = false;
                                            }
                                        }
                                        else
                                        {
                                            if (!Dic_Index_ControlObj[i - (CommandUC.Comm.PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strparams[i]))
                                                blnFlag = false;
                                        }

                                    }

                                    ///get Data IDs
                                    list_dataids.Clear();
                                    // Same data ID handling as the multi-profile branch.
                                    if (!string.IsNullOrEmpty(strparams[9 + Comm.PublicParams.IndexAdd]))
                                    {
                                        string[] arr_s_dataids = strparams[9 + Comm.PublicParams.IndexAdd].Split('|');
                                        foreach (string s_did in arr_s_dataids)
                                        {
                                            list_dataids.Add(int.Parse(s_did));
                                        }
                                    }
                                    foreach (int id in list_dataids)
                                    {
                                        strdataid += string.Format("{0} {1}{2}", id, UCStaticParams.dic_id_data[id], Comm.PublicHelpers.DataIdsDisplayTempSeparator());
                                    }
                                    if (strdataid.EndsWith(",")) { strdataid = strdataid.Substring(0, strdataid.Length - 1); }
                                    strdataid = new Comm.PublicHelpers().GetDataIdsDisplayTemp(strdataid);
                                    this.TB_DATAID.Text = strdataid;
                                }
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    // Any exception stops parsing of all remaining entries, is logged together
                    // with the input string, and makes the result false.
                    Comm.PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + exc.ToString(), "MT");
                    blnFlag = false;
                }
                // Restores the profile the combo held before parsing; outside profile mode the
                // combo was never changed.
                if (isProfileIds)
                    CB_36H_ProfileID.Real_Value = tempprofileid;
            }
            return blnFlag;
        }
        /// <summary>
        /// Clears the data ID box, resets the controls through the base class, rebuilds
        /// Command_Context with an empty field 5, then reloads the default data IDs.
        /// </summary>
        public override void Refresh_Params()
        {
            //refresh Data IDs textbox
            this.TB_DATAID.Text = string.Empty;
            base.Refresh_Params();

            string str_dataids = string.Empty;
            string str_param = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        str_param += ",";
                    }
                    else
                    {
                        str_param += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    str_param += str_dataids + ",";
                }
                else
                {
                    str_param += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", Comm.StaticPublicHelpers.GetDevicePassword(false), str_param);
            // Runs after the string is built, so Command_Context keeps the empty field 5 while
            // list_dataids and TB_DATAID now hold the defaults. It also rechecks isProfileIds.
            GetUIReference();
        }
        public override bool Check_Params_Valid()
        {
            // No field check is made here, so every state counts as valid.
            return true;
        }
        public override void Update_UI_Reference(params object[] args)
        {
            // Adds nothing beyond the base update.
            base.Update_UI_Reference(args);
        }
    }
}
