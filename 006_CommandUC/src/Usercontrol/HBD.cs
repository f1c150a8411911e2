/*
 * Builds and parses the AT@HBD heartbeat command, keeping one command string per profile ID. The
 * constructor fills the profile combo and maps each comma-separated field position to an input
 * control. It then seeds a default command for every profile. GetCommandContext reads the controls
 * into a command string and stores it under the selected profile. ParseCommand does the reverse:
 * it writes each device response record into the controls under its profile, then restores the
 * profile the user had selected.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class HBD : UC
    {
        /// <summary>
        /// Set by GetUIReference when the protocol declares field 1 with length 0. When set,
        /// commands are not seeded per profile and ParseCommand skips the profile lookup.
        /// </summary>
        private bool PROFILE_ID_IS_HIDE;

        /// <summary>
        /// Set in the constructor from FieldsHelper. Only when true may GetUIReference widen the
        /// interval range.
        /// </summary>
        private bool HeartbeatIntervalRange = true;

        public HBD(List<int> list_profiles)
        {
            InitializeComponent();

            ///有些设备不支持profileID

            foreach (var item in list_profiles)
            {
                // Items read "id-Profile id (name)". Everywhere else the profile key is recovered
                // as the text before the first '-', so "2-Profile 2 (X)" gives "2".
                CB_PROFILE_ID.Items.Add(string.Format("{0}-Profile {0} ({1})", item, UCStaticParams.dic_id_profile[item]));
            }
            if (CB_PROFILE_ID.Items.Count > 0)
            {
                CB_PROFILE_ID.SelectedIndex = 0;
            }

            HeartbeatIntervalRange = FieldsHelper.IsShow_HBD_HeartbeatIntervalRange(true);

            Show_Tip(CB_PROFILE_ID, "All supported profiles");

            // Keys are command field positions and must run 1 to 7 without gaps, because
            // GetCommandContext loops from 1 to Count. Positions 2, 5 and 7 have no control but
            // still emit an empty field. The third argument is the default value for that field.
            this.Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1,new ControlObj(this.CB_PROFILE_ID, new List<Control>() { this.label2, this.flp_panel_1 })},
                { 2,new ControlObj()},
                { 3,new ControlObj(this.CB_HEARTBEAT_MODE, new List<Control>() { this.label3, this.flp_panel_2 }, "0")},
                { 4,new ControlObj(this.NUD_HEARTBEAT_INTERVAL, new List<Control>() { this.label4, this.label1, this.flp_panel_3 }, "10")},
                { 5,new ControlObj()},
                { 6,new ControlObj(this.CB_SHBD_MODE, new List<Control>() { this.label5, this.flp_panel_4 }, "0")},
                { 7,new ControlObj()},
            };

            this.Dic_Index_ControlObj[1].Set_Control_MultiKey();

            this.Command_Multi = true;

            // Must run before the seeding loop below, because it sets PROFILE_ID_IS_HIDE and
            // possibly the interval range.
            GetUIReference();

            if (!this.PROFILE_ID_IS_HIDE)
            {
                foreach (var item in this.CB_PROFILE_ID.Items)
                {
                    // Seeds defaults per profile. For profile 2 this gives
                    // "AT@HBD=pwd,2,,0,10,,0,,FFFF$": the profile, empty field 2, mode 0, interval
                    // 10, empty field 5, SHBD 0, empty field 7.
                    this.Dic_Index_CommandContext.Add(
                        item.ToString().Split('-')[0].Trim(),
                        string.Format("AT@HBD={0},{1},{2},{3},{4},{5},{6},{7},FFFF$", StaticPublicHelpers.GetDevicePassword(), item.ToString().Split('-')[0].Trim(), "", "0", "10", "", "0", "")
                        );
                }
            }

            Refresh_CommandContext();

            this.Load += (sender, e) => {

                // The tip is built in Load, after GetUIReference, so it shows the widened 0–360
                // range when that applied.
                this.Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(this.Dic_Index_CommandContext, this.CB_PROFILE_ID);

                //Tip
                Show_Tip(this.NUD_HEARTBEAT_INTERVAL, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_HEARTBEAT_INTERVAL.Minimum, NUD_HEARTBEAT_INTERVAL.Maximum, NUD_HEARTBEAT_INTERVAL.Invalid_Range));

            };
        }

        public void ResetExcessCommandContext()
        {
            this.Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(this.Dic_Index_CommandContext, this.CB_PROFILE_ID, true);
        }

        private void GetUIReference()
        {

            // The device type is taken from probe_obj, or from device_obj when probe_obj's type is
            // blank. Only type "8202" gets the 0–360 range; other devices keep the designer range
            // of 3–99.
            if (this.HeartbeatIntervalRange)
            {
                //避免切换设备
                if (StaticParams.probe_obj.Device_Type == "8202" || string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj.Device_Type == "8202")
                {
                    this.NUD_HEARTBEAT_INTERVAL.Minimum = 0;
                    this.NUD_HEARTBEAT_INTERVAL.Maximum = 360;
                }
            }

            try
            {
                int index = 1;
                // Any failure in the protocol lookup is swallowed, leaving PROFILE_ID_IS_HIDE
                // false, so profiles stay visible.
                var dic_detail = UCStaticParams.device_obj.Protocol_Obj.Dic_Commands_IdxDetails[this.Command];
                var obj_tmp = dic_detail[index];

                if (obj_tmp.List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Len) && obj_tmp.Len == 0)
                {
                    this.PROFILE_ID_IS_HIDE = true;
                }
            }
            catch (Exception)
            {
            }
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // Switching profiles first loads that profile's stored command into the controls.
                // If no command is stored, it falls back to Refresh_Params. This happens before
                // the controls are read back below.
                if (sender.Equals(this.CB_PROFILE_ID))
                {
                    string str_profile_id = this.CB_PROFILE_ID.SelectedItem.ToString();

                    if (!string.IsNullOrWhiteSpace(str_profile_id) && str_profile_id.Contains("-"))
                    {
                        str_profile_id = str_profile_id.Split('-')[0].Trim();
                    }

                    if (this.Dic_Index_CommandContext.Keys.Contains(str_profile_id))
                    {
                        //refresh UI 立即刷新页面
                        ParseCommandContext(this.Dic_Index_CommandContext[str_profile_id]);
                    }
                    else
                    {
                        Refresh_Params();
                    }
                }
            }

            string ret = string.Empty;

            // Each value gets a trailing comma, so ret is empty only when the map has no keys. For
            // example, values 1,"",2,10,"",0,"" become "1,,2,10,,0,".
            for (int i = 1; i <= this.Dic_Index_ControlObj.Keys.Count; i++)
            {
                ret += string.Format("{0},", this.Dic_Index_ControlObj[i].Get_Control_Value());
            }

            if (!string.IsNullOrEmpty(ret))
            {
                // Wraps the fields as "AT@HBD=pwd,1,,2,10,,0,FFFF$"; the trailing comma from the
                // loop sits before FFFF.
                ret = string.Format("AT@{0}={1},{2}FFFF$", this.Command, StaticPublicHelpers.GetDevicePassword(), ret);
            }

            if (this.Command_Multi)
            {
                string str_profile_id = this.CB_PROFILE_ID.SelectedItem.ToString();

                if (!string.IsNullOrWhiteSpace(str_profile_id) && str_profile_id.Contains("-"))
                {
                    str_profile_id = str_profile_id.Split('-')[0].Trim();
                }

                // Adds or overwrites the command for the selected profile, so each profile keeps
                // the last values built for it.
                if (this.Dic_Index_CommandContext.Keys.Contains(str_profile_id))
                {
                    this.Dic_Index_CommandContext[str_profile_id] = ret;
                }
                else
                {
                    this.Dic_Index_CommandContext.Add(str_profile_id, ret);
                }
            }

            return ret;
        }

        public override bool ParseCommand(string str)
        {
            bool ret = true;

            try
            {
                // The response may hold several records joined by '+'. Blank records are skipped.
                string[] arr = str.Split('+');

                // 保存当前选中的PROFILE_ID
                string old_profilename = this.CB_PROFILE_ID.Real_Value;

                if (arr.Count() > 0)
                {
                    foreach (var item in arr)
                    {
                        if (string.IsNullOrWhiteSpace(item))
                        {
                            continue;
                        }

                        var params_arr = item.Split(',');

                        // Field 7 of each record is the profile ID. It may be a single ID or
                        // several joined by '|'.
                        var profileid = params_arr[7];

                        // With an ID list such as "1|3", the same field values are parsed once for
                        // each listed ID that exists in the combo. IDs not in the combo are
                        // ignored.
                        if (profileid.Contains("|"))
                        {
                            var profileid_arr = profileid.Split('|');

                            foreach (var profileid_item in profileid_arr)
                            {
                                var is_exist_profile = false;

                                foreach (var profile_item in this.CB_PROFILE_ID.Items)
                                {
                                    if (profile_item.ToString().Split('-')[0].Trim() == profileid_item)
                                    {
                                        is_exist_profile = true;
                                        break;
                                    }
                                }

                                if (is_exist_profile)
                                {
                                    //先赋值PROFILE_ID, 再解析其他, 避免干扰解析
                                    this.CB_PROFILE_ID.Real_Value = profileid_item;

                                    // The first parsed position maps to control key 1, through the
                                    // offset i - (StartIndexParseCommand - 1). The last
                                    // GetStartIndexParseCommandLength() entries are not parsed.
                                    // Any failed field sets ret to false, but parsing continues.
                                    for (int i = PublicParams.StartIndexParseCommand; i < params_arr.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(); i++)
                                    {
                                        if (!this.Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(params_arr[i]))
                                        {
                                            ret = false;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // When the profile field is hidden, the record is parsed for whatever
                            // profile is current, without matching.
                            if (!this.PROFILE_ID_IS_HIDE)
                            {
                                var is_exist_profile = false;

                                foreach (var profile_item in this.CB_PROFILE_ID.Items)
                                {
                                    if (profile_item.ToString().Split('-')[0].Trim() == profileid)
                                    {
                                        is_exist_profile = true;
                                        break;
                                    }
                                }

                                // A single profile ID that is not in the combo skips the whole
                                // record.
                                if (!is_exist_profile)
                                {
                                    continue;
                                }

                                //先赋值PROFILE_ID, 再解析其他, 避免干扰解析
                                this.CB_PROFILE_ID.Real_Value = profileid;
                            }

                            for (int i = PublicParams.StartIndexParseCommand; i < params_arr.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(); i++)
                            {
                                if (!this.Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(params_arr[i]))
                                {
                                    ret = false;
                                }
                            }

                            // Overrides the value parsed for key 6 with record field 12. This
                            // happens only in the single-ID branch.
                            this.CB_SHBD_MODE.Real_Value = params_arr[12];
                        }
                    }

                    // 解析完成后，切换回之前的PROFILE_ID
                    if (!this.PROFILE_ID_IS_HIDE)
                    {
                        this.CB_PROFILE_ID.Real_Value = old_profilename;
                    }
                }
            }
            catch (Exception e)
            {
                // On any exception, the whole parse reports failure and the raw input string is
                // logged with the error.
                ret = false;
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + e.ToString(), "MT");
            }

            return ret;
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        public override bool Check_Params_Valid()
        {
            // No cross-field check is made here; only the controls' own limits apply.
            return true;
        }

        public override void Update_UI_Reference(params object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
