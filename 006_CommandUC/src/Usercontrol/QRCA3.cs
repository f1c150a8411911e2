/*
 * A Windows Forms panel that edits the QRC command for the A3 report: it turns the profile, mode,
 * action, data ID and time interval controls into an AT@QRC command string and parses device
 * replies back into those controls. The constructor fills the profile list, loads default data
 * IDs, maps six command positions to controls in Dic_Index_ControlObj and, when the protocol
 * allows several profiles, seeds one stored command per profile in Dic_Index_CommandContext.
 * GetCommandContext, the data ID edit dialog and Refresh_Params all build the command by walking
 * that map in key order, while ParseCommand fills the controls from the reply's fields. The field
 * list_dataids is shared by all of them and holds the data IDs as integers, while TB_DATAID only
 * shows their display text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommandUC.Comm;
using CommandUC.ChildForms;

namespace CommandUC.Usercontrol
{
 
    /// <summary>
    /// Parameter Settings A3H (Vehicle Status Information)
    /// </summary>
    public partial class QRCA3 : UC
    {
        /// <summary>
        /// Initialize
        /// </summary>
        public QRCA3(List<int> list_profiles)
        {
            // InitializeComponent must run first so the combo boxes and other controls exist
            // before items are added and before the maps below reference them.
            InitializeComponent();
            
            foreach (var i in list_profiles)
            {
                // Each profile ID becomes an item such as "3-Profile 3 (name)", where the name
                // comes from UCStaticParams.dic_id_profile; later code recovers the ID by
                // splitting on '-' and trimming.
                CB_A3H_ProfileID.Items.Add(string.Format("{0}-Profile {0} ({1})", i, UCStaticParams.dic_id_profile[i]));
            }

            // An empty profile list leaves nothing selected, so SelectedIndex is only set when at
            // least one item exists.
            if (CB_A3H_ProfileID.Items.Count > 0)
            {
                CB_A3H_ProfileID.SelectedIndex = 0;
            }

            // Get the Dataids and check the validility of Param "ProfileId"
            GetUIReference();


            // Initialize the dictionary of key-value
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                   { 1,new ControlObj(null,null,"A3")},
                   { 2,new ControlObj(CB_A3H_ProfileID,new List<Control>(){label3},"0")},
                   { 3,new ControlObj(CB_A3_Mode,new List<Control>(){label6},"1")},
                   { 4,new ControlObj(CB_ACTION,new List<Control>(){label2},"1")},
                   { 5,new ControlObj(null,null,string.Empty)},
                   { 6,new ControlObj(NUD_TimeInterval,new List<Control>(){label4,label5},"0")},

            };


            // a new feature of multiple profileids
            if (isProfileIds)
            {
                // isProfileIds was settled by the GetUIReference call above, so this branch
                // depends on that call running first; the profile entry is switched to multi-key
                // mode and one command per listed profile is stored.
                Dic_Index_ControlObj[2].Set_Control_MultiKey();

                // Indicates that this command uses multi-command interface
                Command_Multi = true;

                // init a dictionary to store the command context of every ProfileID;
                foreach (string s in CB_A3H_ProfileID.Items)
                {
                    // The key is the profile number before the '-'. Each stored command carries
                    // the password, "A3", the profile, "1" for both of the next two fields, the
                    // data ID only when exactly one default data ID was loaded (otherwise empty),
                    // and "0" for the interval; for profile 2 with default data IDs [7] that gives
                    // AT@QRC=<password>,A3,2,1,1,7,0,FFFF$.
                    this.Dic_Index_CommandContext.Add(s.Split('-')[0].Trim(),
                        string.Format("AT@QRC={0},{1},{2},{3},{4},{5},{6},FFFF$", 
                        CommandUC.Comm.StaticPublicHelpers.GetDevicePassword(false),
                        "A3",
                        s.Split('-')[0].Trim(),
                        "1",         // Action
                        "1",        // Mode=Enable
                       list_dataids != null && list_dataids.Count == 1 ? list_dataids.FirstOrDefault().ToString() : "",  // Data IDs
                       "0"         // Time Interval
                        ));
                }
                
            }
            

            // a event for command edit
            this.BTN_EDIT.Click += BTN_EDIT_Click;

            // Refresh CommandContext
            this.Refresh_CommandContext();

            // Reset excess command context and show the tips
            this.Load += (sender, e) =>
            {
                
                // Reset excess command context
                Dic_Index_CommandContext = Comm.StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_A3H_ProfileID, false);

                // Runs on Load after the excess contexts are reset with the flag false, whereas
                // the public ResetExcessCommandContext passes true; the tip is built from the
                // interval control's Minimum, its Maximum of 86400 and its Invalid_Range "1-9".
                this.Show_Tip(NUD_TimeInterval, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD,
                        NUD_TimeInterval.Minimum,
                        NUD_TimeInterval.Maximum,
                        NUD_TimeInterval.Invalid_Range));

            };

        }



        /// <summary>
        /// Data IDs currently chosen, as integers; refilled by GetUIReference, replaced by the edit
        /// dialog and by ParseCommand, and joined with '|' whenever a command is built.
        /// </summary>
        private List<int> list_dataids = new List<int>();
        /// <summary>
        /// Starts true and is only ever set to false, by GetUIReference; it gates the per-profile
        /// storage in the constructor and GetCommandContext and the profile restore in
        /// ParseCommand.
        /// </summary>
        private bool isProfileIds = true;
        /// <summary>
        /// Get the Dataids and check the validility of Param "ProfileId"
        /// </summary>
        private void GetUIReference()
        {
            // Get default "Data IDs"
            list_dataids.Clear();
            // GetDefaultDataIds fills list_dataids in place and returns the text shown in the
            // textbox, which is why the list is cleared first.
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids,"A3",5);
            
            // Check the validility of Param "ProfileId"
            int ProfileIdIndex = 2;
            // Any exception from the lookup is swallowed, and isProfileIds then keeps the value it
            // had.
            try
            {
                // Field definitions for this command keyed by field position; position 2 is the
                // profile ID, the same key the profile combo has in Dic_Index_ControlObj.
                var dic_IndexAndDetail = UCStaticParams.device_obj.Protocol_Obj.Dic_Reports_IdxDetails[Command];
                // Multi-profile editing is turned off only when the profile field is
                // length-modifiable and its defined Len is 0; any other definition leaves
                // isProfileIds untouched.
                if (dic_IndexAndDetail[ProfileIdIndex].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Len))
                {
                    if (dic_IndexAndDetail[ProfileIdIndex].Len == 0)
                    {
                        isProfileIds = false;
                    }
                }
            }
            catch (Exception)
            {
            }
        
        }

        /// <summary>
        /// Reset excess command context
        /// </summary>
        public void ResetExcessCommandContext()
        {   
            // The helper returns the dictionary that replaces the current one; this public entry
            // passes true, unlike the Load handler.
            Dic_Index_CommandContext = CommandUC.Comm.StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_A3H_ProfileID, true);

        }

        /// <summary>
        /// Opens the data ID dialog modally; list_dataids, the textbox and Command_Context change
        /// only when the dialog raises ConfirmEvent, otherwise all three stay as they were.
        /// </summary>
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm dataidForm = new DataIDForm(this,list_dataids);
            dataidForm.ConfirmEvent += (List<int> new_list_dataids) =>
            {

                list_dataids = new_list_dataids;
                string ss = string.Empty;
                string sd = string.Empty;
                foreach (int i in list_dataids)
                {
                    // ss collects the raw IDs for the command, so [5, 12] gives "5|12" once the
                    // trailing '|' is cut; sd collects "id name" pairs each followed by the
                    // display separator.
                    ss = ss + i.ToString() + "|";
                    sd = sd + string.Format("{0} {1}{2}", i, UCStaticParams.dic_id_data[i], CommandUC.Comm.PublicHelpers.DataIdsDisplayTempSeparator());
                }

                if (ss.EndsWith("|"))
                {
                    ss = ss.Substring(0, ss.Length - 1);
                }
                // Only a trailing comma is trimmed, so sd changes here only when the separator
                // leaves one at the end.
                if (sd.EndsWith(","))
                {
                    sd = sd.Substring(0, sd.Length - 1);
                }

                sd = new CommandUC.Comm.PublicHelpers().GetDataIdsDisplayTemp(sd);

                TB_DATAID.Text = sd;
                string strRet = string.Empty;
                // Same walk over keys 1 to 6 as in GetCommandContext, using the new data IDs;
                // unlike GetCommandContext it does not write the result into
                // Dic_Index_CommandContext.
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    if (i + 1 == 4)
                    {
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            strRet += ",";
                            continue;
                        }
                    }

                    if (i + 1 == 5)
                    {
                        strRet = strRet + ss + ",";
                        continue;
                    }

                    strRet = strRet + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
                // The password follows '=', and strRet already ends in a comma, so the command
                // always ends in ",FFFF$".
                Command_Context = string.Format("AT@{0}={1},{2}FFFF$",
                "QRC",
                StaticPublicHelpers.GetDevicePassword(false),
                strRet);
            };
            // ShowDialog blocks until the dialog closes, so ConfirmEvent has run (if raised) by
            // the time this method returns.
            dataidForm.ShowDialog();
        }


        /// <summary>
        /// Build the command context from the UI and store it for the selected ProfileId
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            // A profile change first loads that profile's stored command into the controls so the
            // string built below reflects it; the lookup tries the whole item text as key, then
            // the number before '-', and falls back to resetting the controls when neither key
            // exists.
            if (sender != null && sender.Equals(CB_A3H_ProfileID))
            {
                // Get the  command context of specified ProfileId
                string profileId = CB_A3H_ProfileID.SelectedItem.ToString();
                if (profileId.Contains("-"))
                {
                    profileId = profileId.Split('-')[0].Trim();
                }
                if (Dic_Index_CommandContext.Keys.Contains(CB_A3H_ProfileID.SelectedItem.ToString()))
                {
                    this.ParseCommandContext(this.Dic_Index_CommandContext
                    [CB_A3H_ProfileID.SelectedItem.ToString()],",,,,,,");
                }
                else if (Dic_Index_CommandContext.Keys.Contains(profileId))
                {
                    this.ParseCommandContext(this.Dic_Index_CommandContext[profileId], ",,,,,,");
                }
                else
                {
                    // Refresh_Params also reloads the default data IDs through GetUIReference, so
                    // list_dataids holds defaults when read below.
                    this.Refresh_Params();
                }
            }
            string ss = string.Empty;
            // The data ID field is list_dataids joined with '|', e.g. [3, 8, 21] gives "3|8|21";
            // an empty list gives an empty field.
            foreach (int i in list_dataids)
            {
                ss = ss + i.ToString() + "|";
            }

            if (ss.EndsWith("|"))
            {
                ss = ss.Substring(0, ss.Length - 1);
            }

            string strRet = string.Empty;
            // Keys 1 to 6 are visited in order, each appending its value and a comma: key 4
            // (Action) yields an empty field when its text holds "Empty-No", key 5 always takes
            // the joined data IDs, and the rest use Get_Control_Value. With six entries strRet is
            // never empty, so the wrap below always runs.
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        strRet += ",";
                        continue;
                    }
                }

                if (i + 1 == 5)
                {
                    strRet = strRet + ss + ",";
                    continue;
                }

                strRet = strRet + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }

            if (!string.IsNullOrEmpty(strRet))
            {
                // If the fields yield A3, 2, 1, 0, 5|10 and 60, the result is
                // AT@QRC=<password>,A3,2,1,0,5|10,60,FFFF$.
                strRet = string.Format("AT@{0}={1},{2}FFFF$",
                    "QRC",
                    StaticPublicHelpers.GetDevicePassword(false),
                    strRet);
            }

            // Only with multi-profile support and a seeded dictionary is the new command saved for
            // the selected profile, under whichever key form already exists, or under the full
            // item text when neither does.
            if (Dic_Index_CommandContext.Count > 0 && isProfileIds)
            {
                // Update the dictionary of "Dic_Index_CommandContext"
                string profileId = CB_A3H_ProfileID.SelectedItem.ToString();
                if (profileId.Contains("-"))
                {
                    profileId = profileId.Split('-')[0].Trim();
                }
                if (Dic_Index_CommandContext.Keys.Contains(CB_A3H_ProfileID.SelectedItem.ToString()))
                {
                    Dic_Index_CommandContext[CB_A3H_ProfileID.SelectedItem.ToString()] = strRet;
                }
                else if (Dic_Index_CommandContext.Keys.Contains(profileId))
                {
                    Dic_Index_CommandContext[profileId] = strRet;
                }
                else
                {
                    Dic_Index_CommandContext.Add(CB_A3H_ProfileID.SelectedItem.ToString(), strRet);
                }
            }
           

            return strRet;

        }

        /// <summary>
        /// Unfold the command bag of str passed in, and parse it
        /// </summary>
        public override bool ParseCommand(string str)
        {
            // A reply may hold several commands joined by '+'; each non-blank piece is parsed in
            // turn into the same controls, so the last piece's values remain shown.
            string[] strs = str.Split(new char[] { '+' });
            // Parsing moves the profile combo to the profile named in the reply, so its current
            // Real_Value is saved on the next line and put back after parsing.
            bool b = true;
            // Store the Device.GetCommand_Panel().Command_Context , because of adjust pid will effect its value.
            string Command_Context_Backups = CB_A3H_ProfileID.Real_Value;
            if (strs.Count() > 0)
            {
                try
                {
                    foreach (string s in strs)
                    {

                        if (!string.IsNullOrWhiteSpace(s))
                        {


                            // Fields are comma-separated; positions 6 + IndexAdd and 9 + IndexAdd
                            // hold the profile ID(s) and the data IDs.
                            string[] str_Params = s.Split(new char[] { ',' });
                            // To Get the new list of data[s]
                               string ss = string.Empty;
                               // A '|' in this field lists several profiles, and each one is
                               // applied in turn.
                               string str_A3HProfileIds = str_Params[6 
                                + Comm.PublicParams.IndexAdd];
                            // a new feature of multiple profile
                            if (str_A3HProfileIds.Contains("|"))
                            {
                                // For each listed profile the combo is set to it and every field
                                // is parsed again, so the controls end up holding the values
                                // applied with the last profile.
                                foreach (string s_str_ProfileId in str_A3HProfileIds.Split(new char[] { '|' }))
                                {
                                    
                                    // set the specified profile id
                                    CB_A3H_ProfileID.Real_Value = s_str_ProfileId;


                                        // To Get the Combox or NumericUpDown value
                                        for (int i = PublicParams.StartIndexParseCommand;
                                            i < str_Params.Length - Comm.StaticPublicHelpers.GetStartIndexParseCommandLength(str); i++)
                                        {

                                        // i - (StartIndexParseCommand - 1) turns a reply position
                                        // into a control key: str_Params[StartIndexParseCommand]
                                        // maps to key 1 and str_Params[StartIndexParseCommand + 3]
                                        // to key 4 (Action). The loop stops
                                        // GetStartIndexParseCommandLength(str) fields short of the
                                        // end.
                                        if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                                        {
                                            // An empty Action field selects item 0, the "Empty-No
                                            // change" entry, which the command builders write back
                                            // as an empty field.
                                            if (str_Params[i] == "")
                                            {
                                                CB_ACTION.SelectedIndex = 0;
                                            }
                                            else if (!this.Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(str_Params[i]))
                                            {
                                                b = false;
                                            }
                                        }
                                        else if (i - (PublicParams.StartIndexParseCommand - 1) == 6)  // To resolve time interval problem
                                        {
                                            // Blank or "0" intervals are replaced by the control's
                                            // Minimum before parsing, so the control always
                                            // receives a number.
                                            string sTimeInterval = str_Params[i];
                                            if (string.IsNullOrWhiteSpace(sTimeInterval))
                                            {
                                                sTimeInterval = NUD_TimeInterval.Minimum.ToString();
                                            }

                                            if (sTimeInterval == "0")
                                            {
                                                sTimeInterval = NUD_TimeInterval.Minimum.ToString();
                                            }

                                            if (!this.Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(sTimeInterval))
                                            {
                                                b = false;
                                            }
                                        }
                                        else if (!this.Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(str_Params[i]))
                                        {
                                            b = false;
                                        }
                                    }

                                    // Data IDs are split on '|' and parsed as integers; a
                                    // non-numeric entry throws and ends up in the catch below.
                                    list_dataids.Clear();
                                    if (!string.IsNullOrEmpty(str_Params[9
                                        + Comm.PublicParams.IndexAdd]))
                                    {
                                        foreach (string i in str_Params[9
                                        + Comm.PublicParams.IndexAdd].Split(new char[] { '|' }))
                                        {
                                            list_dataids.Add(int.Parse(i));
                                        }
                                    }
                                    ss = string.Empty;
                                    foreach (int dataid in list_dataids)
                                    {
                                        // Only IDs present in the protocol's List_DataIds appear
                                        // in the textbox, while list_dataids keeps every parsed
                                        // ID, so a later command can carry IDs the textbox does
                                        // not show.
                                        if (UCStaticParams.device_obj.Protocol_Obj.List_DataIds.Where(w => w == dataid).Count() > 0)
                                        {
                                            ss += string.Format("{0} {1},", dataid, UCStaticParams.dic_id_data[dataid]);
                                        }
                                    }



                                    if (ss.EndsWith(","))
                                    {
                                        ss = ss.Substring(0, ss.Length - 1);
                                    }
                                    TB_DATAID.Text = ss;
                                    


                                }


                            }
                            else
                            {

                                // set the specified profile id
                                if (isProfileIds)
                                {
                                    // With a single profile ID the combo is moved only when
                                    // multi-profile support is on.
                                    CB_A3H_ProfileID.Real_Value = str_A3HProfileIds;
                                }

                                // To Get the Combox or NumericUpDown value
                                for (int i = PublicParams.StartIndexParseCommand; i < str_Params.Length - Comm.StaticPublicHelpers.GetStartIndexParseCommandLength(str); i++)
                                {


                                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                                    {
                                        if (str_Params[i] == "")
                                        {
                                            CB_ACTION.SelectedIndex = 0;
                                        }
                                        else if (!this.Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(str_Params[i]))
                                        {
                                            b = false;
                                        }
                                    }
                                    else if (i - (PublicParams.StartIndexParseCommand - 1) == 6) // To resolve time interval problem
                                    {
                                        string sTimeInterval = str_Params[i];
                                        // Same rule as in the multi-profile branch: blank or "0"
                                        // becomes the control's Minimum.
                                        if (string.IsNullOrWhiteSpace(sTimeInterval) || sTimeInterval == "0")
                                        {
                                            sTimeInterval = NUD_TimeInterval.Minimum.ToString();
                                        }
                                        if (!this.Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(sTimeInterval))
                                        {
                                            b = false;
                                        }
                                    }
                                    else if (!this.Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(str_Params[i]))
                                    {
                                        b = false;
                                    }
                                }


                            }

                            // Runs for both branches, so after the multi-profile loop the data IDs
                            // are read once more from the same field.
                            list_dataids.Clear();
                            if (!string.IsNullOrEmpty(str_Params[9
                                + Comm.PublicParams.IndexAdd]))
                            {
                                foreach (string i in str_Params[9
                                + Comm.PublicParams.IndexAdd].Split(new char[] { '|' }))
                                {
                                    list_dataids.Add(int.Parse(i));
                                }
                            }
                            ss = string.Empty;
                            foreach (int dataid in list_dataids)
                            {
                                if (UCStaticParams.device_obj.Protocol_Obj.List_DataIds.Where(w => w == dataid).Count() > 0)
                                {
                                    ss += string.Format("{0} {1}{2}",
                                        dataid, UCStaticParams.dic_id_data[dataid], CommandUC.Comm.PublicHelpers.DataIdsDisplayTempSeparator());
                                }
                            }



                            if (ss.EndsWith(","))
                            {
                                ss = ss.Substring(0, ss.Length - 1);
                            }
                            // Unlike the multi-profile loop, this text uses the display separator
                            // and GetDataIdsDisplayTemp, matching the format the edit dialog
                            // produces.
                            ss = new CommandUC.Comm.PublicHelpers().GetDataIdsDisplayTemp(ss);

                            TB_DATAID.Text = ss;

                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception stops parsing of the remaining pieces, is logged with the
                    // whole reply, and makes the result false; controls already set keep their new
                    // values.
                    PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                    b = false;
                }

                // Restore the Device.GetCommand_Panel().Command_Context , because of adjust pid will effect its value.
                if (isProfileIds)
                {
                    // Runs after the catch, so the saved profile is restored even when parsing
                    // failed; without multi-profile support the combo keeps the parsed value.
                    CB_A3H_ProfileID.Real_Value = Command_Context_Backups;
                }
 
            }


            // False when any field failed Parse_Control_Value or an exception occurred; a string
            // with only blank pieces returns true.
            return b;
        }


        /// <summary>
        /// Refresh the params of UI controls
        /// </summary>
        public override void Refresh_Params()
        {
            // The textbox is cleared before the base reset and the command below is built with an
            // empty data ID field; GetUIReference at the end then reloads the default data IDs
            // into list_dataids and the textbox.
            TB_DATAID.Text = string.Empty;
            base.Refresh_Params();
            string ss = string.Empty;
            string strRet = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        strRet += ",";
                        continue;
                    }
                }

                if (i + 1 == 5)
                {
                    strRet = strRet + ss + ",";
                    continue;
                }

                strRet = strRet + Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }
            Command_Context = string.Format("AT@{0}={1},{2}FFFF$",
                    "QRC",
                    StaticPublicHelpers.GetDevicePassword(false),
                    strRet);

            GetUIReference();
        }

        /// <summary>
        /// Check out the validity of UI parameter
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        /// <summary>
        /// Update the QRCA3 UI refrence
        /// </summary>
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

    }
}
