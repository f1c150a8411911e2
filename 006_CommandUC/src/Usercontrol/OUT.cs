/*
 * Builds the OUT settings panel, turning the trigger source, parameter, output ID, enable/release
 * definitions, waveform and timing controls into AT@OUT command strings and parsing device replies
 * back into those controls. The panel keeps one command string per trigger in
 * Dic_Index_CommandContext. Plain sources are keyed by the trigger's numeric prefix. Sources 4, 5,
 * 7, 24, 26, 30 (and 20 from root version 36) are keyed by prefix plus parameter, such as "5-2".
 * The constructor seeds default entries and ParameterCommandContextInit splits parameterized
 * sources into one entry per parameter. GetCommandContext reloads or stores the entry for the
 * current selection whenever the trigger or parameter combo changes. Device type, protocol version
 * and root version decide which parameters and output IDs are offered.
 */
using CommandUC.ChildForms.TestForms;
using CommandUC.Comm;
using Communication;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class OUT : UC
    {
        /// <summary>
        /// Set by GetUIReference when the protocol's OUT definition lists fields but has no field
        /// 4. When true, every generated template puts "0" in the enable-definition slot instead of
        /// leaving it empty.
        /// </summary>
        private bool checkOutputEnableDefinition = false;
        /// <summary>
        /// Same rule as the flag above, for field 5 and the release-definition slot.
        /// </summary>
        private bool checkOutputReleaseDefinition = false;

        /// <summary>
        /// Root version read once in the constructor. Values 35 to 38 trigger the output-ID
        /// trimming in SpecialCompatibilityProcessing. A value of 36 or more makes trigger source
        /// 20 (Analog Input) a parameterized source everywhere in this class.
        /// </summary>
        private int rootVersion = 0;

        /// <summary>
        /// Whether Harsh Behavior (trigger 7) offers the combined parameters 3 and 4. It sets the
        /// 7-x range to 0–4 when true and 0–2 when false, in ParameterCommandContextInit,
        /// GetParameterIdx and the parameter list built in GetCommandContext.
        /// </summary>
        private bool isShowP2 = true;

        /// <summary>
        /// The one test window opened by Ctrl+Shift+T. It is reset to null when that window closes,
        /// so the next press creates a fresh window.
        /// </summary>
        TestCommandForm testCommandForm = null;
        public OUT()
        {
            InitializeComponent();

            // Read before the command context is built, because ParameterCommandContextInit
            // (called below) checks it to decide whether trigger 20 is expanded.
            rootVersion = FieldsHelper.GetCurrentRootVersion();

            // Starts from the protocol helper's answer, then forces it off for device type 8301 on
            // protocol version 7 or lower. The probe's device type is checked first; the connected
            // device's type is used only when the probe's is blank.
            isShowP2 = FieldsHelper.IsAdjustment_OUT_Greater_Equal_P2();
            if (StaticParams.probe_obj.Device_Type == "8301" || (string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj.Device_Type == "8301"))
            {
                if (FieldsHelper.GetProtocolVersion() <= 7)
                {
                    isShowP2 = false;
                }
            }

            // Keys are the comma-separated positions after the password in an AT@OUT command: 1
            // trigger source, 2 parameter, 3 output ID, 4 enable definition, 5 release definition,
            // 6 waveform, 7 duration, 8 count, 9 time. The string third arguments equal the values
            // the constructor's templates put in the same slots. Entries 10 and 11 carry no
            // control, but GetCommandContext loops to Keys.Count and ParseCommand maps tokens by
            // index, so removing them shortens both.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                {1,new ControlObj(CB_OUT_TRIGGER_SOURCE,new List<Control>{label2,flp_panel_1}) },
                {2,new ControlObj(CB_OUT_PARAMETER,new List<Control>{label1,flp_panel_2}) },
                {3,new ControlObj(CB_OUT_OUTPUT_ID,new List<Control>{label3,flp_panel_3},"0") },
                {4,new ControlObj(CB_OUTPUT_ENABLE_DEFINITION,new List<Control>{label10,flp_panel_4},"0") },
                {5,new ControlObj(CB_OUTPUT_RELEASE_DEFINITON,new List<Control>{label11,flp_panel_9},"0") },
                {6,new ControlObj(CB_WAVEFORM,new List<Control>{label4,flp_panel_6},"0") },
                {7,new ControlObj(NUD_DURATION,new List<Control>{label5,label6,flp_panel_5},"10") },
                {8,new ControlObj(NUD_COUNT,new List<Control>{label7,flp_panel_8},"0") },
                {9,new ControlObj(NUD_TIME,new List<Control>{label8,label9,flp_panel_7},"1") },

                {10,new ControlObj() },
                {11,new ControlObj() }
            };

            // Marks the trigger-source entry with Set_Control_MultiKey. With Command_Multi true,
            // GetCommandContext stores every built command in Dic_Index_CommandContext under its
            // trigger key instead of only returning it.
            Dic_Index_ControlObj[1].Set_Control_MultiKey();
            Command_Multi = true;

            // Must run before the template loop, because it fills deviceTypeName and the two check
            // flags that decide whether the enable and release slots get "0".
            GetUIReference();

            // Seeds one default command per trigger item, keyed by the text before the first '-'.
            // For "5-Overspeed Alarm" with both check flags false, the key is "5" and the value is
            // "AT@OUT=<password>,5,,0,,,0,10,0,1,,,FFFF$". That means an empty parameter, output
            // ID 0, waveform 0, duration 10, count 0 and time 1. Dictionary.Add throws on a
            // repeated prefix, so trigger items must keep unique numbers.
            foreach (string item_obj in CB_OUT_TRIGGER_SOURCE.Items)
            {
                if (!string.IsNullOrWhiteSpace(item_obj))
                {
                    var key_idx = item_obj.Split('-')[0];
                    // Placeholders {0}–{11} are the password followed by field positions 1 to 11.
                    // The duration default of 10 sits in a field the panel labels in units of 100
                    // ms.
                    Dic_Index_CommandContext.Add(key_idx, string.Format("AT@OUT={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},FFFF$"
                        , StaticPublicHelpers.GetDevicePassword(false), key_idx, "", "0", checkOutputEnableDefinition ? "0" : "", checkOutputReleaseDefinition ? "0" : "", "0", "10", "0", "1", "", ""));
                }
            }
            Refresh_CommandContext();

            // Replaces bare keys such as "5" with per-parameter keys "5-1" to "5-4" for every
            // parameterized source in the trigger combo. Default entries exist for those pairs
            // before the user opens them.
            ParameterCommandContextInit();

            // Work that needs the finished control runs on Load: output-ID trimming for the device
            // name, pruning the command context, then the range tips.
            Load += (sender, e) =>
            {
                // Trims CB_OUT_OUTPUT_ID for the device name GetUIReference found, before the
                // context is pruned.
                SpecialCompatibilityProcessing();

                // 删除多余指令
                Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_OUT_TRIGGER_SOURCE, true, CB_OUT_PARAMETER.Visible, 40);

                // Each tip is built from the control's own Minimum, Maximum and Invalid_Range, so
                // the tips follow any change to those ranges (duration 1–300, count 0–1000, time
                // 1–120 as set up in InitializeComponent).
                Show_Tip(NUD_DURATION, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_DURATION.Minimum, NUD_DURATION.Maximum, NUD_DURATION.Invalid_Range));
                Show_Tip(NUD_COUNT, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_COUNT.Minimum, NUD_COUNT.Maximum, NUD_COUNT.Invalid_Range));
                Show_Tip(NUD_TIME, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_TIME.Minimum, NUD_TIME.Maximum, NUD_TIME.Invalid_Range));

            };
        }

        /// <summary>
        /// Device type name read from the probe by GetUIReference. It stays empty when the probe
        /// has none, which sends SpecialCompatibilityProcessing to its default case.
        /// </summary>
        private string deviceTypeName = string.Empty;

        /// <summary>
        /// 兼容处理
        /// </summary> 
        private void SpecialCompatibilityProcessing()
        {
            // Items to drop are gathered first and removed afterwards, because removing from
            // CB_OUT_OUTPUT_ID.Items while a foreach walks it would break the enumeration.
            List<string> temp_List_1 = new List<string>();
            try
            {
                switch (deviceTypeName)
                {
                    // For root versions 35 to 38, only output IDs 1 and 2 stay. Output ID items
                    // are plain numbers without '-', so Split('-')[0] is the whole item, and
                    // everything from "0".."19" except "1" and "2" is collected. A second call
                    // finds only "1" and "2" left and removes nothing.
                    case "GV650MG_STD":
                        {
                            if (rootVersion >= 35 && rootVersion <= 38)
                            {
                                foreach (string item in CB_OUT_OUTPUT_ID.Items)
                                {
                                    string itemIndex = item.Split('-')[0];
                                    if (itemIndex != "1" && itemIndex != "2")
                                    {
                                        temp_List_1.Add(item);
                                    }
                                }
                            }

                            if (temp_List_1 != null && temp_List_1.Count > 0)
                            {
                                foreach (string item in temp_List_1)
                                {
                                    CB_OUT_OUTPUT_ID.Items.Remove(item);
                                }
                            }
                        }
                        break;
                    // Same trimming as GV650MG_STD, applied to GV650CEU_STD under the same
                    // root-version range.
                    case "GV650CEU_STD":
                        {
                            if (rootVersion >= 35 && rootVersion <= 38)
                            {
                                foreach (string item in CB_OUT_OUTPUT_ID.Items)
                                {
                                    string itemIndex = item.Split('-')[0];
                                    if (itemIndex != "1" && itemIndex != "2")
                                    {
                                        temp_List_1.Add(item);
                                    }
                                }
                            }

                            if (temp_List_1 != null && temp_List_1.Count > 0)
                            {
                                foreach (string item in temp_List_1)
                                {
                                    CB_OUT_OUTPUT_ID.Items.Remove(item);
                                }
                            }
                        }
                        break;
                    // These names, like any name not listed, leave the output-ID list unchanged.
                    case "GL601MG":
                    case "GL601CEU":
                    case "GV650MG":
                    case "GV650CEU":
                        {
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // A failure part-way can leave the list partly trimmed; it is only logged.
                PublicHelpers.SaveErrorLog(ex.ToString(), PublicParams.StrMT);
            }
            temp_List_1.Clear();
            temp_List_1 = null;
        }

        /// <summary>
        /// Ctrl+Shift+T opens a test window over Dic_Index_CommandContext. While that window is
        /// open, another press hands it the current context and brings it to the front instead of
        /// opening a second one.
        /// </summary>
        private void OUT_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.T && e.Control && e.Shift)
            {
                if (testCommandForm == null)
                {
                    testCommandForm = new TestCommandForm(Dic_Index_CommandContext);
                    // Clearing the field on close lets the next press create a new window rather
                    // than reuse one that has already been closed.
                    testCommandForm.FormClosed += (sender1, e1) =>
                    {
                        testCommandForm = null;
                    };
                    testCommandForm.Show();
                }
                else
                {
                    // The test window gets the dictionary as it is now, since SpecialHandling and
                    // ResetExcessCommandContext replace Dic_Index_CommandContext with a new
                    // instance.
                    testCommandForm.ResetExcessCommandContext(Dic_Index_CommandContext);
                    testCommandForm.Activate();
                }
            }
        }

        /// <summary>
        /// Refreshes deviceTypeName and the two check flags. It is called from the constructor and
        /// again from ParameterCommandContextInit. Failures in either block are swallowed, leaving
        /// the previous values in place.
        /// </summary>
        private void GetUIReference()
        {
            try
            {
                // Any missing link (no probe, no info dictionary, no DeviceTypeName entry) leaves
                // deviceTypeName as it was.
                if (StaticParams.probe_obj != null
                    && StaticParams.probe_obj.Dic_InfoType_Value != null
                    && StaticParams.probe_obj.Dic_InfoType_Value.Keys. Contains(Info_Type.DeviceTypeName))
                {
                    deviceTypeName = StaticParams.probe_obj.Dic_InfoType_Value[Info_Type.DeviceTypeName];
                }
            }
            catch (Exception)
            {
            }


            try
            {
                // The flags only ever change from false to true here, so once set they stay set.
                // The protocol lookup is skipped once both are true.
                if (!checkOutputEnableDefinition || !checkOutputReleaseDefinition)
                {
                    // Indexing throws when the protocol has no OUT entry; the empty catch then
                    // leaves both flags unchanged.
                    Dictionary<int, FieldDefineClass> dic_OUT = UCStaticParams.device_obj.Protocol_Obj.Dic_Commands_IdxDetails[PublicParams.StrOUT];
                    // An empty field map sets neither flag. Only a non-empty map that lacks field
                    // 4 or field 5 sets the matching flag.
                    if (dic_OUT.Count > 0)
                    {
                        // 检测是输入否存在 Output Enable Definition 字段
                        if (dic_OUT.Keys.Where(w => w == 4).Count() <= 0)
                        {
                            checkOutputEnableDefinition = true;
                        }
                        // 检测是输入是否存在 Output Release Definition 字段
                        if (dic_OUT.Keys.Where(w => w == 5).Count() <= 0)
                        {
                            checkOutputReleaseDefinition = true;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Override that forwards to ResetExcessCommandContext.
        /// </summary>
        public override void CustomResetExcessCommandContext()
        {
            ResetExcessCommandContext();
        }

        /// <summary>
        /// Re-trims output IDs, then prunes the command context and rebuilds the per-parameter
        /// entries. Unlike the Load handler, the parameter flag is true not only when
        /// CB_OUT_PARAMETER is visible. It is also true when any trigger item is a parameterized
        /// source (4, 5, 7, 24, 26, 30, or 20 from root version 36), so the helper gets true even
        /// while the parameter combo is hidden.
        /// </summary>
        public void ResetExcessCommandContext()
        {
            SpecialCompatibilityProcessing();

            bool isEnableParameter = CB_OUT_PARAMETER.Visible;
            try
            {
                if (!isEnableParameter)
                {
                    foreach (string item_obj in CB_OUT_TRIGGER_SOURCE.Items)
                    {
                        if (!string.IsNullOrWhiteSpace(item_obj))
                        {
                            string key_idx = item_obj.Split('-')[0];
                            if (key_idx == "4" || key_idx == "5" || key_idx == "7"
                                || (rootVersion >= 36 && key_idx == "20") || key_idx == "24" || key_idx == "26" || key_idx == "30")
                            {
                                isEnableParameter = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), PublicParams.StrMT);
            }

            // Same helper and constant as the Load handler, but with the wider flag computed
            // above. ParameterCommandContextInit then adds any per-parameter key that is missing,
            // without overwriting existing ones.
            Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_OUT_TRIGGER_SOURCE, true, isEnableParameter, 40);
            ParameterCommandContextInit();
        }

        /// <summary>
        /// Filters the per-parameter entries of triggers 20, 24, 26 and 30 down to values the
        /// protocol defines for field 1 of the AIS, CANALM, CANQL and DIS commands. All other keys
        /// pass through unchanged, and a new dictionary replaces Dic_Index_CommandContext.
        /// </summary>
        public void SpecialHandling()
        {
            // AIS
            List<string> list_ais = new List<string>();
            List<string> list_canalm = new List<string>();
            List<string> list_dist = new List<string>();
            List<string> list_canql = new List<string>();

            // All four lookups read field 1 of their command's definition.
            int fields_1 = 1;

            try
            {
                // A field whose modify types include both Left and Right contributes its
                // List_Items, as does one that includes Items. Any other field, or a missing field
                // or command, leaves list_ais empty, and then every 20-x key is dropped below.
                Dictionary<int, FieldDefineClass> dic_ais = UCStaticParams.device_obj.Protocol_Obj.Dic_Commands_IdxDetails[PublicParams.StrAIS];
                if (dic_ais.Count > 0 && dic_ais.Keys.Where(w => w == fields_1).Count() > 0)
                {
                    if (dic_ais[fields_1] != null
                        && dic_ais[fields_1].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Left)
                        && dic_ais[fields_1].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Right))
                    {
                        if (dic_ais[fields_1].List_Items != null && dic_ais[fields_1].List_Items.Count > 0)
                        {
                            list_ais.AddRange(dic_ais[fields_1].List_Items.ToArray());
                        }
                    }
                    else if (dic_ais[fields_1] != null
                        && dic_ais[fields_1].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Items)
                        && dic_ais[fields_1].List_Items != null && dic_ais[fields_1].List_Items.Count > 0)
                    {
                        list_ais.AddRange(dic_ais[fields_1].List_Items.ToArray());
                    }
                }
            }
            catch (Exception)
            {
            }

            try
            {
                // Narrows the AIS values to those also listed in the first combo of the AIS preset
                // panel. Example: protocol items "1","2","3" and combo items "1","2" leave
                // list_ais as "1","2", so a 20-3 entry is dropped. An empty combo or a missing
                // panel leaves the list as read from the protocol.
                if (list_ais.Count > 0)
                {
                    ControlObj control_obj = UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(PublicParams.StrAIS, OperationPreset.Preset1, OperationPresetType.Add)].Dic_Index_ControlObj[fields_1];
                    if (control_obj != null && ((CB)control_obj.control).Items.Count > 0)
                    {
                        List<string> cb_list = new List<string>();
                        foreach (var item in ((CB)control_obj.control).Items)
                        {
                            cb_list.Add(item.ToString());
                        }
                        if (cb_list.Count > 0)
                        {
                            list_ais.RemoveAll((string item) => { return !cb_list.Contains(item); });
                        }
                        cb_list.Clear();
                        cb_list = null;
                    }
                }
            }
            catch (Exception)
            {
            }

            try
            {
                // CAN alarm values come only from the protocol definition; unlike AIS and DIS they
                // are not narrowed by a panel's combo.
                Dictionary<int, FieldDefineClass> dic_canalm = UCStaticParams.device_obj.Protocol_Obj.Dic_Commands_IdxDetails[PublicParams.StrCANALM];
                if (dic_canalm.Count > 0 && dic_canalm.Keys.Where(w => w == fields_1).Count() > 0)
                {
                    if (dic_canalm[fields_1] != null
                        && dic_canalm[fields_1].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Left)
                        && dic_canalm[fields_1].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Right))
                    {
                        if (dic_canalm[fields_1].List_Items != null && dic_canalm[fields_1].List_Items.Count > 0)
                        {
                            list_canalm.AddRange(dic_canalm[fields_1].List_Items.ToArray());
                        }
                    }
                    else if (dic_canalm[fields_1] != null
                        && dic_canalm[fields_1].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Items)
                        && dic_canalm[fields_1].List_Items != null && dic_canalm[fields_1].List_Items.Count > 0)
                    {
                        list_canalm.AddRange(dic_canalm[fields_1].List_Items.ToArray());
                    }
                }
            }
            catch (Exception)
            {
            }

            try
            {
                // Same extraction for the DIS command; its values decide which 30-x entries
                // survive.
                Dictionary<int, FieldDefineClass> dic_dis = UCStaticParams.device_obj.Protocol_Obj.Dic_Commands_IdxDetails[PublicParams.StrDIS];
                if (dic_dis.Count > 0 && dic_dis.Keys.Where(w => w == fields_1).Count() > 0)
                {
                    if (dic_dis[fields_1] != null
                        && dic_dis[fields_1].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Left)
                        && dic_dis[fields_1].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Right))
                    {
                        if (dic_dis[fields_1].List_Items != null && dic_dis[fields_1].List_Items.Count > 0)
                        {
                            list_dist.AddRange(dic_dis[fields_1].List_Items.ToArray());
                        }
                    }
                    else if (dic_dis[fields_1] != null
                        && dic_dis[fields_1].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Items)
                        && dic_dis[fields_1].List_Items != null && dic_dis[fields_1].List_Items.Count > 0)
                    {
                        list_dist.AddRange(dic_dis[fields_1].List_Items.ToArray());
                    }
                }
            }
            catch (Exception)
            {
            }

            try
            {
                // Narrows the DIS values to those shown in the DIS preset panel's first combo, the
                // same way as for AIS.
                if (list_dist.Count > 0)
                {
                    ControlObj control_obj = UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(PublicParams.StrDIS, OperationPreset.Preset1, OperationPresetType.Add)].Dic_Index_ControlObj[fields_1];
                    if (control_obj != null && ((CB)control_obj.control).Items.Count > 0)
                    {
                        List<string> cb_list = new List<string>();
                        foreach (var item in ((CB)control_obj.control).Items)
                        {
                            cb_list.Add(item.ToString());
                        }
                        if (cb_list.Count > 0)
                        {
                            list_dist.RemoveAll((string item) => { return !cb_list.Contains(item); });
                        }
                        cb_list.Clear();
                        cb_list = null;
                    }
                }
            }
            catch (Exception)
            {
            }


            try
            {
                // CANQL values decide which 26-x entries survive and, like CANALM, come only from
                // the protocol definition.
                Dictionary<int, FieldDefineClass> dic_canql = UCStaticParams.device_obj.Protocol_Obj.Dic_Commands_IdxDetails[PublicParams.StrCANQL];
                if (dic_canql.Count > 0 && dic_canql.Keys.Where(w => w == fields_1).Count() > 0)
                {
                    if (dic_canql[fields_1] != null
                        && dic_canql[fields_1].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Left)
                        && dic_canql[fields_1].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Right))
                    {
                        if (dic_canql[fields_1].List_Items != null && dic_canql[fields_1].List_Items.Count > 0)
                        {
                            list_canql.AddRange(dic_canql[fields_1].List_Items.ToArray());
                        }
                    }
                    else if (dic_canql[fields_1] != null
                        && dic_canql[fields_1].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Items)
                        && dic_canql[fields_1].List_Items != null && dic_canql[fields_1].List_Items.Count > 0)
                    {
                        list_canql.AddRange(dic_canql[fields_1].List_Items.ToArray());
                    }
                }
            }
            catch (Exception)
            {
            }

            // Builds a fresh dictionary rather than removing entries inside the foreach, which
            // would invalidate the enumerator.
            Dictionary<string, string> resultDic = new Dictionary<string, string>();
            foreach (var item in Dic_Index_CommandContext)
            {
                string item_key = item.Key;

                if (!string.IsNullOrWhiteSpace(item_key))
                {
                    // Only keys that have a '-' and a prefix of 20, 24, 26 or 30 are checked. The
                    // suffix must match an allowed value, ignoring case; for example "24-7"
                    // survives only if list_canalm contains "7". Bare keys such as "24" and keys
                    // of all other sources are always kept.
                    string item_key_idx = item_key.Split('-')[0];
                    if (item_key.Contains("-"))
                    {
                        if (item_key_idx == "20" || item_key_idx == "24" || item_key_idx == "26"
                            || item_key_idx == "30")
                        {
                            string item_key_value = item_key.Split('-')[1];

                            if (item_key_idx == "20")
                            {
                                if (!list_ais.Exists(fruit => string.Equals(fruit, item_key_value, StringComparison.OrdinalIgnoreCase)))
                                {
                                    continue;
                                }
                            }
                            else if (item_key_idx == "24")
                            {
                                if (!list_canalm.Exists(fruit => string.Equals(fruit, item_key_value, StringComparison.OrdinalIgnoreCase)))
                                {
                                    continue;
                                }
                            }
                            else if (item_key_idx == "26")
                            {
                                if (!list_canql.Exists(fruit => string.Equals(fruit, item_key_value, StringComparison.OrdinalIgnoreCase)))
                                {
                                    continue;
                                }
                            }
                            else if (item_key_idx == "30")
                            {
                                if (!list_dist.Exists(fruit => string.Equals(fruit, item_key_value, StringComparison.OrdinalIgnoreCase)))
                                {
                                    continue;
                                }
                            }
                        }
                    }
                }

                // Reached both for keys that passed their check and for keys that needed none.
                resultDic.Add(item.Key, item.Value);
            }

            Dic_Index_CommandContext = resultDic;

            list_ais.Clear();
            list_ais = null;
            list_canalm.Clear();
            list_canalm = null;
            list_dist.Clear();
            list_dist = null;
            list_canql.Clear();
            list_canql = null;
        }

        /// <summary>
        /// Expands each parameterized trigger source in CB_OUT_TRIGGER_SOURCE into one context
        /// entry per parameter index and removes its bare key. The sources are 4, 5, 7, 24, 26, 30,
        /// plus 20 when rootVersion is 36 or more. Existing per-parameter keys are never
        /// overwritten, so edited commands survive repeated calls.
        /// </summary>
        public void ParameterCommandContextInit()
        {
            try
            {

                // Expansion happens when the parameter combo is visible or when any trigger item
                // is a parameterized source. Items without '-' are compared whole.
                bool isEnableParameter = false;
                if (CB_OUT_PARAMETER.Visible)
                {
                    isEnableParameter = true;
                }

                if (!isEnableParameter)
                {
                    foreach (string item_obj in CB_OUT_TRIGGER_SOURCE.Items)
                    {
                        if (!string.IsNullOrWhiteSpace(item_obj))
                        {
                            string key_idx = string.Empty;
                            if (item_obj.Contains("-"))
                            {
                                key_idx = item_obj.Split('-')[0];
                            }
                            else
                            {
                                key_idx = item_obj;
                            }

                            if (key_idx == "4" || key_idx == "5" || key_idx == "7"
                                || (rootVersion >= 36 && key_idx == "20") || key_idx == "24" || key_idx == "26" || key_idx == "30")
                            {
                                isEnableParameter = true;
                                break;
                            }
                        }
                    }
                }

                if (isEnableParameter)
                {
                    // Re-reads the check flags first, so the new templates use the current enable
                    // and release slot values.
                    GetUIReference();
                    foreach (string item_obj in CB_OUT_TRIGGER_SOURCE.Items)
                    {
                        if (!string.IsNullOrWhiteSpace(item_obj))
                        {
                            string key_idx = string.Empty;
                            if (item_obj.Contains("-"))
                            {
                                key_idx = item_obj.Split('-')[0];
                            }
                            else
                            {
                                key_idx = item_obj;
                            }

                            if (key_idx == "4" || key_idx == "5" || key_idx == "7"
                                || (rootVersion >= 36 && key_idx == "20") || key_idx == "24" || key_idx == "26" || key_idx == "30")
                            {
                                int minIndex = 0;
                                int maxIndex = 0;

                                // GEO uses indexes 1–20, or 1–40 when the probe's device type is
                                // 8101. The device's type is used when the probe's is blank,
                                // matching the GEO list in GetCommandContext.
                                if (key_idx == "4")
                                {
                                    minIndex = 1;

                                    int geoMaxIndex = 20;
                                    if (StaticParams.probe_obj.Device_Type == "8101" || (string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj.Device_Type == "8101"))
                                    {
                                        geoMaxIndex = 40;
                                    }
                                    maxIndex = geoMaxIndex;
                                }
                                else if (key_idx == "5")
                                {
                                    // Overspeed uses indexes 1 to 4, the same four entries
                                    // GetCommandContext lists.
                                    minIndex = 1;
                                    maxIndex = 4;
                                }
                                else if (key_idx == "7")
                                {
                                    // Harsh Behavior starts at 0: indexes 0–4 with isShowP2,
                                    // otherwise 0–2, the same bounds GetParameterIdx applies.
                                    minIndex = 0;
                                    if (isShowP2)
                                    {
                                        maxIndex = 4;
                                    }
                                    else
                                    {
                                        maxIndex = 2;
                                    }

                                }
                                else if (key_idx == "20")
                                {
                                    // Analog Input
                                    minIndex = 1;
                                    // maxIndex becomes the largest i in 1..9 that the AIS panel's
                                    // first combo lists and CB_OUT_PARAMETER does not yet list. It
                                    // stays 1 if none qualify or the lookup fails. Example: AIS
                                    // combo "1","2","3" with an empty parameter combo gives 20-1
                                    // to 20-3. If the parameter combo already holds "1".."3", only
                                    // 20-1 is made.
                                    maxIndex = 1;

                                    try
                                    {
                                        ControlObj control_obj = UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(PublicParams.StrAIS, OperationPreset.Preset1, OperationPresetType.Add)].Dic_Index_ControlObj[1];
                                        if (control_obj != null)
                                        {
                                            for (int i = 1; i <= 9; i++)
                                            {
                                                bool isF = false;
                                                if (((CB)control_obj.control).Items.Count > 0)
                                                {
                                                    foreach (var item in ((CB)control_obj.control).Items)
                                                    {
                                                        // Items are compared as exact strings, so a combo
                                                        // item like "3-xyz" would not match i = 3.
                                                        if ((string)item == i.ToString())
                                                        {
                                                            isF = true;
                                                            break;
                                                        }
                                                    }
                                                }
                                                if (isF)
                                                {
                                                    isF = false;
                                                    if (CB_OUT_PARAMETER.Items.Count > 0)
                                                    {
                                                        foreach (var item in CB_OUT_PARAMETER.Items)
                                                        {
                                                            if ((string)item == i.ToString())
                                                            {
                                                                isF = true;
                                                                break;
                                                            }
                                                        }
                                                    }
                                                    if (!isF)
                                                    {
                                                        maxIndex = i;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                else if (key_idx == "24")
                                {
                                    // CANBUS Alarm
                                    minIndex = 1;
                                    // Same search as for Analog Input, over 1..20, against the
                                    // CANALM preset panel's first combo.
                                    maxIndex = 1;

                                    try
                                    {
                                        ControlObj control_obj = UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(PublicParams.StrCANALM, OperationPreset.Preset1, OperationPresetType.Add)].Dic_Index_ControlObj[1];
                                        if (control_obj != null)
                                        {
                                            for (int i = 1; i <= 20; i++)
                                            {
                                                bool isF = false;
                                                if (((CB)control_obj.control).Items.Count > 0)
                                                {
                                                    foreach (var item in ((CB)control_obj.control).Items)
                                                    {
                                                        if ((string)item == i.ToString())
                                                        {
                                                            isF = true;
                                                            break;
                                                        }
                                                    }
                                                }
                                                if (isF)
                                                {
                                                    isF = false;
                                                    if (CB_OUT_PARAMETER.Items.Count > 0)
                                                    {
                                                        foreach (var item in CB_OUT_PARAMETER.Items)
                                                        {
                                                            if ((string)item == i.ToString())
                                                            {
                                                                isF = true;
                                                                break;
                                                            }
                                                        }
                                                    }
                                                    if (!isF)
                                                    {
                                                        maxIndex = i;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                else if (key_idx == "26")
                                {
                                    // CANQL
                                    minIndex = 1;
                                    // Same search over 1..20 against the CANQL preset panel's
                                    // first combo.
                                    maxIndex = 1;

                                    try
                                    {
                                        ControlObj control_obj = UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(PublicParams.StrCANQL, OperationPreset.Preset1, OperationPresetType.Add)].Dic_Index_ControlObj[1];
                                        if (control_obj != null)
                                        {
                                            for (int i = 1; i <= 20; i++)
                                            {
                                                bool isF = false;
                                                if (((CB)control_obj.control).Items.Count > 0)
                                                {
                                                    foreach (var item in ((CB)control_obj.control).Items)
                                                    {
                                                        if ((string)item == i.ToString())
                                                        {
                                                            isF = true;
                                                            break;
                                                        }
                                                    }
                                                }
                                                if (isF)
                                                {
                                                    isF = false;
                                                    if (CB_OUT_PARAMETER.Items.Count > 0)
                                                    {
                                                        foreach (var item in CB_OUT_PARAMETER.Items)
                                                        {
                                                            if ((string)item == i.ToString())
                                                            {
                                                                isF = true;
                                                                break;
                                                            }
                                                        }
                                                    }
                                                    if (!isF)
                                                    {
                                                        maxIndex = i;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                else if (key_idx == "30")
                                {
                                    // Digital Input
                                    minIndex = 1;
                                    // Same search over 1..9 against the DIS preset panel's first
                                    // combo.
                                    maxIndex = 1;

                                    try
                                    {
                                        ControlObj control_obj = UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(PublicParams.StrDIS, OperationPreset.Preset1, OperationPresetType.Add)].Dic_Index_ControlObj[1];
                                        if (control_obj != null)
                                        {
                                            for (int i = 1; i <= 9; i++)
                                            {
                                                bool isF = false;
                                                if (((CB)control_obj.control).Items.Count > 0)
                                                {
                                                    foreach (var item in ((CB)control_obj.control).Items)
                                                    {
                                                        if ((string)item == i.ToString())
                                                        {
                                                            isF = true;
                                                            break;
                                                        }
                                                    }
                                                }
                                                if (isF)
                                                {
                                                    isF = false;
                                                    if (CB_OUT_PARAMETER.Items.Count > 0)
                                                    {
                                                        foreach (var item in CB_OUT_PARAMETER.Items)
                                                        {
                                                            if ((string)item == i.ToString())
                                                            {
                                                                isF = true;
                                                                break;
                                                            }
                                                        }
                                                    }
                                                    if (!isF)
                                                    {
                                                        maxIndex = i;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }

                                // 移除原先项
                                if (Dic_Index_CommandContext.Where(w => w.Key == key_idx).Count() > 0)
                                {
                                    // The bare key is removed so the source is only reachable
                                    // through its key-index entries, which is how
                                    // GetCommandContext looks it up once a parameter is chosen.
                                    Dic_Index_CommandContext.Remove(key_idx);
                                }
                                // Adds key-i for each index in range, using the constructor's
                                // defaults with the parameter slot set to i. For example, key "7"
                                // with i=2 gives "7-2" mapped to
                                // "AT@OUT=<password>,7,2,0,,,0,10,0,1,,,FFFF$" when both check
                                // flags are false. Keys already present keep their stored command.
                                for (int i = minIndex; i <= maxIndex; i++)
                                {
                                    string _keyId = key_idx + "-" + i;
                                    if (Dic_Index_CommandContext.Where(w => w.Key == _keyId).Count() <= 0)
                                    {
                                        Dic_Index_CommandContext.Add(_keyId, string.Format("AT@OUT={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},FFFF$"
                                            , StaticPublicHelpers.GetDevicePassword(false), key_idx, i
                                            , "0", checkOutputEnableDefinition ? "0" : "", checkOutputReleaseDefinition ? "0" : "", "0", "10", "0", "1", "", ""));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                // Errors are logged under the method name; entries added before the failure
                // remain.
                PublicHelpers.SaveErrorLog(string.Format("OUT.ParameterCommandContextInit Error:{0}", ex.ToString()), PublicParams.StrMT);
            }

        }

        /// <summary>
        /// Forces output ID 0 for the Real-time Control source (90). When 90 is selected, the combo
        /// itself is set. Otherwise the stored "90" command is rewritten so its fourth comma token,
        /// the output-ID slot after the password token, trigger and parameter, becomes 0. Example:
        /// "AT@OUT=pw,90,,3,..." becomes "AT@OUT=pw,90,,0,...". Nothing happens when no "90" entry
        /// exists.
        /// </summary>
        public void SetOutputID_First()
        {
            try
            {
                if (Dic_Index_CommandContext.Where(w => w.Key == "90").Count() > 0)
                {
                    if (CB_OUT_TRIGGER_SOURCE.Real_Value == "90")
                    {
                        CB_OUT_OUTPUT_ID.Real_Value = "0";
                    }
                    else
                    {
                        string resultS = string.Empty;
                        foreach (var item in Dic_Index_CommandContext.Where(w => w.Key == "90"))
                        {
                            int index = 0;
                            foreach (var items in item.Value.Split(','))
                            {
                                index++;
                                // Rebuilds the string token by token, each with a trailing comma.
                                // TrimEnd then strips the comma added after the final FFFF$ token.
                                resultS += (index == 4 ? "0" : items) + ",";
                            }
                        }
                        Dic_Index_CommandContext["90"] = resultS.TrimEnd(',');
                    }
                }
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(string.Format("OUT.SetOutputID_First Error:{0}", ex.ToString()), PublicParams.StrMT);
            }

        }

        /// <summary>
        /// 获取Parameter的索引
        /// </summary>
        /// <param name="triggersource">触发源</param>
        /// <param name="parameterIdx">相对应的Parameter索引</param>
        /// <returns>处理之后的索引</returns>
        private string GetParameterIdx(string triggersource, string parameterIdx)
        {
            // Blank values pass through unchanged, and only sources 5 and 7 are clamped, so a
            // parameter left over from another source still maps to an existing key. Example:
            // moving from GEO with parameter 15 to Overspeed gives "1", so the key is "5-1". For
            // Harsh Behavior without isShowP2, "3" becomes "0", giving "7-0".
            if (!string.IsNullOrWhiteSpace(parameterIdx))
            {
                if (triggersource == "5")
                {
                    // Overspeed Alarm 
                    if (StaticPublicHelpers.ToInt(parameterIdx) > 4)
                    {
                        parameterIdx = "1";
                    }
                }
                else if (triggersource == "7")
                {
                    // Harsh Behavior 
                    if (StaticPublicHelpers.ToInt(parameterIdx) > (isShowP2 ? 4 : 2))
                    {
                        parameterIdx = "0";
                    }
                }
            }
            return parameterIdx;
        }


        /// <summary>
        /// Builds the AT@OUT command from the controls and stores it under the key for the current
        /// trigger and parameter. When sender is the trigger or parameter combo, the stored command
        /// for the newly selected key is first loaded into the controls, or Refresh_Params runs if
        /// none exists. This lets each trigger/parameter pair keep its own command.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            bool isTriggerSourceChange = false;
            bool isParameterChange = false;

            if (sender != null)
            {
                if (sender.Equals(CB_OUT_TRIGGER_SOURCE))
                {
                    isTriggerSourceChange = true;
                    try
                    {
                        // CB_OUT_PARAMETER still holds the value from the previous trigger here,
                        // because its list is rebuilt later in the loop. GetParameterIdx therefore
                        // clamps it before the lookup key is built.
                        string triggersource = CB_OUT_TRIGGER_SOURCE.Real_Value;

                        if (triggersource == "4" || triggersource == "5" || triggersource == "7"
                                || (rootVersion >= 36 && triggersource == "20") || triggersource == "24" || triggersource == "26" || triggersource == "30")
                        {
                            string parameter = CB_OUT_PARAMETER.Real_Value;
                            parameter = GetParameterIdx(triggersource, parameter);
                            // A blank or "-1" parameter leaves the bare trigger number as the key.
                            // A value like "2-Overspeed Alarm 2" is cut to its prefix, giving a
                            // key such as "5-2".
                            if (!string.IsNullOrWhiteSpace(parameter) && parameter != "-1")
                            {
                                string cbParameterIdx = string.Empty;
                                if (parameter.Contains("-"))
                                {
                                    cbParameterIdx = parameter.Split('-')[0];
                                }
                                else
                                {
                                    cbParameterIdx = parameter;
                                }
                                triggersource = triggersource + "-" + cbParameterIdx;
                            }

                            if (Dic_Index_CommandContext.Where(w => w.Key == triggersource).Count() > 0)
                            {
                                // Loads the stored command for this key back into the controls
                                // before the new command is built from them.
                                ParseCommandContext(Dic_Index_CommandContext[triggersource], ",,,,,,");
                            }
                            else
                            {
                                Refresh_Params();
                            }
                        }
                        else
                        {
                            // Non-parameterized sources use the bare trigger number as key.
                            if (Dic_Index_CommandContext.Where(w => w.Key == triggersource).Count() > 0)
                            {
                                ParseCommandContext(Dic_Index_CommandContext[triggersource], ",,,,,,");
                            }
                            else
                            {
                                Refresh_Params();
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        PublicHelpers.SaveErrorLog(ex.ToString(), PublicParams.StrMT);
                    }
                }
                else if (sender.Equals(CB_OUT_PARAMETER))
                {
                    // A parameter change uses the same key rule; for non-parameterized sources
                    // nothing is loaded, since their parameter combo is disabled.
                    isParameterChange = true;
                    try
                    {
                        string triggersource = CB_OUT_TRIGGER_SOURCE.Real_Value;

                        if (triggersource == "4" || triggersource == "5" || triggersource == "7"
                                || (rootVersion >= 36 && triggersource == "20") || triggersource == "24" || triggersource == "26" || triggersource == "30")
                        {
                            string parameter = CB_OUT_PARAMETER.Real_Value;
                            parameter = GetParameterIdx(triggersource, parameter);
                            if (!string.IsNullOrWhiteSpace(parameter) && parameter != "-1")
                            {
                                string cbParameterIdx = string.Empty;
                                if (parameter.Contains("-"))
                                {
                                    cbParameterIdx = parameter.Split('-')[0];
                                }
                                else
                                {
                                    cbParameterIdx = parameter;
                                }
                                triggersource = triggersource + "-" + cbParameterIdx;
                            }

                            if (Dic_Index_CommandContext.Where(w => w.Key == triggersource).Count() > 0)
                            {
                                ParseCommandContext(Dic_Index_CommandContext[triggersource], ",,,,,,");
                            }
                            else
                            {
                                Refresh_Params();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        PublicHelpers.SaveErrorLog(ex.ToString(), PublicParams.StrMT);
                    }
                }
            }

            string result = string.Empty;
            try
            {
                // Walks every field position in order, from 1 to Keys.Count (11), appending each
                // value followed by a comma. A value of "-1" is left out together with its comma.
                for (int i = 1; i <= Dic_Index_ControlObj.Keys.Count; i++)
                {
                    // Waveform decides which timing inputs can be edited. 0 leaves all enabled; 1
                    // disables duration, count and time; 2 disables duration and count; 3 disables
                    // time; 4 disables count. Any other value leaves all three enabled.
                    if (i == 6) // WaveForm
                    {
                        NUD_DURATION.Enabled = true;
                        NUD_TIME.Enabled = true;
                        NUD_COUNT.Enabled = true;
                        switch (CB_WAVEFORM.Real_Value)
                        {
                            case "0": //0-Always Release
                                break;
                            case "1": //1-Always Enable
                                NUD_DURATION.Enabled = false;
                                NUD_COUNT.Enabled = false;
                                NUD_TIME.Enabled = false;
                                break;
                            case "2": //2-Enable With Timeout
                                NUD_DURATION.Enabled = false;
                                NUD_COUNT.Enabled = false;
                                break;
                            case "3": //3-Pulse
                                NUD_TIME.Enabled = false;
                                break;
                            case "4": //4-Pulse With Timeout
                                NUD_COUNT.Enabled = false;
                                break;
                        }
                    }
                    // The trigger step also rebuilds the parameter combo, which must happen before
                    // field 2 is read in the next iteration.
                    if (i == 1) // Trigger Source
                    {
                        string triggersource = CB_OUT_TRIGGER_SOURCE.Real_Value;
                        try
                        {
                            if (triggersource == "4" || triggersource == "5" || triggersource == "7"
                                || (rootVersion >= 36 && triggersource == "20") || triggersource == "24" || triggersource == "26" || triggersource == "30")
                            {

                                CB_OUT_PARAMETER.Enabled = true;

                                // Only a trigger change clears the list; a parameter change keeps
                                // the list and the selection the user just made.
                                if (!isParameterChange && isTriggerSourceChange)
                                {
                                    CB_OUT_PARAMETER.Items.Clear();
                                    CB_OUT_PARAMETER.SelectedIndex = -1;
                                    CB_OUT_PARAMETER.Real_Value = "";
                                }

                                if (triggersource == "4") // GEO Alarm
                                {
                                    // GEO indexes are listed as plain numbers 1–20, or 1–40 for
                                    // device type 8101, mirroring ParameterCommandContextInit.
                                    // Numbers already in the list are skipped, so repeated calls
                                    // add no duplicates.
                                    int maxIndex = 20;
                                    if (StaticParams.probe_obj.Device_Type == "8101" || (string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj.Device_Type == "8101"))
                                    {
                                        maxIndex = 40;
                                    }
                                    for (int j = 1; j <= maxIndex; j++)
                                    {
                                        bool tempB1 = false;
                                        if (CB_OUT_PARAMETER.Items.Count > 0)
                                        {
                                            foreach (var item in CB_OUT_PARAMETER.Items)
                                            {
                                                if ((string)item == j.ToString())
                                                {
                                                    tempB1 = true;
                                                    break;
                                                }
                                            }
                                        }
                                        if (!tempB1)
                                        {
                                            CB_OUT_PARAMETER.Items.Add(string.Format("{0}", j));
                                        }
                                    }
                                }
                                else if (triggersource == "5") //5=Overspeed Alarm
                                {
                                    // Each label is added only when missing; the prefix before '-'
                                    // becomes the parameter value used in keys like "5-3".
                                    if (!CB_OUT_PARAMETER.Items.Contains("1-Overspeed Alarm 1"))
                                    {
                                        CB_OUT_PARAMETER.Items.Add("1-Overspeed Alarm 1");
                                    }
                                    if (!CB_OUT_PARAMETER.Items.Contains("2-Overspeed Alarm 2"))
                                    {
                                        CB_OUT_PARAMETER.Items.Add("2-Overspeed Alarm 2");
                                    }
                                    if (!CB_OUT_PARAMETER.Items.Contains("3-Overspeed Alarm 3"))
                                    {
                                        CB_OUT_PARAMETER.Items.Add("3-Overspeed Alarm 3");
                                    }
                                    if (!CB_OUT_PARAMETER.Items.Contains("4-Overspeed Alarm 4"))
                                    {
                                        CB_OUT_PARAMETER.Items.Add("4-Overspeed Alarm 4");
                                    }
                                }
                                else if (triggersource == "7") //7=Harsh Behavior 
                                {
                                    // Harsh Behavior items start at index 0; the two combined
                                    // items 3 and 4 appear only when isShowP2 is true.
                                    if (!CB_OUT_PARAMETER.Items.Contains("0-Harsh acceleration"))
                                    {
                                        CB_OUT_PARAMETER.Items.Add("0-Harsh acceleration");
                                    }
                                    if (!CB_OUT_PARAMETER.Items.Contains("1-Harsh deceleration"))
                                    {
                                        CB_OUT_PARAMETER.Items.Add("1-Harsh deceleration");
                                    }
                                    if (!CB_OUT_PARAMETER.Items.Contains("2-Harsh cornering"))
                                    {
                                        CB_OUT_PARAMETER.Items.Add("2-Harsh cornering");
                                    }
                                    if (isShowP2)
                                    {
                                        if (!CB_OUT_PARAMETER.Items.Contains("3-Harsh acceleration and corerning"))
                                        {
                                            CB_OUT_PARAMETER.Items.Add("3-Harsh acceleration and corerning");
                                        }
                                        if (!CB_OUT_PARAMETER.Items.Contains("4-Harsh deceleration and cornering"))
                                        {
                                            CB_OUT_PARAMETER.Items.Add("4-Harsh deceleration and cornering");
                                        }
                                    }
                                }
                                else if (triggersource == "20")  // Analog Input
                                {
                                    try
                                    {
                                        // Offers each number 1..9 listed in the AIS preset panel's
                                        // first combo. If the panel is missing, the lookup throws
                                        // and is ignored, leaving the parameter list empty.
                                        ControlObj control_obj = UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(PublicParams.StrAIS, OperationPreset.Preset1, OperationPresetType.Add)].Dic_Index_ControlObj[1];
                                        if (control_obj != null)
                                        {
                                            for (int j = 1; j <= 9; j++)
                                            {
                                                bool isF = false;
                                                if (((CB)control_obj.control).Items.Count > 0)
                                                {
                                                    foreach (var item in ((CB)control_obj.control).Items)
                                                    {
                                                        if ((string)item == j.ToString())
                                                        {
                                                            isF = true;
                                                            break;
                                                        }
                                                    }
                                                }
                                                if (isF)
                                                {
                                                    isF = false;
                                                    if (CB_OUT_PARAMETER.Items.Count > 0)
                                                    {
                                                        foreach (var item in CB_OUT_PARAMETER.Items)
                                                        {
                                                            if ((string)item == j.ToString())
                                                            {
                                                                isF = true;
                                                                break;
                                                            }
                                                        }
                                                    }
                                                    if (!isF)
                                                    {
                                                        CB_OUT_PARAMETER.Items.Add(string.Format("{0}", j));
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                else if (triggersource == "24")  // CANBUS Alarm
                                {
                                    try
                                    {
                                        // Offers each number 1..20 listed in the CANALM preset
                                        // panel's first combo, with the same handling when it is
                                        // missing.
                                        ControlObj control_obj = UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(PublicParams.StrCANALM, OperationPreset.Preset1, OperationPresetType.Add)].Dic_Index_ControlObj[1];
                                        if (control_obj != null)
                                        {
                                            for (int j = 1; j <= 20; j++)
                                            {
                                                bool isF = false;
                                                if (((CB)control_obj.control).Items.Count > 0)
                                                {
                                                    foreach (var item in ((CB)control_obj.control).Items)
                                                    {
                                                        if ((string)item == j.ToString())
                                                        {
                                                            isF = true;
                                                            break;
                                                        }
                                                    }
                                                }
                                                if (isF)
                                                {
                                                    isF = false;
                                                    if (CB_OUT_PARAMETER.Items.Count > 0)
                                                    {
                                                        foreach (var item in CB_OUT_PARAMETER.Items)
                                                        {
                                                            if ((string)item == j.ToString())
                                                            {
                                                                isF = true;
                                                                break;
                                                            }
                                                        }
                                                    }
                                                    if (!isF)
                                                    {
                                                        CB_OUT_PARAMETER.Items.Add(string.Format("{0}", j));
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                else if (triggersource == "26")  // CANQL
                                {
                                    try
                                    {
                                        // Offers each number 1..20 listed in the CANQL preset
                                        // panel's first combo.
                                        ControlObj control_obj = UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(PublicParams.StrCANQL, OperationPreset.Preset1, OperationPresetType.Add)].Dic_Index_ControlObj[1];
                                        if (control_obj != null)
                                        {
                                            for (int j = 1; j <= 20; j++)
                                            {
                                                bool isF = false;
                                                if (((CB)control_obj.control).Items.Count > 0)
                                                {
                                                    foreach (var item in ((CB)control_obj.control).Items)
                                                    {
                                                        if ((string)item == j.ToString())
                                                        {
                                                            isF = true;
                                                            break;
                                                        }
                                                    }
                                                }
                                                if (isF)
                                                {
                                                    isF = false;
                                                    if (CB_OUT_PARAMETER.Items.Count > 0)
                                                    {
                                                        foreach (var item in CB_OUT_PARAMETER.Items)
                                                        {
                                                            if ((string)item == j.ToString())
                                                            {
                                                                isF = true;
                                                                break;
                                                            }
                                                        }
                                                    }
                                                    if (!isF)
                                                    {
                                                        CB_OUT_PARAMETER.Items.Add(string.Format("{0}", j));
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                else if (triggersource == "30")  // Digital Input
                                {
                                    try
                                    {
                                        // Offers each number 1..9 listed in the DIS preset panel's
                                        // first combo.
                                        ControlObj control_obj = UCStaticParams.dic_command_uc_2[StaticPublicHelpers.GetUcPresetKey(PublicParams.StrDIS, OperationPreset.Preset1, OperationPresetType.Add)].Dic_Index_ControlObj[1];
                                        if (control_obj != null)
                                        {
                                            for (int j = 1; j <= 9; j++)
                                            {
                                                bool isF = false;
                                                if (((CB)control_obj.control).Items.Count > 0)
                                                {
                                                    foreach (var item in ((CB)control_obj.control).Items)
                                                    {
                                                        if ((string)item == j.ToString())
                                                        {
                                                            isF = true;
                                                            break;
                                                        }
                                                    }
                                                }
                                                if (isF)
                                                {
                                                    isF = false;
                                                    if (CB_OUT_PARAMETER.Items.Count > 0)
                                                    {
                                                        foreach (var item in CB_OUT_PARAMETER.Items)
                                                        {
                                                            if ((string)item == j.ToString())
                                                            {
                                                                isF = true;
                                                                break;
                                                            }
                                                        }
                                                    }
                                                    if (!isF)
                                                    {
                                                        CB_OUT_PARAMETER.Items.Add(string.Format("{0}", j));
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch (Exception)
                                    {

                                    }
                                }

                                // After a trigger change, the first item is selected and
                                // Real_Value takes its prefix. For example, "1-Overspeed Alarm 1"
                                // gives "1" and "0-Harsh acceleration" gives "0". An empty list
                                // leaves the parameter blank.
                                if (!isParameterChange && isTriggerSourceChange)
                                {
                                    if (CB_OUT_PARAMETER.Items.Count > 0)
                                    {
                                        CB_OUT_PARAMETER.SelectedIndex = 0;
                                        CB_OUT_PARAMETER.Real_Value = CB_OUT_PARAMETER.Items[0].ToString().Split('-')[0];
                                    }
                                }
                            }
                            else
                            {
                                // Non-parameterized sources blank and disable the parameter combo,
                                // so the field-2 step below writes an empty slot.
                                CB_OUT_PARAMETER.Real_Value = "";
                                CB_OUT_PARAMETER.Items.Clear();
                                CB_OUT_PARAMETER.SelectedIndex = -1;
                                CB_OUT_PARAMETER.Enabled = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            PublicHelpers.SaveErrorLog(ex.ToString(), PublicParams.StrMT);
                        }

                        string value = Dic_Index_ControlObj[i].Get_Control_Value();
                        // The trigger value is read after the parameter combo has been set up, so
                        // field 2 in the next iteration reads the updated parameter.
                        result += (value == "-1" ? "" : value + ",");
                    }
                    else if (i == 2) // Parameter
                    {
                        string value = Dic_Index_ControlObj[i].Get_Control_Value();
                        // A disabled or empty parameter combo still writes an empty slot (","),
                        // keeping every later field at its position.
                        if (!CB_OUT_PARAMETER.Enabled || CB_OUT_PARAMETER.Items.Count <= 0)
                        {
                            value = "";
                        }
                        result += (value == "-1" ? "" : value + ",");
                    }
                    else
                    {
                        string value = Dic_Index_ControlObj[i].Get_Control_Value();
                        result += (value == "-1" ? "" : value + ",");
                    }
                }

            }
            catch (Exception ex)
            {

                PublicHelpers.SaveErrorLog(ex.ToString(), PublicParams.StrMT);
            }


            // Values v1..v11, each followed by a comma, give "AT@OUT=<password>,v1,...,v11,FFFF$",
            // where Command is "OUT" as set in InitializeComponent. An empty result stays empty
            // and is still stored below.
            if (!string.IsNullOrEmpty(result))
            {
                result = string.Format("AT@{0}={1},{2}FFFF$", Command, StaticPublicHelpers.GetDevicePassword(false), result);
            }

            // Recomputes the storage key the same way as above, now from the parameter value the
            // loop may have just set.
            string dicIndexKey = CB_OUT_TRIGGER_SOURCE.Real_Value;
            try
            {
                if (dicIndexKey == "4" || dicIndexKey == "5" || dicIndexKey == "7"
                    || (rootVersion >= 36 && dicIndexKey == "20") || dicIndexKey == "24" || dicIndexKey == "26" || dicIndexKey == "30")
                {
                    string parameter = CB_OUT_PARAMETER.Real_Value;
                    parameter = GetParameterIdx(dicIndexKey, parameter);
                    if (!string.IsNullOrWhiteSpace(parameter) && parameter != "-1")
                    {
                        string cbParameterIdx = string.Empty;
                        if (parameter.Contains("-"))
                        {
                            cbParameterIdx = parameter.Split('-')[0];
                        }
                        else
                        {
                            cbParameterIdx = parameter;
                        }
                        dicIndexKey = dicIndexKey + "-" + cbParameterIdx;
                    }
                }
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), PublicParams.StrMT);
            }


            if (Command_Multi)
            {
                // Existing keys are overwritten with the new command. New keys are added except
                // 4-0, 5-0, 20-0, 24-0, 26-0 and 30-0, because those sources number their
                // parameters from 1 in ParameterCommandContextInit. 7-0 is allowed because Harsh
                // Behavior starts at 0.
                if (Dic_Index_CommandContext.Keys.Contains(dicIndexKey))
                {
                    Dic_Index_CommandContext[dicIndexKey] = result;
                }
                else
                {
                    // 这里移除的不是UI上的项，而是指令上下文的，因为下面被移除的项目存在于指令上下文中有初始值
                    if (dicIndexKey != "4-0" && dicIndexKey != "5-0" && dicIndexKey != "20-0" && dicIndexKey != "24-0" && dicIndexKey != "26-0" && dicIndexKey != "30-0")
                    {
                        Dic_Index_CommandContext.Add(dicIndexKey, result);
                    }
                }
            }
            return result;

        }

        /// <summary>
        /// Parses one or more replies joined by '+', loading each into the controls. Returns false
        /// if any field fails to parse or an exception occurs, but keeps parsing the remaining
        /// fields after a single failure.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            bool ret = true;
            try
            {
                string[] allStr = str.Split('+');

                string triggerSourceStr = CB_OUT_TRIGGER_SOURCE.Real_Value;

                if (allStr.Count() > 0)
                {
                    foreach (string item in allStr)
                    {
                        if (!string.IsNullOrWhiteSpace(item))
                        {
                            string[] tempArr = item.Split(',');

                            // The reply's trigger source sits at token 5 + PublicParams.IndexAdd.
                            // It is selected first, when it names a trigger item and is not "-1",
                            // so the fields that follow are parsed with that trigger active.
                            string triggerSource = tempArr[5 + PublicParams.IndexAdd];

                            bool isKnownTriggerSource = false;
                            if (CB_OUT_TRIGGER_SOURCE.Items.Count > 0)
                            {
                                foreach (string itemTemp in CB_OUT_TRIGGER_SOURCE.Items)
                                {
                                    if (!string.IsNullOrWhiteSpace(itemTemp))
                                    {
                                        string itemTempS = itemTemp;
                                        if (itemTempS.Contains("-"))
                                        {
                                            itemTempS = itemTempS.Split('-')[0];
                                        }
                                        if (itemTempS == triggerSource)
                                        {
                                            isKnownTriggerSource = true;
                                            break;
                                        }
                                    }
                                }
                            }

                            if (isKnownTriggerSource && triggerSource != "-1")
                            {
                                CB_OUT_TRIGGER_SOURCE.Real_Value = triggerSource;
                            }

                            // Token i fills field position i - StartIndexParseCommand + 1, so the
                            // first parsed token goes to field 1 (trigger source). The end of the
                            // range is shortened by the helper's count for this reply string.
                            for (int i = PublicParams.StartIndexParseCommand; i < tempArr.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(str); i++)
                            {
                                if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(tempArr[i]))
                                {
                                    ret = false;
                                }
                            }
                        }
                    }
                    // Restores the trigger the user had selected before parsing, so loading
                    // replies does not leave a different trigger selected.
                    CB_OUT_TRIGGER_SOURCE.Real_Value = triggerSourceStr;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a reply with too few tokens for the trigger index,
                // returns false and logs the whole input.
                ret = false;

                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), PublicParams.StrMT);
            }
            return ret;
        }

        /// <summary>
        /// Plain pass-through to the base implementation; GetCommandContext calls it when no stored
        /// command exists for the selected key.
        /// </summary>
        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        /// <summary>
        /// Always reports valid; the only limits shown for this panel are the NUD Minimum and
        /// Maximum values.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        /// <summary>
        /// Defers entirely to the base implementation.
        /// </summary>
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

    }
}
