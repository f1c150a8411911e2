/*
 * Edits the parameters of the device's 50H location report, turning them into "AT@QRC=..." command
 * text and reading device replies back into the controls, one command per profile ID. The
 * constructor picks one of three layouts from the root version and FieldsHelper. It maps each
 * comma-separated command position to a control in Dic_Index_ControlObj and seeds
 * Dic_Index_CommandContext with a default command for every profile. GetCommandContext, the data
 * ID editor and Refresh_Params walk that map in position order to build a command, while
 * ParseCommand walks a reply the other way. list_dataids is shared by all of them and fills
 * position 5.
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
    public class QRC50 : UC
    {
        /// <summary>
        /// When true, default commands leave the record count position empty instead of "10"; set
        /// by AccessControl, which must run before the constructor formats the defaults.
        /// </summary>
        private bool RECORDCOUNT = false;
        /// <summary>
        /// Same as RECORDCOUNT for the following position, which is then left empty instead of "0".
        /// </summary>
        private bool RETIME = false;
        /// <summary>
        /// Data IDs written into position 5 as "id|id|id"; replaced by the data ID editor and
        /// refilled by GetUIReference and ParseCommand.
        /// </summary>
        private List<int> list_dataids = new List<int>();
        /// <summary>
        /// Read once in the constructor; 36 and up selects the unit combo at position 9, the
        /// unit-dependent interval ranges in GetCommandContext and the early unit read in
        /// ParseCommand.
        /// </summary>
        private int rootVersion;

        /// <summary>
        /// Upper bound for the time interval in seconds; stays 0 unless GetUIReference matches a
        /// C011, C012 or C013 device, and 0 makes GetCommandContext fall back to 86400.
        /// </summary>
        private int customTimeIntervalMax;
        /// <summary>
        /// 是否显示第12个参数
        /// </summary>
        private bool isShowP12 = true;
        /// <summary>
        /// Builds the control map for one of three layouts and one default command per entry in
        /// list_profiles. Each profile ID must appear only once, because the command keys are added
        /// with Dictionary.Add, which throws on a repeated key.
        /// </summary>
        public QRC50(List<int> list_profiles)
        {
            InitializeComponent();

            // Both values are read before GetUIReference and the layout choice below, which depend
            // on them.
            isShowP12 = FieldsHelper.IsShow_50H_Greater_Equal_P12();
            rootVersion = FieldsHelper.GetCurrentRootVersion();
            
            foreach (var item in list_profiles)
            {
                // Items look like "3-Profile 3 (...)"; the text before the first '-' is the
                // profile ID that later serves as the command key.
                CB_50H_PROFILEID.Items.Add(string.Format("{0}-Profile {0} ({1})", item, UCStaticParams.dic_id_profile[item]));
            }
            if (CB_50H_PROFILEID.Items.Count > 0)
            {
                CB_50H_PROFILEID.SelectedIndex = 0;
            }

            // Needs rootVersion already set, because the time interval maximum it chooses depends
            // on it.
            GetUIReference();

            // Three layouts: with the twelfth parameter and root version 36 or higher (13
            // positions, unit combo at 9, batch compression at 7); with it but an older root
            // version (13 positions, distance at 9, position 7 empty); and without it (11
            // positions, ending at the corner value).
            if (isShowP12)
            {
                if (rootVersion >= 36)
                {
                    // The distance field and its suffix label are hidden, and label9 is moved and
                    // reused as the caption of the unit combo.
                    NUD_DISTANCE.Visible = false;
                    label10.Visible = false;
                    label9.Text = "Unit";
                    label9.Location = new Point(153, 9);

                    // Keys are command positions after the password: 1 has no control and a
                    // default of "50", 2 is the profile ID, and 5 is the data ID slot, which the
                    // builders fill from list_dataids. The keys must run 1..Count without gaps,
                    // since every builder indexes the map with its loop counter.
                    Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
                    {
                        { 1, new ControlObj(null, null, "50")},
                        { 2, new ControlObj(CB_50H_PROFILEID, new List<Control>() { label4,flp_panel_1 }, "0")},
                        { 3, new ControlObj(CB_MODE, new List<Control>() { label6, flp_panel_3 }, "1") },
                        { 4, new ControlObj(CB_ACTION, new List<Control>() { label15, flp_panel_9 }, "")},
                        { 5, new ControlObj(null, null, string.Empty)},
                        { 6, new ControlObj(NUD_RECORDCOUNT, new List<Control>() { label7, flp_panel_7 }, "10") },
                        { 7, new ControlObj(CB_BatchCompression, new List<Control>() { label5, flp_panel_13 }, "0") },
                        { 8, new ControlObj(NUD_TIMEINTERVAL, new List<Control>() { label2, label3, flp_panel_5 }, "600") },
                        { 9, new ControlObj(CB_50H_Unit, new List<Control>() { label9, label10,flp_panel_2 }, "0") },
                        { 10, new ControlObj(NUD_MILEAGE_INTERVAL, new List<Control>() { label11, label12,flp_panel_4 }, "0") },
                        { 11, new ControlObj(NUD_CORNER, new List<Control>() { label13, label14,flp_panel_6 }, "0") },
                        { 12, new ControlObj(CB_CornerReset, new List<Control>() { label16,flp_panel_8 }, "0") },
                        { 13, new ControlObj(CB_50H_IntervalOptimization, new List<Control>() { label17,flp_panel_11 }, "0") },
                    };
                }
                else
                {
                    // Older root versions keep the distance field at position 9, so the unit combo
                    // is hidden.
                    CB_50H_Unit.Visible = false;

                    Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
                    {
                        { 1, new ControlObj(null, null, "50")},
                        { 2, new ControlObj(CB_50H_PROFILEID, new List<Control>() { label4,flp_panel_1 }, "0")},
                        { 3, new ControlObj(CB_MODE, new List<Control>() { label6, flp_panel_3 }, "1") },
                        { 4, new ControlObj(CB_ACTION, new List<Control>() { label15, flp_panel_9 }, "")},
                        { 5, new ControlObj(null, null, string.Empty)},
                        { 6, new ControlObj(NUD_RECORDCOUNT, new List<Control>() { label7, flp_panel_7 }, "10") },
                        { 7, new ControlObj(null, null, string.Empty) },
                        { 8, new ControlObj(NUD_TIMEINTERVAL, new List<Control>() { label2, label3, flp_panel_5 }, "600") },
                        { 9, new ControlObj(NUD_DISTANCE, new List<Control>() { label9, label10,flp_panel_2 }, "0") },
                        { 10, new ControlObj(NUD_MILEAGE_INTERVAL, new List<Control>() { label11, label12,flp_panel_4 }, "0") },
                        { 11, new ControlObj(NUD_CORNER, new List<Control>() { label13, label14,flp_panel_6 }, "0") },
                        { 12, new ControlObj(CB_CornerReset, new List<Control>() { label16,flp_panel_8 }, "0") },
                        { 13, new ControlObj(CB_50H_IntervalOptimization, new List<Control>() { label17,flp_panel_11 }, "0") },
                    }; 
                }
            }
            else
            {
                // Without the twelfth parameter the map stops at position 11, and the corner reset
                // and interval optimization controls are hidden below.
                Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
                {
                    { 1, new ControlObj(null, null, "50")},
                    { 2, new ControlObj(CB_50H_PROFILEID, new List<Control>() { label4,flp_panel_1 }, "0")},
                    { 3, new ControlObj(CB_MODE, new List<Control>() { label6, flp_panel_3 }, "1") },
                    { 4, new ControlObj(CB_ACTION, new List<Control>() { label15, flp_panel_9 }, "")},
                    { 5, new ControlObj(null, null, string.Empty)},
                    { 6, new ControlObj(NUD_RECORDCOUNT, new List<Control>() { label7, flp_panel_7 }, "10") },
                    { 7, new ControlObj(null, null, string.Empty) },
                    { 8, new ControlObj(NUD_TIMEINTERVAL, new List<Control>() { label2, label3, flp_panel_5 }, "600") },
                    { 9, new ControlObj(NUD_DISTANCE, new List<Control>() { label9, label10,flp_panel_2 }, "0") },
                    { 10, new ControlObj(NUD_MILEAGE_INTERVAL, new List<Control>() { label11, label12,flp_panel_4 }, "0") },
                    { 11, new ControlObj(NUD_CORNER, new List<Control>() { label13, label14,flp_panel_6 }, "0") },
                };
                CB_CornerReset.Visible = false;
                label16.Visible = false;
                CB_50H_IntervalOptimization.Visible = false;
                label17.Visible = false;
            }

            // Runs before the default commands are formatted, because they read RECORDCOUNT and
            // RETIME.
            AccessControl();

            this.Dic_Index_ControlObj[2].Set_Control_MultiKey();

            this.Command_Multi = true;

            // Each default command has as many positions after the password as the control map has
            // keys: 13 with the twelfth parameter, 11 without. The data ID position is filled only
            // when GetUIReference produced exactly one default data ID.
            if (isShowP12)
            {
                foreach (var item in this.CB_50H_PROFILEID.Items)
                {
                    // Example for item "3-Profile 3 (...)" with both flags false and one default
                    // ID: key "3", command
                    // "AT@QRC=<password>,50,3,1,1,<id>,10,0,600,0,0,0,0,0,FFFF$".
                    this.Dic_Index_CommandContext.Add(item.ToString().Split('-')[0].Trim(), string.Format("AT@QRC={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},FFFF$", StaticPublicHelpers.GetDevicePassword(false), "50", item.ToString().Split('-')[0].Trim(), "1", "1", list_dataids != null && list_dataids.Count == 1 ? list_dataids.FirstOrDefault().ToString() : "", RECORDCOUNT ? "" : "10", RETIME ? "" : "0", "600", "0", "0", "0", "0", "0"));
                }
            }
            else
            {
                foreach (var item in this.CB_50H_PROFILEID.Items)
                {
                    // Same defaults without the last two positions.
                    this.Dic_Index_CommandContext.Add(item.ToString().Split('-')[0].Trim(), string.Format("AT@QRC={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},FFFF$", StaticPublicHelpers.GetDevicePassword(false), "50", item.ToString().Split('-')[0].Trim(), "1", "1", list_dataids != null && list_dataids.Count == 1 ? list_dataids.FirstOrDefault().ToString() : "", RECORDCOUNT ? "" : "10", RETIME ? "" : "0", "600", "0", "0", "0"));
                }
            }

            this.BTN_EDIT.Click += BTN_EDIT_Click;

            // The enable switch and its label stay hidden; Refresh_Params still sets the switch.
            label8.Visible = false;
            switch2.Visible = false;

            this.Refresh_CommandContext();

            // Runs once the control has loaded. It replaces the stored commands with what
            // ResetExcessCommandContext returns for the profile combo, then attaches range
            // tooltips built from each numeric field's Minimum, Maximum and Invalid_Range.
            this.Load += delegate
            {
                // 检查上下文命令
                Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_50H_PROFILEID, false, false, 0);

                // ToolTip
                this.Show_Tip(NUD_RECORDCOUNT, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, this.NUD_RECORDCOUNT.Minimum, this.NUD_RECORDCOUNT.Maximum, this.NUD_RECORDCOUNT.Invalid_Range));

                this.Show_Tip(NUD_TIMEINTERVAL, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, this.NUD_TIMEINTERVAL.Minimum, this.NUD_TIMEINTERVAL.Maximum, this.NUD_TIMEINTERVAL.Invalid_Range));

                this.Show_Tip(NUD_DISTANCE, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, this.NUD_DISTANCE.Minimum, this.NUD_DISTANCE.Maximum, this.NUD_DISTANCE.Invalid_Range));

                this.Show_Tip(NUD_MILEAGE_INTERVAL, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, this.NUD_MILEAGE_INTERVAL.Minimum, this.NUD_MILEAGE_INTERVAL.Maximum, this.NUD_MILEAGE_INTERVAL.Invalid_Range));

                this.Show_Tip(NUD_CORNER, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, this.NUD_CORNER.Minimum, this.NUD_CORNER.Maximum, this.NUD_CORNER.Invalid_Range));

                // For root version 38 and below, the caption of position 12 reads "Corner Reset"
                // instead of the designer's "Ignore First Record".
                if (rootVersion <= 38)
                {
                    label16.Text = "Corner Reset";
                }
            };
        }

        /// <summary>
        /// 访问控制
        /// </summary>
        private void AccessControl()
        {
            // Looks up the protocol field definitions for this command. If position 6 (record
            // count) is declared with the Len modify type and a length of 0, RECORDCOUNT is set.
            // Any exception, such as a missing command key or index, is swallowed and leaves the
            // flag false.
            try
            {
                int idx = 6;
                var dic = UCStaticParams.device_obj.Protocol_Obj.Dic_Commands_IdxDetails[this.Command];
                if (dic[idx].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Len) && dic[idx].Len == 0)
                {
                    RECORDCOUNT = true;
                }
            }
            catch (Exception) { }


            // Same check for position 7, which sets RETIME.
            try
            {
                int idx = 7;
                var dic = UCStaticParams.device_obj.Protocol_Obj.Dic_Commands_IdxDetails[this.Command];
                if (dic[idx].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Len) && dic[idx].Len == 0)
                {
                    RETIME = true;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Resets list_dataids to the defaults GetDefaultDataIds returns for report "50" and shows
        /// them in the text box. It then raises customTimeIntervalMax to 604800 for device types
        /// C011, C012 and C013 when the root version is 37 or higher. It runs from the constructor
        /// and again at the end of Refresh_Params, and never lowers a value set earlier.
        /// </summary>
        private void GetUIReference()
        {
            list_dataids.Clear();
            TB_DATAID.Text = new PublicHelpers().GetDefaultDataIds(list_dataids, "50", 5);

            if (rootVersion >= 37)
            {
                // The probe's device type is checked first; the connected device's type counts
                // only when the probe's is blank. && binds tighter than ||, so a probe typed C011
                // matches whatever the device object holds.
                if (StaticParams.probe_obj.Device_Type=="C011" || string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj.Device_Type == "C011")
                {
                    customTimeIntervalMax = 604800;
                    return;
                }
                else if (StaticParams.probe_obj.Device_Type == "C012" || string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj.Device_Type == "C012")
                {
                    customTimeIntervalMax = 604800;
                    return;
                }
                else if (StaticParams.probe_obj.Device_Type == "C013" || string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj.Device_Type == "C013")
                {
                    customTimeIntervalMax = 604800;
                    return;
                }
            }
        }

        #region [View]

        /// <summary>
        /// Opens the data ID picker modally. On confirm it replaces list_dataids, rebuilds the text
        /// box and rewrites Command_Context from the current controls.
        /// </summary>
        private void BTN_EDIT_Click(object sender, EventArgs e)
        {
            DataIDForm form = new DataIDForm(this, list_dataids);
            form.ConfirmEvent += delegate (List<int> new_list_dataids)
            {
                // The confirmed list replaces the field outright, so every later builder sees
                // exactly these IDs.
                list_dataids = new_list_dataids;
                string strShow = string.Empty;
                string strShowComment = string.Empty;
                foreach (int item in list_dataids)
                {
                    // IDs missing from dic_id_data are left out of both the command and the
                    // display. Example: confirmed [1, 7, 99] with 99 unknown gives strShow "1|7".
                    if (UCStaticParams.dic_id_data.ContainsKey(item))
                    {
                        strShow += item.ToString() + "|";
                        strShowComment += string.Format("{0} {1}{2}", item, UCStaticParams.dic_id_data[item], PublicHelpers.DataIdsDisplayTempSeparator());
                    }
                }
                // Drops the trailing separator so position 5 reads "1|7" rather than "1|7|".
                if (strShow.EndsWith("|"))
                {
                    strShow = strShow.Substring(0, strShow.Length - 1);
                }

                // Trims a trailing comma if the display separator left one.
                if (strShowComment.EndsWith(","))
                {
                    strShowComment = strShowComment.Substring(0, strShowComment.Length - 1);
                }

                strShowComment = new PublicHelpers().GetDataIdsDisplayTemp(strShowComment);

                this.TB_DATAID.Text = strShowComment;

                // 更新命令
                string strCMD = string.Empty;
                // Walks positions 1..Count in order, appending a comma after each value; the final
                // comma is what separates the last value from "FFFF$".
                for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
                {
                    // Position 4 is the action; the "Empty-No..." item is sent as an empty field
                    // instead of a value.
                    if (i + 1 == 4)
                    {
                        if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                        {
                            strCMD += "" + ",";
                            continue;
                        }
                    }

                    // Position 5 takes the IDs from list_dataids, not from a control.
                    if (i + 1 == 5)
                    {
                        strCMD += strShow + ",";
                    }
                    else
                    {
                        strCMD += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                    }
                }

                // Example: fields "50,3,1,,1|7,..." become
                // "AT@QRC=<password>,50,3,1,,1|7,...,FFFF$".
                this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), strCMD);
            };
            form.ShowDialog();
        }

        #endregion

        #region [Override]
        /// <summary>
        /// Builds the command for the selected profile from the controls and stores it under that
        /// profile's key. When the profile combo is the sender, it first loads that profile's
        /// stored command into the controls, or resets them if none is stored. Switching profiles
        /// therefore shows the saved values before they are read back.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            if (sender != null && sender.Equals(this.CB_50H_PROFILEID))
            {
                // Stored keys may be the full item text or just the ID before '-', so both are
                // tried, full text first.
                string key = this.CB_50H_PROFILEID.SelectedItem.ToString();
                if (key.Contains("-"))
                {
                    key = key.Split('-')[0].Trim();
                }
                if (this.Dic_Index_CommandContext.Keys.Contains(this.CB_50H_PROFILEID.SelectedItem.ToString()))
                {
                    this.ParseCommandContext(this.Dic_Index_CommandContext[this.CB_50H_PROFILEID.SelectedItem.ToString()], ",,,,,,");
                }
                else if (this.Dic_Index_CommandContext.Keys.Contains(key))
                {
                    this.ParseCommandContext(this.Dic_Index_CommandContext[key], ",,,,,,");
                }
                else
                {
                    // No stored command: the override below resets the controls, rewrites
                    // Command_Context and reloads the default data IDs.
                    this.Refresh_Params();
                }
            }

            // Unlike the data ID editor, every ID in list_dataids goes into the command here,
            // whether dic_id_data knows it or not.
            string strShow = string.Empty;
            foreach (int item in list_dataids)
            {
                strShow += item.ToString() + "|";
            }
            if (strShow.EndsWith("|"))
            {
                strShow = strShow.Substring(0, strShow.Length - 1);
            }

            string strCMD = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                // Record count is editable only for mode values "3" and "31"; any other mode
                // disables it.
                if (i + 1 == 3)
                {
                    if (this.CB_MODE.Real_Value == "3" || this.CB_MODE.Real_Value == "31")
                    {
                        this.NUD_RECORDCOUNT.Enabled = true;
                    }
                    else
                    {
                        this.NUD_RECORDCOUNT.Enabled = false;
                    }
                }

                // At position 9 on root version 36 and up, the unit combo sets the range of the
                // time interval. Position 8 has already been appended by then, so a changed range
                // or value shows up in the command on the next build.
                if (i + 1 == 9 && rootVersion >= 36)
                {
                    if (CB_50H_Unit.Real_Value == "0")
                    {
                        label3.Text = "seconds";

                        bool isIgnoreTimeInterval = false;
                        // For an 8041 device no invalid range is set; for other devices 1-9 is
                        // marked invalid and a value inside it is reset below. The probe/device
                        // precedence is the same as in GetUIReference.
                        if (StaticParams.probe_obj.Device_Type == "8041" || string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj.Device_Type == "8041")
                        {
                            NUD_TIMEINTERVAL.Invalid_Range = "";
                        }
                        else
                        {
                            NUD_TIMEINTERVAL.Invalid_Range = "1-9";
                            isIgnoreTimeInterval = true;
                        }

                        NUD_TIMEINTERVAL.Minimum = 0;
                        // Example: a C011 device on root version 37 or more gets 604800; any
                        // device that GetUIReference did not match gets 86400.
                        NUD_TIMEINTERVAL.Maximum = customTimeIntervalMax > 0 ? customTimeIntervalMax: 86400;
                        
                        
                        // Example: 5 seconds on a non-8041 device becomes 0, the minimum; 600 is
                        // left as is.
                        if (isIgnoreTimeInterval&& NUD_TIMEINTERVAL.Value>=1 && NUD_TIMEINTERVAL.Value<= 9)
                        {
                            NUD_TIMEINTERVAL.Value = NUD_TIMEINTERVAL.Minimum;
                        }
                    }
                    else if (CB_50H_Unit.Real_Value == "1")
                    {
                        // In days the interval runs 1..99 with no invalid range.
                        label3.Text = "days";

                        NUD_TIMEINTERVAL.Invalid_Range = "";
                        NUD_TIMEINTERVAL.Minimum = 1;
                        NUD_TIMEINTERVAL.Maximum = 99;
                    }

                    // Rebuilt so the tooltip shows whichever range was just applied.
                    Show_Tip(NUD_TIMEINTERVAL, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, this.NUD_TIMEINTERVAL.Minimum, this.NUD_TIMEINTERVAL.Maximum, this.NUD_TIMEINTERVAL.Invalid_Range));

                }

                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        strCMD += "" + ",";
                        continue;
                    }
                }

                if (i + 1 == 5)
                {
                    strCMD += strShow + ",";
                }
                else
                {
                    strCMD += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }
            // Wraps the fields as "AT@QRC=<password>,<fields>FFFF$"; the fields already end with a
            // comma, so the terminator follows directly.
            if (!string.IsNullOrEmpty(strCMD))
            {
                strCMD = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), strCMD);
            }

            // Write-back happens only when the dictionary already holds a command. The existing
            // key is reused, full item text first and then the ID prefix; the full item text is
            // added as a new key only when neither exists.
            if (Dic_Index_CommandContext.Count > 0)
            {
                if (this.Dic_Index_CommandContext.Keys.Contains(this.CB_50H_PROFILEID.SelectedItem.ToString()))
                {
                    this.Dic_Index_CommandContext[this.CB_50H_PROFILEID.SelectedItem.ToString()] = strCMD;
                }
                else
                {
                    string key = this.CB_50H_PROFILEID.SelectedItem.ToString();
                    if (key.Contains("-"))
                    {
                        key = key.Split('-')[0].Trim();
                    }

                    if (this.Dic_Index_CommandContext.Keys.Contains(key))
                    {
                        this.Dic_Index_CommandContext[key] = strCMD;
                    }
                    else
                    {
                        Dic_Index_CommandContext.Add(this.CB_50H_PROFILEID.SelectedItem.ToString(), strCMD);
                    }
                }
            }

            return strCMD;
        }

        /// <summary>
        /// Fills the controls from a device reply and returns false if any field fails to parse or
        /// an exception occurs. Several replies may be joined with '+', and each is split on
        /// commas. Fields are offset by PublicParams.IndexAdd, so the profile sits at 6+IndexAdd
        /// and the data IDs at 9+IndexAdd. The profile selection is restored at the end, so parsing
        /// leaves the shown profile unchanged.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            string[] arrValues = str.Split('+');
            bool isValid = true;
            // Saved so the selection can be put back after each profile in the reply has been
            // selected in turn.
            string oldprofileselectedindex = CB_50H_PROFILEID.Real_Value;
            if (arrValues.Count() > 0)
            {
                try
                {
                    foreach (string singlestr in arrValues)
                    {
                        if (!string.IsNullOrWhiteSpace(singlestr))
                        {
                            string[] arrValue = singlestr.Split(',');
                            string strshow = string.Empty;

                            string profiles = arrValue[6 + PublicParams.IndexAdd];
                            // A profile field such as "1|2" applies the same reply values once for
                            // each listed profile.
                            if (profiles.Contains('|'))
                            {
                                string[] profileid = profiles.Split('|');
                                foreach (var item in profileid)
                                {
                                    CB_50H_PROFILEID.Real_Value = item;
                                    // Maps array index i to command position i -
                                    // (StartIndexParseCommand - 1); the loop stops short of the
                                    // end by the count GetStartIndexParseCommandLength returns.
                                    for (int i = PublicParams.StartIndexParseCommand; i < arrValue.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                                    {
                                        // At position 8 the unit at the next index is read first,
                                        // so the unit combo already holds the reply's unit when
                                        // the interval is parsed.
                                        if (i - (PublicParams.StartIndexParseCommand - 1) == 8 && rootVersion >= 36)
                                        {
                                            string unit = arrValue[i + 1];
                                            CB_50H_Unit.Real_Value = unit;
                                        }
                                        // An empty action selects the first item, "Empty-No
                                        // change...", which the builders send back as an empty
                                        // field.
                                        if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                                        {
                                            if (arrValue[i] == "")
                                            {
                                                CB_ACTION.SelectedIndex = 0;
                                            }
                                            else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(arrValue[i]))
                                            {
                                                isValid = false;
                                            }
                                        }
                                        else if (i - (PublicParams.StartIndexParseCommand - 1) == 6)
                                        {
                                            // Record count: a blank or "0" field is replaced by
                                            // the control's minimum, which the designer sets to 2.
                                            string val = arrValue[i];
                                            if (string.IsNullOrWhiteSpace(val))
                                            {
                                                val = NUD_RECORDCOUNT.Minimum.ToString();
                                            }
                                            if (val == "0")
                                            {
                                                val = NUD_RECORDCOUNT.Minimum.ToString();
                                            }
                                            if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(val))
                                            {
                                                isValid = false;
                                            }
                                        }
                                        else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(arrValue[i]))
                                        {
                                            isValid = false;
                                        }
                                    }

                                    // Mileage and corner are read by fixed index. decimal.Parse
                                    // throws on non-numeric text, which lands in the catch and
                                    // marks the reply invalid.
                                    if (!string.IsNullOrWhiteSpace(arrValue[14 + PublicParams.IndexAdd]))
                                    {
                                        NUD_MILEAGE_INTERVAL.Value = decimal.Parse(arrValue[14+ PublicParams.IndexAdd]);
                                    }

                                    if (!string.IsNullOrWhiteSpace(arrValue[15+ PublicParams.IndexAdd]))
                                    {
                                        NUD_CORNER.Value = decimal.Parse(arrValue[15+ PublicParams.IndexAdd]);
                                    }

                                    // The corner reset and interval optimization positions exist
                                    // only with the twelfth parameter.
                                    if (isShowP12)
                                    {
                                        if (!string.IsNullOrWhiteSpace(arrValue[16+ PublicParams.IndexAdd]))
                                        {
                                            CB_CornerReset.Real_Value = arrValue[16 + PublicParams.IndexAdd];
                                        }
                                        if (!string.IsNullOrWhiteSpace(arrValue[17+ PublicParams.IndexAdd]))
                                        {
                                            CB_50H_IntervalOptimization.Real_Value = arrValue[17 + PublicParams.IndexAdd];
                                        }
                                    }

                                    #region [DataIds]
                                    //dataids数据重置为空
                                    this.list_dataids.Clear();

                                    //重新加载新的dataids数据
                                    if (!string.IsNullOrEmpty(arrValue[9+ PublicParams.IndexAdd]))
                                    {
                                        // int.Parse throws on a non-numeric entry, and the catch
                                        // then reports the reply as invalid.
                                        foreach (string dataidItem in arrValue[9 + PublicParams.IndexAdd].Split('|'))
                                        {
                                            this.list_dataids.Add(int.Parse(dataidItem));
                                        }
                                    }

                                    strshow = string.Empty;
                                    foreach (var dataid in list_dataids)
                                    {
                                        // Only IDs the protocol lists are shown, but every parsed
                                        // ID stays in list_dataids.
                                        if (UCStaticParams.device_obj.Protocol_Obj.List_DataIds.Where(w => w == dataid).Count() > 0)
                                        {
                                            strshow += string.Format("{0} {1},", dataid, UCStaticParams.dic_id_data[dataid]);
                                        }
                                    }
                                    if (strshow.EndsWith(","))
                                    {
                                        strshow = strshow.Substring(0, strshow.Length - 1);
                                    }
                                    this.TB_DATAID.Text = strshow;

                                    #endregion

                                }
                            }
                            else
                            {
                                // Single profile: the combo is set to it and the same field
                                // mapping follows.
                                CB_50H_PROFILEID.Real_Value = profiles;
                                for (int i = PublicParams.StartIndexParseCommand; i < arrValue.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                                {
                                    if (i - (PublicParams.StartIndexParseCommand - 1) == 8 && rootVersion >= 36)
                                    {
                                        string unit = arrValue[i + 1];
                                        CB_50H_Unit.Real_Value = unit;
                                    }
                                    if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                                    {
                                        if (arrValue[i] == "")
                                        {
                                            CB_ACTION.SelectedIndex = 0;
                                        }
                                        else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(arrValue[i]))
                                        {
                                            isValid = false;
                                        }
                                    }
                                    else if (i - (PublicParams.StartIndexParseCommand - 1) == 6)
                                    {
                                        string val = arrValue[i];
                                        // Same record count rule as above: a blank or "0" field
                                        // becomes the minimum.
                                        if (string.IsNullOrWhiteSpace(val) || val == "0")
                                        {
                                            val = NUD_RECORDCOUNT.Minimum.ToString();
                                        }
                                        if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(val))
                                        {
                                            isValid = false;
                                        }
                                    }
                                    else if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(arrValue[i]))
                                    {
                                        isValid = false;
                                    }
                                }

                                if (!string.IsNullOrWhiteSpace(arrValue[14 + PublicParams.IndexAdd]))
                                {
                                    NUD_MILEAGE_INTERVAL.Value = decimal.Parse(arrValue[14 + PublicParams.IndexAdd]);
                                }

                                if (!string.IsNullOrWhiteSpace(arrValue[15 + PublicParams.IndexAdd]))
                                {
                                    NUD_CORNER.Value = decimal.Parse(arrValue[15 + PublicParams.IndexAdd]);
                                }

                                if (isShowP12)
                                {
                                    // The length test requires at least one more field after this
                                    // one, so a reply that ends at this position leaves the combo
                                    // unchanged.
                                    if (arrValue.Length > 16 + PublicParams.IndexAdd + 1 && !string.IsNullOrWhiteSpace(arrValue[16 + PublicParams.IndexAdd]))
                                    {
                                        CB_CornerReset.Real_Value = arrValue[16 + PublicParams.IndexAdd];
                                    }
                                    if (arrValue.Length > 17 + PublicParams.IndexAdd + 1 && !string.IsNullOrWhiteSpace(arrValue[17 + PublicParams.IndexAdd]))
                                    {
                                        CB_50H_IntervalOptimization.Real_Value = arrValue[17 + PublicParams.IndexAdd];
                                    }
                                }
                            }

                            #region [DataIds]
                            //dataids数据重置为空
                            this.list_dataids.Clear();

                            //重新加载新的dataids数据
                            if (!string.IsNullOrEmpty(arrValue[9 + PublicParams.IndexAdd]))
                            {
                                // Runs after either branch, so list_dataids and the text box end
                                // up reflecting the last reply in the input.
                                foreach (string item in arrValue[9 + PublicParams.IndexAdd].Split('|'))
                                {
                                    this.list_dataids.Add(int.Parse(item));
                                }
                            }

                            strshow = string.Empty;
                            foreach (var dataid in list_dataids)
                            {
                                if (UCStaticParams.device_obj.Protocol_Obj.List_DataIds.Where(w => w == dataid).Count() > 0)
                                {
                                    // This display goes through DataIdsDisplayTempSeparator and
                                    // GetDataIdsDisplayTemp, as in the data ID editor.
                                    strshow += string.Format("{0} {1}{2}", dataid, UCStaticParams.dic_id_data[dataid], PublicHelpers.DataIdsDisplayTempSeparator());
                                }
                            }
                            if (strshow.EndsWith(","))
                            {
                                strshow = strshow.Substring(0, strshow.Length - 1);
                            }

                            strshow = new PublicHelpers().GetDataIdsDisplayTemp(strshow);

                            this.TB_DATAID.Text = strshow;

                            #endregion
                        }
                    }

                }
                catch (Exception ex)
                {
                    // The raw input is logged together with the exception.
                    PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
                    isValid = false;
                }
                // Also runs after a caught exception, since it follows the catch block.
                CB_50H_PROFILEID.Real_Value = oldprofileselectedindex;
            }
            return isValid;
        }

        /// <summary>
        /// Resets the controls through the base class and writes a command into Command_Context
        /// with an empty data ID slot. It then reloads the default data IDs into list_dataids and
        /// the text box. Because the command is built before that reload, its position 5 stays
        /// empty until the next build.
        /// </summary>
        public override void Refresh_Params()
        {
            this.TB_DATAID.Text = string.Empty;
            this.switch2.Checked = true;

            base.Refresh_Params();


            string strShow = string.Empty;

            string strCMD = string.Empty;
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                if (i + 1 == 4)
                {
                    if (Dic_Index_ControlObj[i + 1].control.Text.Contains("Empty-No"))
                    {
                        strCMD += "" + ",";
                        continue;
                    }
                }

                if (i + 1 == 5)
                {
                    strCMD += strShow + ",";
                }
                else
                {
                    strCMD += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
                }
            }

            this.Command_Context = string.Format("AT@{0}={1},{2}FFFF$", "QRC", StaticPublicHelpers.GetDevicePassword(false), strCMD);

            GetUIReference();
        }

        public override bool Check_Params_Valid()
        {
            // Always true; this control adds no checks of its own.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
        #endregion

        /// <summary>
        /// Holds the designer components created in InitializeComponent; disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CommandUC.CB CB_MODE;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox BTN_EDIT;
        private System.Windows.Forms.Label label1;
        private CommandUC.TB TB_DATAID;
        private CommandUC.NUD NUD_TIMEINTERVAL;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private CommandUC.CB CB_50H_PROFILEID;
        private System.Windows.Forms.Label label4;
        private CommandUC.NUD NUD_RECORDCOUNT;
        private System.Windows.Forms.Label label7;
        private CommandUC.SWITCH switch2;
        private System.Windows.Forms.Label label8;
        private CommandUC.NUD NUD_CORNER;
        private CommandUC.NUD NUD_MILEAGE_INTERVAL;
        private CommandUC.NUD NUD_DISTANCE;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private CommandUC.CB CB_ACTION;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private CommandUC.CB CB_CornerReset;
        private CommandUC.CB CB_50H_IntervalOptimization;
        private System.Windows.Forms.Label label17;
        private CommandUC.CFlowLayoutPanel flowLayoutPanel_QRC50;
        private CommandUC.CPanel flp_panel_1;
        private CommandUC.CPanel flp_panel_2;
        private CommandUC.CPanel flp_panel_3;
        private CommandUC.CPanel flp_panel_4;
        private CommandUC.CPanel flp_panel_5;
        private CommandUC.CPanel flp_panel_6;
        private CommandUC.CPanel flp_panel_7;
        private CommandUC.CPanel flp_panel_8;
        private CommandUC.CPanel flp_panel_9;
        private CommandUC.CPanel flp_panel_10;
        private CommandUC.CPanel flp_panel_11;
        private CommandUC.CPanel flp_panel_12;
        private CommandUC.CB CB_50H_Unit;
        private CommandUC.CPanel flp_panel_13;
        private System.Windows.Forms.Label label5;
        private CommandUC.CB CB_BatchCompression;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout with thirteen row panels in a flow panel, set up with defaults. The time
        /// interval runs 0..86400 with 1-9 marked invalid and a default of 600. Record count runs
        /// 2..99 with a default of 10. Distance and mileage go up to 10000, with 1-99 and 1-199
        /// marked invalid. Corner goes up to 180 with 1-9 marked invalid. It also sets Command to
        /// "QRC50", a query string with a \password\ placeholder, and three preset sizes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QRC50));
            this.label6 = new System.Windows.Forms.Label();
            this.CB_MODE = new CommandUC.CB(this.components);
            this.BTN_EDIT = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_DATAID = new CommandUC.TB(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.NUD_TIMEINTERVAL = new CommandUC.NUD(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.CB_50H_PROFILEID = new CommandUC.CB(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.NUD_RECORDCOUNT = new CommandUC.NUD(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.switch2 = new CommandUC.SWITCH();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.NUD_DISTANCE = new CommandUC.NUD(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.NUD_MILEAGE_INTERVAL = new CommandUC.NUD(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.NUD_CORNER = new CommandUC.NUD(this.components);
            this.label15 = new System.Windows.Forms.Label();
            this.CB_ACTION = new CommandUC.CB(this.components);
            this.label16 = new System.Windows.Forms.Label();
            this.CB_CornerReset = new CommandUC.CB(this.components);
            this.CB_50H_IntervalOptimization = new CommandUC.CB(this.components);
            this.label17 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_QRC50 = new CommandUC.CFlowLayoutPanel(this.components);
            this.flp_panel_1 = new CommandUC.CPanel(this.components);
            this.flp_panel_2 = new CommandUC.CPanel(this.components);
            this.CB_50H_Unit = new CommandUC.CB(this.components);
            this.flp_panel_3 = new CommandUC.CPanel(this.components);
            this.flp_panel_4 = new CommandUC.CPanel(this.components);
            this.flp_panel_5 = new CommandUC.CPanel(this.components);
            this.flp_panel_6 = new CommandUC.CPanel(this.components);
            this.flp_panel_7 = new CommandUC.CPanel(this.components);
            this.flp_panel_8 = new CommandUC.CPanel(this.components);
            this.flp_panel_9 = new CommandUC.CPanel(this.components);
            this.flp_panel_10 = new CommandUC.CPanel(this.components);
            this.flp_panel_11 = new CommandUC.CPanel(this.components);
            this.flp_panel_13 = new CommandUC.CPanel(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.CB_BatchCompression = new CommandUC.CB(this.components);
            this.flp_panel_12 = new CommandUC.CPanel(this.components);
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TIMEINTERVAL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RECORDCOUNT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DISTANCE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MILEAGE_INTERVAL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CORNER)).BeginInit();
            this.flowLayoutPanel_QRC50.SuspendLayout();
            this.flp_panel_1.SuspendLayout();
            this.flp_panel_2.SuspendLayout();
            this.flp_panel_3.SuspendLayout();
            this.flp_panel_4.SuspendLayout();
            this.flp_panel_5.SuspendLayout();
            this.flp_panel_6.SuspendLayout();
            this.flp_panel_7.SuspendLayout();
            this.flp_panel_8.SuspendLayout();
            this.flp_panel_9.SuspendLayout();
            this.flp_panel_10.SuspendLayout();
            this.flp_panel_11.SuspendLayout();
            this.flp_panel_13.SuspendLayout();
            this.flp_panel_12.SuspendLayout();
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(331, 22);
            this.LB_COMMAND.Text = "Fixed Report Information Report (50H) Settings";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(477, 16);
            this.LB_DESCRIPTION.Text = "The 50H report is used to send location information to the backend server.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_QRC50);
            this.PANEL_CENTER.Size = new System.Drawing.Size(780, 370);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_QRC50, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(146, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Mode";
            // 
            // CB_MODE
            // 
            this.CB_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_MODE.FormattingEnabled = true;
            this.CB_MODE.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable Report",
            "3-Enable Batch Record"});
            this.CB_MODE.Location = new System.Drawing.Point(200, 5);
            this.CB_MODE.Name = "CB_MODE";
            this.CB_MODE.Real_Value = "0";
            this.CB_MODE.Size = new System.Drawing.Size(174, 30);
            this.CB_MODE.TabIndex = 4;
            // 
            // BTN_EDIT
            // 
            this.BTN_EDIT.Image = ((System.Drawing.Image)(resources.GetObject("BTN_EDIT.Image")));
            this.BTN_EDIT.Location = new System.Drawing.Point(725, 14);
            this.BTN_EDIT.Name = "BTN_EDIT";
            this.BTN_EDIT.Size = new System.Drawing.Size(16, 18);
            this.BTN_EDIT.TabIndex = 6;
            this.BTN_EDIT.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(126, 11);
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
            this.TB_DATAID.Location = new System.Drawing.Point(200, 9);
            this.TB_DATAID.Name = "TB_DATAID";
            this.TB_DATAID.Range_Format = "";
            this.TB_DATAID.Size = new System.Drawing.Size(517, 28);
            this.TB_DATAID.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(97, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Time Interval";
            // 
            // NUD_TIMEINTERVAL
            // 
            this.NUD_TIMEINTERVAL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_TIMEINTERVAL.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_TIMEINTERVAL.Invalid_Range = "1-9";
            this.NUD_TIMEINTERVAL.Location = new System.Drawing.Point(200, 5);
            this.NUD_TIMEINTERVAL.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.NUD_TIMEINTERVAL.Name = "NUD_TIMEINTERVAL";
            this.NUD_TIMEINTERVAL.Size = new System.Drawing.Size(102, 28);
            this.NUD_TIMEINTERVAL.TabIndex = 8;
            this.NUD_TIMEINTERVAL.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(308, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "seconds";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(123, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "Profile ID";
            // 
            // CB_50H_PROFILEID
            // 
            this.CB_50H_PROFILEID.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_50H_PROFILEID.FormattingEnabled = true;
            this.CB_50H_PROFILEID.Location = new System.Drawing.Point(200, 5);
            this.CB_50H_PROFILEID.Name = "CB_50H_PROFILEID";
            this.CB_50H_PROFILEID.Real_Value = "-1";
            this.CB_50H_PROFILEID.Size = new System.Drawing.Size(174, 30);
            this.CB_50H_PROFILEID.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label7.Location = new System.Drawing.Point(91, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 22);
            this.label7.TabIndex = 2;
            this.label7.Text = "Record Count";
            // 
            // NUD_RECORDCOUNT
            // 
            this.NUD_RECORDCOUNT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_RECORDCOUNT.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_RECORDCOUNT.Invalid_Range = "";
            this.NUD_RECORDCOUNT.Location = new System.Drawing.Point(200, 7);
            this.NUD_RECORDCOUNT.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.NUD_RECORDCOUNT.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.NUD_RECORDCOUNT.Name = "NUD_RECORDCOUNT";
            this.NUD_RECORDCOUNT.Size = new System.Drawing.Size(102, 28);
            this.NUD_RECORDCOUNT.TabIndex = 8;
            this.NUD_RECORDCOUNT.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label8.Location = new System.Drawing.Point(33, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(371, 22);
            this.label8.TabIndex = 2;
            this.label8.Text = "Whether to enable the profile indicated by \'Profile ID\'";
            // 
            // switch2
            // 
            this.switch2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.switch2.Checked = true;
            this.switch2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switch2.Location = new System.Drawing.Point(410, 16);
            this.switch2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.switch2.Name = "switch2";
            this.switch2.Size = new System.Drawing.Size(22, 16);
            this.switch2.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label9.Location = new System.Drawing.Point(153, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(38, 22);
            this.label9.TabIndex = 2;
            this.label9.Text = "Unit";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label10.Location = new System.Drawing.Point(306, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 22);
            this.label10.TabIndex = 2;
            this.label10.Text = "meters";
            // 
            // NUD_DISTANCE
            // 
            this.NUD_DISTANCE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_DISTANCE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_DISTANCE.Invalid_Range = "1-99";
            this.NUD_DISTANCE.Location = new System.Drawing.Point(199, 6);
            this.NUD_DISTANCE.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.NUD_DISTANCE.Name = "NUD_DISTANCE";
            this.NUD_DISTANCE.Size = new System.Drawing.Size(102, 28);
            this.NUD_DISTANCE.TabIndex = 8;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label11.Location = new System.Drawing.Point(73, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(119, 22);
            this.label11.TabIndex = 2;
            this.label11.Text = "Mileage Interval";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label12.Location = new System.Drawing.Point(306, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(56, 22);
            this.label12.TabIndex = 2;
            this.label12.Text = "meters";
            // 
            // NUD_MILEAGE_INTERVAL
            // 
            this.NUD_MILEAGE_INTERVAL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_MILEAGE_INTERVAL.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_MILEAGE_INTERVAL.Invalid_Range = "1-199";
            this.NUD_MILEAGE_INTERVAL.Location = new System.Drawing.Point(199, 6);
            this.NUD_MILEAGE_INTERVAL.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.NUD_MILEAGE_INTERVAL.Name = "NUD_MILEAGE_INTERVAL";
            this.NUD_MILEAGE_INTERVAL.Size = new System.Drawing.Size(102, 28);
            this.NUD_MILEAGE_INTERVAL.TabIndex = 8;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label13.Location = new System.Drawing.Point(95, 8);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(96, 22);
            this.label13.TabIndex = 2;
            this.label13.Text = "Corner Value";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label14.Location = new System.Drawing.Point(306, 10);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(64, 22);
            this.label14.TabIndex = 2;
            this.label14.Text = "degrees";
            // 
            // NUD_CORNER
            // 
            this.NUD_CORNER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_CORNER.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_CORNER.Invalid_Range = "1-9";
            this.NUD_CORNER.Location = new System.Drawing.Point(199, 6);
            this.NUD_CORNER.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.NUD_CORNER.Name = "NUD_CORNER";
            this.NUD_CORNER.Size = new System.Drawing.Size(102, 28);
            this.NUD_CORNER.TabIndex = 8;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label15.Location = new System.Drawing.Point(140, 9);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 22);
            this.label15.TabIndex = 10;
            this.label15.Text = "Action";
            // 
            // CB_ACTION
            // 
            this.CB_ACTION.DropDownWidth = 121;
            this.CB_ACTION.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_ACTION.FormattingEnabled = true;
            this.CB_ACTION.Items.AddRange(new object[] {
            "Empty-No change the data IDs in the terminal",
            "0-Append the data IDs carried in the \'Data IDs\' field to the terminal",
            "1-Replace the data IDs in the terminal with the data IDs carried by the \'Data IDs\' " +
                "field",
            "2-Clear the data IDs carried in the \'Data IDs\' field from the terminal"});
            this.CB_ACTION.Location = new System.Drawing.Point(200, 6);
            this.CB_ACTION.Name = "CB_ACTION";
            this.CB_ACTION.Real_Value = "0";
            this.CB_ACTION.Size = new System.Drawing.Size(517, 30);
            this.CB_ACTION.TabIndex = 11;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(55, 9);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(137, 22);
            this.label16.TabIndex = 12;
            this.label16.Text = "Ignore First Record";
            // 
            // CB_CornerReset
            // 
            this.CB_CornerReset.DropDownWidth = 121;
            this.CB_CornerReset.FormattingEnabled = true;
            this.CB_CornerReset.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_CornerReset.Location = new System.Drawing.Point(199, 6);
            this.CB_CornerReset.Name = "CB_CornerReset";
            this.CB_CornerReset.Real_Value = "0";
            this.CB_CornerReset.Size = new System.Drawing.Size(102, 30);
            this.CB_CornerReset.TabIndex = 13;
            // 
            // CB_50H_IntervalOptimization
            // 
            this.CB_50H_IntervalOptimization.DropDownWidth = 102;
            this.CB_50H_IntervalOptimization.FormattingEnabled = true;
            this.CB_50H_IntervalOptimization.Items.AddRange(new object[] {
            "0-Logical OR",
            "1-Logical AND"});
            this.CB_50H_IntervalOptimization.Location = new System.Drawing.Point(200, 7);
            this.CB_50H_IntervalOptimization.Name = "CB_50H_IntervalOptimization";
            this.CB_50H_IntervalOptimization.Real_Value = "0";
            this.CB_50H_IntervalOptimization.Size = new System.Drawing.Size(174, 30);
            this.CB_50H_IntervalOptimization.TabIndex = 14;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(39, 10);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(153, 22);
            this.label17.TabIndex = 15;
            this.label17.Text = "Interval Optimization";
            // 
            // flowLayoutPanel_QRC50
            // 
            this.flowLayoutPanel_QRC50.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_QRC50.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_QRC50.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_QRC50.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_QRC50.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_QRC50.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_QRC50.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_QRC50.Controls.Add(this.flp_panel_7);
            this.flowLayoutPanel_QRC50.Controls.Add(this.flp_panel_8);
            this.flowLayoutPanel_QRC50.Controls.Add(this.flp_panel_9);
            this.flowLayoutPanel_QRC50.Controls.Add(this.flp_panel_10);
            this.flowLayoutPanel_QRC50.Controls.Add(this.flp_panel_11);
            this.flowLayoutPanel_QRC50.Controls.Add(this.flp_panel_13);
            this.flowLayoutPanel_QRC50.Controls.Add(this.flp_panel_12);
            this.flowLayoutPanel_QRC50.Location = new System.Drawing.Point(10, 40);
            this.flowLayoutPanel_QRC50.Name = "flowLayoutPanel_QRC50";
            this.flowLayoutPanel_QRC50.Size = new System.Drawing.Size(760, 334);
            this.flowLayoutPanel_QRC50.TabIndex = 20;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.CB_50H_PROFILEID);
            this.flp_panel_1.Controls.Add(this.label4);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.CB_50H_Unit);
            this.flp_panel_2.Controls.Add(this.NUD_DISTANCE);
            this.flp_panel_2.Controls.Add(this.label9);
            this.flp_panel_2.Controls.Add(this.label10);
            this.flp_panel_2.Location = new System.Drawing.Point(380, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // CB_50H_Unit
            // 
            this.CB_50H_Unit.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_50H_Unit.FormattingEnabled = true;
            this.CB_50H_Unit.Items.AddRange(new object[] {
            "0-Seconds",
            "1-Days"});
            this.CB_50H_Unit.Location = new System.Drawing.Point(198, 5);
            this.CB_50H_Unit.Name = "CB_50H_Unit";
            this.CB_50H_Unit.Real_Value = "0";
            this.CB_50H_Unit.Size = new System.Drawing.Size(174, 30);
            this.CB_50H_Unit.TabIndex = 9;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.CB_MODE);
            this.flp_panel_3.Controls.Add(this.label6);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.NUD_MILEAGE_INTERVAL);
            this.flp_panel_4.Controls.Add(this.label11);
            this.flp_panel_4.Controls.Add(this.label12);
            this.flp_panel_4.Location = new System.Drawing.Point(380, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.label3);
            this.flp_panel_5.Controls.Add(this.label2);
            this.flp_panel_5.Controls.Add(this.NUD_TIMEINTERVAL);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.label14);
            this.flp_panel_6.Controls.Add(this.label13);
            this.flp_panel_6.Controls.Add(this.NUD_CORNER);
            this.flp_panel_6.Location = new System.Drawing.Point(380, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.NUD_RECORDCOUNT);
            this.flp_panel_7.Controls.Add(this.label7);
            this.flp_panel_7.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_7.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_7.TabIndex = 6;
            // 
            // flp_panel_8
            // 
            this.flp_panel_8.Controls.Add(this.CB_CornerReset);
            this.flp_panel_8.Controls.Add(this.label16);
            this.flp_panel_8.Location = new System.Drawing.Point(380, 120);
            this.flp_panel_8.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_8.Name = "flp_panel_8";
            this.flp_panel_8.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_8.TabIndex = 7;
            // 
            // flp_panel_9
            // 
            this.flp_panel_9.Controls.Add(this.CB_ACTION);
            this.flp_panel_9.Controls.Add(this.label15);
            this.flp_panel_9.Location = new System.Drawing.Point(0, 160);
            this.flp_panel_9.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_9.Name = "flp_panel_9";
            this.flp_panel_9.Size = new System.Drawing.Size(760, 40);
            this.flp_panel_9.TabIndex = 8;
            // 
            // flp_panel_10
            // 
            this.flp_panel_10.Controls.Add(this.TB_DATAID);
            this.flp_panel_10.Controls.Add(this.label1);
            this.flp_panel_10.Controls.Add(this.BTN_EDIT);
            this.flp_panel_10.Location = new System.Drawing.Point(0, 200);
            this.flp_panel_10.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_10.Name = "flp_panel_10";
            this.flp_panel_10.Size = new System.Drawing.Size(760, 40);
            this.flp_panel_10.TabIndex = 9;
            // 
            // flp_panel_11
            // 
            this.flp_panel_11.Controls.Add(this.label17);
            this.flp_panel_11.Controls.Add(this.CB_50H_IntervalOptimization);
            this.flp_panel_11.Location = new System.Drawing.Point(0, 240);
            this.flp_panel_11.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_11.Name = "flp_panel_11";
            this.flp_panel_11.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_11.TabIndex = 10;
            // 
            // flp_panel_13
            // 
            this.flp_panel_13.Controls.Add(this.label5);
            this.flp_panel_13.Controls.Add(this.CB_BatchCompression);
            this.flp_panel_13.Location = new System.Drawing.Point(380, 240);
            this.flp_panel_13.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_13.Name = "flp_panel_13";
            this.flp_panel_13.Size = new System.Drawing.Size(380, 40);
            this.flp_panel_13.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(51, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(141, 22);
            this.label5.TabIndex = 15;
            this.label5.Text = "Batch Compression";
            // 
            // CB_BatchCompression
            // 
            this.CB_BatchCompression.DropDownWidth = 102;
            this.CB_BatchCompression.FormattingEnabled = true;
            this.CB_BatchCompression.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable GNSS information comprssion",
            "2-Enable GNSS and Cell information comprssion"});
            this.CB_BatchCompression.Location = new System.Drawing.Point(200, 7);
            this.CB_BatchCompression.Name = "CB_BatchCompression";
            this.CB_BatchCompression.Real_Value = "0";
            this.CB_BatchCompression.Size = new System.Drawing.Size(174, 30);
            this.CB_BatchCompression.TabIndex = 14;
            this.CB_BatchCompression.Text = "0-Disable";
            // 
            // flp_panel_12
            // 
            this.flp_panel_12.Controls.Add(this.label8);
            this.flp_panel_12.Controls.Add(this.switch2);
            this.flp_panel_12.Location = new System.Drawing.Point(0, 280);
            this.flp_panel_12.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_12.Name = "flp_panel_12";
            this.flp_panel_12.Size = new System.Drawing.Size(760, 40);
            this.flp_panel_12.TabIndex = 11;
            // 
            // QRC50
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "QRC50";
            this.Command_Descritpion = "Location Settings";
            this.Command_Query = "AT@QRC?\\password\\,50,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "QRC50";
            this.Size = new System.Drawing.Size(780, 460);
            this.Size_1050 = new System.Drawing.Size(780, 460);
            this.Size_1440 = new System.Drawing.Size(780, 700);
            this.Size_1920 = new System.Drawing.Size(780, 730);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BTN_EDIT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_TIMEINTERVAL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_RECORDCOUNT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DISTANCE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MILEAGE_INTERVAL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_CORNER)).EndInit();
            this.flowLayoutPanel_QRC50.ResumeLayout(false);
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
            this.flp_panel_6.ResumeLayout(false);
            this.flp_panel_6.PerformLayout();
            this.flp_panel_7.ResumeLayout(false);
            this.flp_panel_7.PerformLayout();
            this.flp_panel_8.ResumeLayout(false);
            this.flp_panel_8.PerformLayout();
            this.flp_panel_9.ResumeLayout(false);
            this.flp_panel_9.PerformLayout();
            this.flp_panel_10.ResumeLayout(false);
            this.flp_panel_10.PerformLayout();
            this.flp_panel_11.ResumeLayout(false);
            this.flp_panel_11.PerformLayout();
            this.flp_panel_13.ResumeLayout(false);
            this.flp_panel_13.PerformLayout();
            this.flp_panel_12.ResumeLayout(false);
            this.flp_panel_12.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
