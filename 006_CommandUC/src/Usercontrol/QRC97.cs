/*
 * Builds and reads the AT@QRC command for report 97. It turns the profile, action, data ID and
 * time interval controls into one command string, and fills those controls back in from a device
 * reply. The constructor decides two things: whether the 7-field layout with the time interval
 * applies, and whether each profile keeps its own command string in Dic_Index_CommandContext.
 * GetCommandContext, BTN_EDIT_Click and Refresh_Params all build the command with the same walk
 * over Dic_Index_ControlObj, while ParseCommand goes the other way. list_dataids is the data ID
 * state they all share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommandUC.ChildForms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public partial class QRC97 : UC
    {
        /// <summary>
        /// Data IDs currently chosen, in order. GetUIReference, the edit dialog and ParseCommand
        /// each replace its contents, and every command builder joins it with "|".
        /// </summary>
        List<int> list_dataids = new List<int>();

        /// <summary>
        /// Stays true unless GetUIReference finds the protocol's field 2 for this command marked
        /// with a Len modify type and length 0. When false, no per-profile command strings are
        /// stored, and a single-profile reply does not move the profile combo.
        /// </summary>
        bool isProfileIds = true;
        /// <summary>
        /// Chooses between the 7-field layout with the time interval and the 5-field layout that
        /// hides it.
        /// </summary>
        private bool isShowP7 = true;

        public QRC97(List<int> list_profiles)
        {
            InitializeComponent();

            isShowP7 = FieldsHelper.IsShow_QRC97_Greater_Equal_P7(true);

            foreach (int profile in list_profiles)
            {
                // A profile 3 shows as "3-Profile 3 (name)". The text before the first "-" later
                // serves as that profile's key.
                CB_97H_ProfileID.Items.Add(string.Format("{0}-Profile {0} ({1})", profile, UCStaticParams.dic_id_profile[profile]));
            }
            if (CB_97H_ProfileID.Items.Count > 0)
                CB_97H_ProfileID.SelectedIndex = 0;

            // Must run before the isProfileIds check below, since this call is what can clear the
            // flag. It also loads the default data IDs.
            GetUIReference();

            if (isShowP7)
            {
                // Keys are field positions after the password: 1 is the fixed report number 97, 2
                // the profile, 4 the action, 5 the data IDs and 7 the interval. Entries with a
                // null control hold fixed or empty values. The builders read keys 1 to Count in
                // order, so the keys must stay contiguous.
                Dic_Index_ControlObj = new Dictionary<int, ControlObj>
                {
                    { 1, new ControlObj(null, null, "97") },
			        { 2, new ControlObj(CB_97H_ProfileID, new List<Control>() {label3}, "0") },  // Profile ID
			        { 3, new ControlObj(null, null, string.Empty) },
                    { 4, new ControlObj(CB_ACTION, new List<Control>() {label2}, "1") },  // Action
			        { 5, new ControlObj(null, null, string.Empty) },
                    { 6, new ControlObj(null, null, string.Empty) },
			        { 7, new ControlObj(NUD_97H_SendInterval, new List<Control>() {label4, label5}, "60") },  // Time Interval
                };
            }
            else
            {
                // This layout stops at field 5 and binds no profile control, so the interval
                // controls are hidden.
                Dic_Index_ControlObj = new Dictionary<int, ControlObj>
                {
                    { 1, new ControlObj(null, null, "97") },
			        { 2, new ControlObj(null, null,  string.Empty) },  // Profile ID
			        { 3, new ControlObj(null, null,string.Empty) },
                    { 4, new ControlObj(CB_ACTION, new List<Control>() {label2}, "1") },  // Action
			        { 5, new ControlObj(null, null, string.Empty) },
                };
                NUD_97H_SendInterval.Visible = false;
                label4.Visible = false;
                label5.Visible = false;
            }

            // Each profile gets a default command keyed by its numeric prefix. For example, item
            // "3-Profile 3 (name)" gives key "3" and "AT@QRC=<password>,97,3,,1,<ids>,,60,FFFF$",
            // using action 1 and interval 60 like the control defaults.
            if (isProfileIds)
            {
                Dic_Index_ControlObj[2].Set_Control_MultiKey();
                Command_Multi = true;
                string str_dataids = "";
                if (list_dataids != null)
                {
                    foreach (int i in list_dataids)
                    {
                        str_dataids += i.ToString() + "|";
                    }
                }
                if (!string.IsNullOrWhiteSpace(str_dataids))
                {
                    // Drops the final "|", so IDs 5 and 8 give "5|8".
                    str_dataids = str_dataids.TrimEnd('|');
                }

                foreach (var item in CB_97H_ProfileID.Items)
                {
                    Dic_Index_CommandContext.Add(item.ToString().Split('-')[0].Trim(), string.Format("AT@QRC={0},{1},{2},{3},{4},{5},{6},{7},FFFF$",
                        StaticPublicHelpers.GetDevicePassword(false), "97", item.ToString().Split('-')[0].Trim(), "", "1", str_dataids, "", "60"));
                }
            }

            BTN_EDIT.Click += BTN_EDIT_Click;

            Refresh_CommandContext();

            // When the control loads, the per-profile dictionary is passed through
            // ResetExcessCommandContext together with the profile combo. The interval tooltip is
            // then built from the control's minimum, maximum and invalid range.
            Load += (object sender, EventArgs e) =>
            {
                Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_97H_ProfileID, false);

                Show_Tip(NUD_97H_SendInterval, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_97H_SendInterval.Minimum, NUD_97H_SendInterval.Maximum, NUD_97H_SendInterval.Invalid_Range));
            };
        }

        /// <summary>
        /// Clears list_dataids before asking PublicHelpers for the default data IDs of report 97
        /// and shows the returned text. It then reads the protocol's definition of field 2 for this
        /// command. Any exception in that lookup is swallowed, and nothing here ever sets
        /// isProfileIds back to true.
        /// </summary>
        private void GetUIReference()
        {
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "97", 5);

            //是否屏蔽 Profile Id 字段
            int index = 2;
            try
            {
                Dictionary<int, FieldDefineClass> dic = UCStaticParams.device_obj.Protocol_Obj.Dic_Reports_IdxDetails[Command];
                if (dic[index].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Len) && dic[index].Len == 0)
                {
                    isProfileIds = false;
                }
            }
            catch (Exception ex)
            {
            }
        }

        public void ResetExcessCommandContext()
        {
            // Same pruning as the Load handler, but passes true instead of false.
            Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_97H_ProfileID, true);
        }

        void BTN_EDIT_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current list. list_dataids and the text box change only
            // when it raises ConfirmEvent.
            DataIDForm form = new DataIDForm(this, list_dataids);
            form.ConfirmEvent += (List<int> new_list_dataids) =>
            {
                list_dataids = new_list_dataids;

                string new_dataid_str = string.Empty;
                string new_dataid_temp_str = string.Empty;

                // Builds two strings at once: the pipe-joined IDs for the command, and the display
                // text of "id name" pieces joined by the display separator.
                foreach (int dataid in list_dataids)
                {
                    new_dataid_str += dataid + "|";

                    new_dataid_temp_str += string.Format("{0} {1}{2}", dataid,
                        UCStaticParams.dic_id_data[dataid], PublicHelpers.DataIdsDisplayTempSeparator());
                }
                if (new_dataid_str.EndsWith("|"))
                    new_dataid_str = new_dataid_str.Substring(0, new_dataid_str.Length - 1);
                // Only a trailing comma is removed, so a separator ending in any other character
                // stays at the end.
                if (new_dataid_temp_str.EndsWith(","))
                    new_dataid_temp_str = new_dataid_temp_str.Substring(0, new_dataid_temp_str.Length - 1);
                new_dataid_temp_str = new PublicHelpers().GetDataIdsDisplayTemp(new_dataid_temp_str);

                TB_DATAID.Text = new_dataid_temp_str;

                string command_context = string.Empty;
                // Same field walk as GetCommandContext. Field 4 is sent empty while the action
                // shows the "Empty-No" item, field 5 takes the new IDs, and every other field
                // takes its control value, each followed by a comma.
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            command_context += ",";
                        }
                        else
                        {
                            command_context += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                        }
                    }
                    else if (i + 1 == 5)
                    {
                        command_context += new_dataid_str + ",";
                    }
                    else
                    {
                        command_context += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                // The loop's trailing comma sits right before FFFF$, for example
                // "AT@QRC=<password>,97,3,,1,5|8,,60,FFFF$". Only Command_Context changes here;
                // the per-profile dictionary is rewritten the next time GetCommandContext runs.
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), command_context);
            };
            form.ShowDialog();
        }

        /// <summary>
        /// When called from the profile combo, first loads the selected profile's saved command
        /// into the controls. It tries the full item text, then the numeric prefix, and resets to
        /// defaults if neither is stored. It then builds the command from the controls and stores
        /// it back for that profile.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            if (sender != null && sender.Equals(CB_97H_ProfileID))
            {
                string keyID = CB_97H_ProfileID.SelectedItem.ToString();
                if (keyID.Contains("-"))
                {
                    keyID = keyID.Split('-')[0].Trim();
                }
                if (Dic_Index_CommandContext.Keys.Contains(CB_97H_ProfileID.SelectedItem.ToString()))
                {
                    ParseCommandContext(Dic_Index_CommandContext[CB_97H_ProfileID.SelectedItem.ToString()], ",,,,,,");
                }
                else if (Dic_Index_CommandContext.Keys.Contains(keyID))
                {
                    ParseCommandContext(Dic_Index_CommandContext[keyID], ",,,,,,");
                }
                else
                {
                    Refresh_Params();
                }
            }

            #region DataIDs

            // Joins the IDs with "|" and drops the last one, so an empty list gives an empty field
            // 5.
            string str_dataids = string.Empty;
            foreach (int i in list_dataids)
            {
                str_dataids += i.ToString() + "|";
            }
            if (str_dataids.EndsWith("|"))
            {
                str_dataids = str_dataids.Substring(0, str_dataids.Length - 1);
            }
            #endregion

            string value = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        value += ",";
                    }
                    else
                    {
                        value += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    value += str_dataids + ",";
                }
                else
                {
                    value += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            // With any entries in Dic_Index_ControlObj the loop appends at least one comma, so the
            // string is wrapped whenever fields exist.
            if (!string.IsNullOrEmpty(value))
            {
                value = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), value);
            }
            // The write-back uses the same lookup order as above. A new entry is keyed by the full
            // item text, which the first lookup will match next time.
            if (Dic_Index_CommandContext.Count > 0 && isProfileIds)
            {
                string keyID = CB_97H_ProfileID.SelectedItem.ToString();
                if (keyID.Contains("-"))
                {
                    keyID = keyID.Split('-')[0].Trim();
                }
                if (Dic_Index_CommandContext.Keys.Contains(CB_97H_ProfileID.SelectedItem.ToString()))
                {
                    Dic_Index_CommandContext[CB_97H_ProfileID.SelectedItem.ToString()] = value;
                }
                else if (Dic_Index_CommandContext.Keys.Contains(keyID))
                {
                    Dic_Index_CommandContext[keyID] = value;
                }
                else
                {
                    Dic_Index_CommandContext.Add(CB_97H_ProfileID.SelectedItem.ToString(), value);
                }
            }
            return value;
        }

        /// <summary>
        /// Splits the reply on "+" and each unit on ",". The profile field sits at 6 + IndexAdd and
        /// the data IDs at 9 + IndexAdd. Returns false if any control rejects its value or any
        /// exception is thrown; an exception is also logged together with the reply text.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            string[] tempstr1 = str.Split('+');
            bool flag = true;
            // Saved so the profile value set while parsing can be put back at the end when
            // isProfileIds holds.
            string real_value = CB_97H_ProfileID.Real_Value;
            if (tempstr1.Count() > 0)
            {
                try
                {
                    foreach (string unittemp in tempstr1)
                    {
                        if (!string.IsNullOrWhiteSpace(unittemp))
                        {    //部分类型机型上传初始值时会有多个+分隔需要先split再循环
                            string[] tempstr = unittemp.Split(',');

                            // Profile ID
                            string profileIds = tempstr[6 + PublicParams.IndexAdd];
                            string dataids = string.Empty;
                            // A profile value such as "1|2" lists several profiles. Each one runs
                            // the full field pass below with the combo set to that profile, so the
                            // controls end up holding the values of the last one.
                            if (profileIds.Contains("|"))
                            {
                                foreach (var profileId in profileIds.Split('|'))
                                {
                                    CB_97H_ProfileID.Real_Value = profileId;

                                    // The field number is i - (StartIndexParseCommand - 1):
                                    // tempstr[StartIndexParseCommand] is field 1 and
                                    // tempstr[StartIndexParseCommand + 3] is field 4. The loop
                                    // leaves off the last GetStartIndexParseCommandLength(str)
                                    // items. A field number with no entry in Dic_Index_ControlObj
                                    // throws, and the parse ends as failed.
                                    for (int i = PublicParams.StartIndexParseCommand; i < tempstr.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(str); i++)
                                    {
                                        if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                                        {
                                            if (tempstr[i] == "")
                                            {
                                                // An empty action selects item 0, "Empty-No change",
                                                // which the builders send as an empty field.
                                                CB_ACTION.SelectedIndex = 0;
                                            }
                                            else
                                            {
                                                if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(tempstr[i]))
                                                    flag = false;
                                            }

                                        }
                                        else if (i - (PublicParams.StartIndexParseCommand - 1) == 7)
                                        {
                                            string tmpValue = tempstr[i];
                                            // An empty or "0" interval is shown as the control's
                                            // minimum: with a minimum of 10, "0" would become 10.
                                            if (string.IsNullOrWhiteSpace(tmpValue))
                                            {
                                                tmpValue = NUD_97H_SendInterval.Minimum.ToString();
                                            }
                                            if (tmpValue == "0")
                                            {
                                                tmpValue = NUD_97H_SendInterval.Minimum.ToString();
                                            }
                                            if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(tmpValue))
                                                flag = false;
                                        }
                                        else
                                        {
                                            if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(tempstr[i]))
                                                flag = false;
                                        }
                                    }

                                    #region DataIDs
                                    list_dataids.Clear();
                                    // Each "|"-separated piece must be an integer. A piece
                                    // int.Parse rejects throws and fails the whole parse.
                                    if (!string.IsNullOrEmpty(tempstr[9 + PublicParams.IndexAdd]))
                                    {
                                        foreach (string je in tempstr[9 + PublicParams.IndexAdd].Split('|'))
                                        {
                                            list_dataids.Add(int.Parse(je));
                                        }
                                    }

                                    dataids = string.Empty;
                                    foreach (int dataid in list_dataids)
                                    {
                                        // Only IDs the device protocol lists are displayed, but
                                        // list_dataids keeps every parsed ID, so later commands
                                        // still send the unlisted ones.
                                        if (UCStaticParams.device_obj.Protocol_Obj.List_DataIds.Where(w => w == dataid).Count() > 0)
                                        {
                                            dataids += string.Format("{0} {1}{2}", dataid,
                                                        UCStaticParams.dic_id_data[dataid],
                                                        PublicHelpers.DataIdsDisplayTempSeparator());
                                        }
                                    }
                                    if (dataids.EndsWith(","))
                                        dataids = dataids.Substring(0, dataids.Length - 1);

                                    TB_DATAID.Text = dataids;
                                    #endregion

                                }
                            }
                            else
                            {
                                // For a single profile, the combo is moved only while the profile
                                // field is in use.
                                if (isProfileIds)
                                {
                                    CB_97H_ProfileID.Real_Value = profileIds;
                                }

                                for (int i = PublicParams.StartIndexParseCommand; i < tempstr.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(str); i++)
                                {
                                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                                    {
                                        if (tempstr[i] == "")
                                        {
                                            CB_ACTION.SelectedIndex = 0;
                                        }
                                        else
                                        {
                                            if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(tempstr[i]))
                                                flag = false;
                                        }

                                    }
                                    else if (i - (PublicParams.StartIndexParseCommand - 1) == 7)
                                    {
                                        string tmpValue = tempstr[i];
                                        // Same interval rule as the multi-profile pass: empty or
                                        // "0" becomes the minimum.
                                        if (string.IsNullOrWhiteSpace(tmpValue) || tmpValue == "0")
                                        {
                                            tmpValue = NUD_97H_SendInterval.Minimum.ToString();
                                        }
                                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(tmpValue))
                                            flag = false;
                                    }
                                    else
                                    {
                                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(tempstr[i]))
                                            flag = false;
                                    }
                                }
                            }

                            #region DataIDs
                            // Runs after either branch. For a multi-profile reply this means the
                            // IDs are parsed once more, and this pass, which also goes through
                            // GetDataIdsDisplayTemp, sets the final text.
                            list_dataids.Clear();
                            if (!string.IsNullOrEmpty(tempstr[9 + PublicParams.IndexAdd]))
                            {
                                foreach (string je in tempstr[9 + PublicParams.IndexAdd].Split('|'))
                                {
                                    list_dataids.Add(int.Parse(je));
                                }
                            }

                            dataids = string.Empty;
                            foreach (int dataid in list_dataids)
                            {
                                if (UCStaticParams.device_obj.Protocol_Obj.List_DataIds.Where(w => w == dataid).Count() > 0)
                                {
                                    dataids += string.Format("{0} {1}{2}", dataid, UCStaticParams.dic_id_data[dataid],
                                                PublicHelpers.DataIdsDisplayTempSeparator());
                                }
                            }
                            if (dataids.EndsWith(","))
                                dataids = dataids.Substring(0, dataids.Length - 1);

                            dataids = new PublicHelpers().GetDataIdsDisplayTemp(dataids);

                            TB_DATAID.Text = dataids;
                            #endregion
                        }
                    }
                }
                catch (Exception ex)
                {
                    PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                    flag = false;
                }

                // Restores the profile selection that was active before parsing.
                if (isProfileIds)
                {
                    CB_97H_ProfileID.Real_Value = real_value;
                }
            }
            return flag;
        }

        /// <summary>
        /// Clears the ID box, lets the base class reset the controls, then rebuilds
        /// Command_Context.
        /// </summary>
        public override void Refresh_Params()
        {
            TB_DATAID.Text = string.Empty;

            base.Refresh_Params();

            #region DataIDs
            // Never filled, so the rebuilt command always carries an empty data ID field.
            string str_dataids = string.Empty;
            #endregion

            string value = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        value += ",";
                    }
                    else
                    {
                        value += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }
                else if (i + 1 == 5)
                {
                    value += str_dataids + ",";
                }
                else
                {
                    value += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), value);
            // Runs after the command text is built, so the default data IDs reload into
            // list_dataids and the text box but not into Command_Context.
            GetUIReference();
        }

        public override bool Check_Params_Valid()
        {
            // No checks are made; parameters are always reported valid.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            // Adds nothing to the base update.
            base.Update_UI_Reference(args);
        }
    }
}
