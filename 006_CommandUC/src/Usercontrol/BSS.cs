/*
 * Edits the BSS backend-server command in a WinForms panel. It builds an "AT@BSS=" string from its
 * controls, reads device replies back into those controls, and keeps one command string per server
 * ID in Dic_Index_CommandContext. The constructor first asks GetUIReference which protocol fields
 * are zero-length, then builds the field map and seeds a default command for each server ID. After
 * that, every control change runs GetCommandContext. That method rebuilds the string, enables or
 * disables dependent controls by connection mode, stores the result under the selected ID and
 * pushes a QSSModel to the QSS panel of this panel's preset. CustomSynchronous sets isOtherForm
 * while it fills the controls, so that push is skipped.
 */
using CommandUC.Comm;
using CommandUC.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public class BSS : UC
    {
        /// <summary>
        /// True only while CustomSynchronous runs, so change handlers fired by its assignments
        /// rebuild the command but do not push a QSSModel back to the QSS panel.
        /// </summary>
        bool isOtherForm;
        /// <summary>
        /// Picks which UCStaticParams dictionary and key GetCommandContext uses to find the QSS
        /// panel; the constructor overwrites this Preset1 default.
        /// </summary>
        OperationPreset ucPreset = OperationPreset.Preset1;

        /// <summary>
        /// When true, the field map gets an eleventh entry (connection interval). Default commands
        /// then carry an extra ",0", and ParseCommand reads column 17 into NUD_ConnectionInterval.
        /// </summary>
        bool isShowP11 = true;//"@BSS="新增 BSS CONNECTION TIME RANDOMNESS （Range>=9.5）时是否显示 p11项
        /// <summary>
        /// Both start true and are cleared only by GetUIReference when the protocol marks field 5
        /// or field 8 as zero-length. They decide whether default commands carry "0" or nothing in
        /// those positions, and whether an empty connection time is written and parsed as "0".
        /// </summary>
        bool checkTransmissionMode = true, isConnectionTime = true;

        /// <summary>
        /// Order matters here: the flags used in the default command strings are set by
        /// GetUIReference. The map keys must run from 1 without gaps, because GetCommandContext
        /// walks them by count.
        /// </summary>
        public BSS(OperationPreset preset)
        {
            InitializeComponent();

            ucPreset = preset;
            Show_Tip(TB_IPADDR, "The IPv4/IPv6 address or domain name of the backend server");

            // Evaluated before the map is built, because it decides between the 10-field and the
            // 11-field layout.
            isShowP11 = FieldsHelper.IsShow_BSS_Greater_Equal_P11();
            // Must run before the default commands below, since it can clear checkTransmissionMode
            // and isConnectionTime, which those format strings read.
            GetUIReference();

            if (isShowP11)
            {
                // Key = field position after the password in the command. Each entry holds the
                // value control, the controls that belong to it, and a default value. Entry 1 has
                // no control, and entry 8's control stands for the whole group of three time rows.
                Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
                {
                    {1, new ControlObj(null, null, string.Empty) },
                    {2, new ControlObj(CB_SERVERID_BSS,new List<Control>(){label4,flp_panel_1},"0") },
                    {3, new ControlObj(TB_IPADDR,new List<Control>(){label3,flp_panel_3},string.Empty) },
                    {4, new ControlObj(NUD_SERVERPORT,new List<Control>(){label1, label2,panel1,flp_panel_5},"30059") },
                    {5, new ControlObj(CB_TRANSMISSIONMODE,new List<Control>(){label7,flp_panel_2},"0") },
                    {6, new ControlObj(CB_CONNECTIONMODE,new List<Control>(){label6,flp_panel_4},"0") },
                    {7, new ControlObj(NUD_STAYTIME,new List<Control>(){label10,label11,flp_panel_8},"10")},
                    {8, new ControlObj(SWITCH_CONNECTION,new List<Control>(){ NUD_HOUR, NUD_MINUTE, NUD_HOUR2, NUD_MINUTE2, NUD_HOUR3, NUD_MINUTE3, label8, label9, label12, label14, label13, label15, SWITCH_CONNECTION2, SWITCH_CONNECTION3,flp_panel_11},"0") },
                    {9, new ControlObj(CB_ConnectionTimeRandomness,new List<Control>(){label17,flp_panel_7},"0") },
                    {10, new ControlObj(CB_BSS_SERVER_MODE,new List<Control>(){label16,flp_panel_9},"0") },
                    {11, new ControlObj(NUD_ConnectionInterval,new List<Control>(){label18,flp_panel_10},"0") }
                };
            }
            else
            {
                // Same map without entry 11, so the generated command has ten fields. The interval
                // control and its label are then hidden.
                Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
                {
                    {1, new ControlObj(null, null, string.Empty) },
                    {2, new ControlObj(CB_SERVERID_BSS,new List<Control>(){label4,flp_panel_1},"0") },
                    {3, new ControlObj(TB_IPADDR,new List<Control>(){label3,flp_panel_3},string.Empty) },
                    {4, new ControlObj(NUD_SERVERPORT,new List<Control>(){label1, label2,panel1,flp_panel_5},"30059") },
                    {5, new ControlObj(CB_TRANSMISSIONMODE,new List<Control>(){label7,flp_panel_2},"0") },
                    {6, new ControlObj(CB_CONNECTIONMODE,new List<Control>(){label6,flp_panel_4},"0") },
                    {7, new ControlObj(NUD_STAYTIME,new List<Control>(){label10,label11,flp_panel_8},"10")},
                    {8, new ControlObj(SWITCH_CONNECTION,new List<Control>(){ NUD_HOUR, NUD_MINUTE, NUD_HOUR2, NUD_MINUTE2, NUD_HOUR3, NUD_MINUTE3, label8, label9, label12, label14, label13, label15, SWITCH_CONNECTION2, SWITCH_CONNECTION3,flp_panel_11},"0") },
                    {9, new ControlObj(CB_ConnectionTimeRandomness,new List<Control>(){label17,flp_panel_7},"0") },
                    {10, new ControlObj(CB_BSS_SERVER_MODE,new List<Control>(){label16,flp_panel_9},"0") }
                };
                NUD_ConnectionInterval.Visible = false;
                label18.Visible = false;
            }                   

            Dic_Index_ControlObj[2].Set_Control_MultiKey();
            if (isShowP11)
            {
                // Seeds one default command per server ID ("0", "1", "2"). Dictionary.Add throws
                // on an existing key, so none of these IDs may be present yet. For ID "1" with
                // both flags true the result is "AT@BSS=<password>,,1,,30059,0,0,10,0,,0,0,FFFF$".
                foreach (string item in CB_SERVERID_BSS.Items)
                {
                    Dic_Index_CommandContext.Add(item, string.Format("AT@BSS={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},FFFF$", StaticPublicHelpers.GetDevicePassword(false), "", item, "", "30059", checkTransmissionMode ? "0" : "", "0", "10", isConnectionTime ? "0" : "", "", "0", "0"));
                }
            }
            else
            {
                // Same as above without the eleventh field, so the string ends
                // "...,10,0,,0,FFFF$".
                foreach (string item in CB_SERVERID_BSS.Items)
                {
                    Dic_Index_CommandContext.Add(item, string.Format("AT@BSS={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},FFFF$", StaticPublicHelpers.GetDevicePassword(false), "", item, "", "30059", checkTransmissionMode ? "0" : "", "0", "10", isConnectionTime ? "0" : "", "", "0"));
                }
            }
            // Makes GetCommandContext store each generated string under the currently selected
            // server ID instead of keeping only one command.
            Command_Multi = true;

            NUD_STAYTIME.Enabled = true;
            Refresh_CommandContext();

            // Runs once the control loads: it trims the stored per-ID commands and attaches range
            // tooltips built from each numeric control's Minimum, Maximum and Invalid_Range.
            this.Load += delegate
            {
                Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_SERVERID_BSS, false, false, 0);
                Show_Tip(NUD_SERVERPORT, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_SERVERPORT.Minimum, NUD_SERVERPORT.Maximum, NUD_SERVERPORT.Invalid_Range));
                Show_Tip(NUD_DEVICEPORT, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_DEVICEPORT.Minimum, NUD_DEVICEPORT.Maximum, NUD_DEVICEPORT.Invalid_Range));
                Show_Tip(NUD_STAYTIME, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_STAYTIME.Minimum, NUD_STAYTIME.Maximum, NUD_STAYTIME.Invalid_Range));
                Show_Tip(NUD_HOUR, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_HOUR.Minimum, NUD_HOUR.Maximum, NUD_HOUR.Invalid_Range));
                Show_Tip(NUD_MINUTE, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_MINUTE.Minimum, NUD_MINUTE.Maximum, NUD_MINUTE.Invalid_Range));
                Show_Tip(NUD_HOUR2, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_HOUR2.Minimum, NUD_HOUR2.Maximum, NUD_HOUR2.Invalid_Range));
                Show_Tip(NUD_MINUTE2, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_MINUTE2.Minimum, NUD_MINUTE2.Maximum, NUD_MINUTE2.Invalid_Range));
                Show_Tip(NUD_HOUR3, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_HOUR3.Minimum, NUD_HOUR3.Maximum, NUD_HOUR3.Invalid_Range));
                Show_Tip(NUD_MINUTE3, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_MINUTE3.Minimum, NUD_MINUTE3.Maximum, NUD_MINUTE3.Invalid_Range));
            };

            // Both radio buttons and the device port rebuild the command. The port is hooked on
            // TextChanged and ValueChanged, so typed digits and committed values are both picked
            // up.
            RB_AUTO.CheckedChanged += TC_TextChanged;
            RB_FIXED.CheckedChanged += TC_TextChanged;
            NUD_DEVICEPORT.TextChanged += TC_TextChanged;
            NUD_DEVICEPORT.ValueChanged += TC_TextChanged;

            // KeyUp lets the command follow the server port and stay time while the user is still
            // typing.
            NUD_SERVERPORT.KeyUp += numericUpDown_KeyUp;
            NUD_STAYTIME.KeyUp += numericUpDown_KeyUp;
        }

        private void numericUpDown_KeyUp(object sender, KeyEventArgs e)
        {
            // Stores the rebuilt command as the panel's current command; sender and key data are
            // passed through so GetCommandContext can react to the source control.
            Command_Context = GetCommandContext(sender, e);
        }

        private void TC_TextChanged(object sender, EventArgs e)
        {
            Command_Context = GetCommandContext(sender, e);
        }

        /// <summary>
        /// Public entry for trimming stored commands on demand. Unlike the Load handler, it
        /// refreshes the protocol-derived flags first and passes true as the third argument.
        /// </summary>
        public void ResetExcessCommandContext()
        {
            GetUIReference();//新增控件后 出现了已保存设置、切换设备时 无法移除多余配置项 调整返回前更新控件引用信息 ST:1208 85 40

            Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_SERVERID_BSS, true);
        }

        /// <summary>
        /// Reads device and protocol state into this panel. For device type "8101" it raises the
        /// device-port range to 1024–65535; the type comes from the probe object, or from the
        /// device object when the probe type is blank. It then checks fields 2, 5 and 8 of this
        /// command's protocol details.
        /// </summary>
        private void GetUIReference()
        {
            if (StaticParams.probe_obj.Device_Type == "8101" || ((string.IsNullOrWhiteSpace(StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj.Device_Type == "8101")))
            {
                NUD_DEVICEPORT.Minimum = 1024;
                NUD_DEVICEPORT.Maximum = 65535;
            }

            // index tracks which field is being checked; fields 2, 5 and 8 are the only ones
            // examined.
            var index = 2;
            try
            {
                var dicDetail = UCStaticParams.device_obj.Protocol_Obj.Dic_Commands_IdxDetails[Command];
                // If the server ID field is zero-length, only ID "0" is kept in the stored per-ID
                // commands and every other ID's command is removed.
                if (dicDetail[index].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Len) && dicDetail[index].Len == 0)
                {
                    foreach (string i in CB_SERVERID_BSS.Items)
                    {
                        if (i == "0")
                        {
                            continue;
                        }

                        if (Dic_Index_CommandContext.Where(w => w.Key == i).Count() > 0)
                        {
                            Dic_Index_CommandContext.Remove(i);
                        }
                    }
                }

                index = 5;
                if (dicDetail[index].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Len) && dicDetail[index].Len == 0)
                {
                    checkTransmissionMode = false;
                }

                index = 8;
                if (dicDetail[index].List_Modifytypes.Contains(FieldDefineClass.Modify_Type.Len) && dicDetail[index].Len == 0)
                {
                    isConnectionTime = false;
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Two phases. First it reacts to the control that changed (server ID switch, fixed-port
        /// choice, time switches). Then it rebuilds the full command from every mapped field in key
        /// order, stores it per server ID, and, unless isOtherForm is set, pushes the values to the
        /// QSS panel.
        /// </summary>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            if (sender != null)
            {
                if (sender.Equals(CB_SERVERID_BSS))
                {
                    // Switching server ID loads that ID's stored command into the controls. An ID
                    // with no stored command resets the controls to defaults through
                    // Refresh_Params instead.
                    if (Dic_Index_CommandContext.Keys.Contains(CB_SERVERID_BSS.Real_Value))
                    {
                        ParseCommandContext(Dic_Index_CommandContext[CB_SERVERID_BSS.Real_Value], ",,,,,,");
                    }
                    else
                    {
                        Refresh_Params();
                    }
                }
                else if (sender.Equals(RB_FIXED))
                {
                    // The device port is editable only while the fixed local-port option is
                    // checked; with Auto it keeps its value but is greyed out.
                    NUD_DEVICEPORT.Enabled = RB_FIXED.Checked;
                }
                else if (sender.Equals(SWITCH_CONNECTION))
                {                    
                    // Each time switch enables only its own hour and minute boxes.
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

            string res = string.Empty;
            // Walks fields 1..Count, so the 10- or 11-field map yields 10 or 11 comma-terminated
            // values. Each branch must end its value with a comma.
            for (int i = 1; i <= Dic_Index_ControlObj.Keys.Count; i++)
            {
                var value = string.Empty;
                if (i == 4)
                {
                    // Field 4 packs two ports. With server 30059 and fixed local port 5000 it
                    // gives "30059|5000,". With Auto it gives "30059,", and the device port is
                    // then left out.
                    value += NUD_SERVERPORT.Value.ToString();
                    value += RB_FIXED.Checked ? ("|" + NUD_DEVICEPORT.Value.ToString() + ",") : ",";
                    res += value;
                }
                else if (i == 8)
                {
                    // Field 8 joins the enabled times as HHmm with '|'. Switches 1 and 3 at 02:00
                    // and 13:05 give "0200|1305". Only switch 2 at 08:30 gives "|0830", which the
                    // trim turns into "0830". With no switch on, the field is "0" if
                    // isConnectionTime is true and empty otherwise.
                    bool hasAdd = false;
                    value = string.Empty;
                    if (SWITCH_CONNECTION.Checked)
                    {
                        hasAdd = true;
                        value += NUD_HOUR.Value.ToString("00") + NUD_MINUTE.Value.ToString("00");
                    }
                    if (SWITCH_CONNECTION2.Checked)
                    {
                        hasAdd = true;
                        value += "|" + NUD_HOUR2.Value.ToString("00") + NUD_MINUTE2.Value.ToString("00");
                    }
                    if (SWITCH_CONNECTION3.Checked)
                    {
                        hasAdd = true;
                        value += "|" + NUD_HOUR3.Value.ToString("00") + NUD_MINUTE3.Value.ToString("00");
                    }
                    if (!hasAdd && isConnectionTime)
                    {
                        value += "0";
                    }               
                    res += value.TrimStart('|').TrimEnd('|') + ",";
                }
                else
                {
                    // Every other field takes its text from the ControlObj registered for that
                    // index in the constructor's map.
                    res += Dic_Index_ControlObj[i].Get_Control_Value() + ",";
                }

                // Runs right after field 6 (connection mode) is appended, before fields 7 and 8.
                // In modes 2, 4 and 10 the time switches are unchecked here, so the same pass
                // already writes field 8 as "0" or empty. Stay time is enabled only in modes 0, 1,
                // 3 and 4; the interval box only in modes 0, 1 and 4.
                if(i == 6)
                {
                    if (CB_CONNECTIONMODE.Real_Value == "0" || CB_CONNECTIONMODE.Real_Value == "1" || CB_CONNECTIONMODE.Real_Value == "3" || CB_CONNECTIONMODE.Real_Value == "4")
                    {
                        NUD_STAYTIME.Enabled = true;
                    }
                    else
                    {
                        NUD_STAYTIME.Enabled = false;
                    }

                    if (CB_CONNECTIONMODE.Real_Value == "0" || CB_CONNECTIONMODE.Real_Value == "1"|| CB_CONNECTIONMODE.Real_Value == "4")
                    {
                        NUD_ConnectionInterval.Enabled = true;
                    }
                    else
                    {
                        NUD_ConnectionInterval.Enabled = false;
                    }

                    if (CB_CONNECTIONMODE.Real_Value == "2" || CB_CONNECTIONMODE.Real_Value == "4"|| CB_CONNECTIONMODE.Real_Value == "10") //ST:1600 225 21522
                    {
                        NUD_HOUR.Enabled = false;
                        NUD_MINUTE.Enabled = false;
                        NUD_HOUR2.Enabled = false;
                        NUD_MINUTE2.Enabled = false;
                        NUD_HOUR3.Enabled = false;
                        NUD_MINUTE3.Enabled = false;
                        SWITCH_CONNECTION.Enabled = false;
                        SWITCH_CONNECTION2.Enabled = false;
                        SWITCH_CONNECTION3.Enabled = false;

                        //restful api逻辑：当设置为：Always Online和Offline Mode时，让三个switch（Hours/Minutes）都是false
                        if (SWITCH_CONNECTION.Checked)
                        {
                            SWITCH_CONNECTION.Checked = false;
                        }
                        if (SWITCH_CONNECTION2.Checked)
                        {
                            SWITCH_CONNECTION2.Checked = false;
                        }
                        if (SWITCH_CONNECTION3.Checked)
                        {
                            SWITCH_CONNECTION3.Checked = false;
                        }
                    }
                    else
                    {
                        // Outside modes 2, 4 and 10 only the switches are re-enabled. Their hour
                        // and minute boxes follow each switch's own change handling.
                        SWITCH_CONNECTION.Enabled = true;
                        SWITCH_CONNECTION2.Enabled = true;
                        SWITCH_CONNECTION3.Enabled = true;
                    }
                }
            }
            if (!string.IsNullOrEmpty(res))
            {
                // Wraps the fields as "AT@BSS=<password>,<fields>FFFF$". The fields already end
                // with a comma, so "FFFF$" follows the last field's comma.
                res = string.Format("AT@{0}={1},{2}FFFF$", Command, StaticPublicHelpers.GetDevicePassword(false), res);
            };
            if (Command_Multi)
            {
                // Keeps exactly one command per server ID: an existing entry is overwritten,
                // otherwise one is added.
                if (Dic_Index_CommandContext.Keys.Contains(CB_SERVERID_BSS.Real_Value))
                {
                    Dic_Index_CommandContext[CB_SERVERID_BSS.Real_Value] = res;
                }
                else
                {
                    Dic_Index_CommandContext.Add(CB_SERVERID_BSS.Real_Value, res);
                }
            }

            // The QSS panel is found by preset. Preset0 and any unlisted value use
            // dic_command_uc_1 keyed by the plain QSS name; Preset1–3 use dic_command_uc_2..4
            // keyed through GetUcPresetKey. Each branch sends the same snapshot of the controls,
            // and nothing is sent if no QSS panel is found.
            if (!string.IsNullOrEmpty(res) && !isOtherForm)
            {
                switch (ucPreset)
                {
                    case OperationPreset.Preset0:
                    default:
                        // The "as QSS" cast yields null for a missing entry or a different panel
                        // type, and the null check then skips the push.
                        var ucQss = UCStaticParams.dic_command_uc_1.Where(w => w.Key == CommandName.QSS.ToString()).Select(s => s.Value).FirstOrDefault() as QSS;
                        if (ucQss != null)
                        {
                            var model = new QSSModel
                            {
                                IP_Address = TB_IPADDR.Text,
                                Port = NUD_SERVERPORT.Value,
                                Transmission_Mode = CB_TRANSMISSIONMODE.Real_Value,
                                Connection_Mode = CB_CONNECTIONMODE.Real_Value,
                                Stay_Time = NUD_STAYTIME.Value,
                                Connection_Time_Switch = SWITCH_CONNECTION.Checked,
                                Connection_Time_Switch2 = SWITCH_CONNECTION2.Checked,
                                Connection_Time_Switch3 = SWITCH_CONNECTION3.Checked,
                                Hour = NUD_HOUR.Value,
                                Minute = NUD_MINUTE.Value,
                                Hour2 = NUD_HOUR2.Value,
                                Minute2 = NUD_MINUTE2.Value,
                                Hour3 = NUD_HOUR3.Value,
                                Minute3 = NUD_MINUTE3.Value,
                                Auto = RB_AUTO.Checked,
                                Fixed_Port_Checked = RB_FIXED.Checked,
                                Fixed_Port = NUD_DEVICEPORT.Value,
                                Connection_Time_Randomness = CB_ConnectionTimeRandomness.Real_Value,
                                Server_Mode= CB_BSS_SERVER_MODE.Real_Value,
                                Connection_Interval = NUD_ConnectionInterval.Value
                            };
                            ucQss.BSSCustomSynchronous(model);
                        }
                        break;
                    case OperationPreset.Preset1:
                        // Preset1 lookup: the key is built by GetUcPresetKey for the QSS command
                        // with OperationPresetType.Add.
                        var ucQss2 = UCStaticParams.dic_command_uc_2.Where(w => w.Key == StaticPublicHelpers.GetUcPresetKey(CommandName.QSS.ToString(), OperationPreset.Preset1, OperationPresetType.Add)).Select(s => s.Value).FirstOrDefault() as QSS;
                        if (ucQss2 != null)
                        {
                            var model = new QSSModel
                            {
                                IP_Address = TB_IPADDR.Text,
                                Port = NUD_SERVERPORT.Value,
                                Transmission_Mode = CB_TRANSMISSIONMODE.Real_Value,
                                Connection_Mode = CB_CONNECTIONMODE.Real_Value,
                                Stay_Time = NUD_STAYTIME.Value,
                                Connection_Time_Switch = SWITCH_CONNECTION.Checked,
                                Connection_Time_Switch2 = SWITCH_CONNECTION2.Checked,
                                Connection_Time_Switch3 = SWITCH_CONNECTION3.Checked,
                                Hour = NUD_HOUR.Value,
                                Minute = NUD_MINUTE.Value,
                                Hour2 = NUD_HOUR2.Value,
                                Minute2 = NUD_MINUTE2.Value,
                                Hour3 = NUD_HOUR3.Value,
                                Minute3 = NUD_MINUTE3.Value,
                                Auto = RB_AUTO.Checked,
                                Fixed_Port_Checked = RB_FIXED.Checked,
                                Fixed_Port = NUD_DEVICEPORT.Value,
                                Connection_Time_Randomness = CB_ConnectionTimeRandomness.Real_Value,
                                Server_Mode = CB_BSS_SERVER_MODE.Real_Value,
                                Connection_Interval = NUD_ConnectionInterval.Value
                            };
                            ucQss2.BSSCustomSynchronous(model);
                        }
                        break;
                    case OperationPreset.Preset2:
                        // Preset2 lookup, built the same way against dic_command_uc_3.
                        var ucQss3 = UCStaticParams.dic_command_uc_3.Where(w => w.Key == StaticPublicHelpers.GetUcPresetKey(CommandName.QSS.ToString(), OperationPreset.Preset2, OperationPresetType.Add)).Select(s => s.Value).FirstOrDefault() as QSS;
                        if (ucQss3 != null)
                        {
                            var model = new QSSModel
                            {
                                IP_Address = TB_IPADDR.Text,
                                Port = NUD_SERVERPORT.Value,
                                Transmission_Mode = CB_TRANSMISSIONMODE.Real_Value,
                                Connection_Mode = CB_CONNECTIONMODE.Real_Value,
                                Stay_Time = NUD_STAYTIME.Value,
                                Connection_Time_Switch = SWITCH_CONNECTION.Checked,
                                Connection_Time_Switch2 = SWITCH_CONNECTION2.Checked,
                                Connection_Time_Switch3 = SWITCH_CONNECTION3.Checked,
                                Hour = NUD_HOUR.Value,
                                Minute = NUD_MINUTE.Value,
                                Hour2 = NUD_HOUR2.Value,
                                Minute2 = NUD_MINUTE2.Value,
                                Hour3 = NUD_HOUR3.Value,
                                Minute3 = NUD_MINUTE3.Value,
                                Auto = RB_AUTO.Checked,
                                Fixed_Port_Checked = RB_FIXED.Checked,
                                Fixed_Port = NUD_DEVICEPORT.Value,
                                Connection_Time_Randomness = CB_ConnectionTimeRandomness.Real_Value,
                                Server_Mode = CB_BSS_SERVER_MODE.Real_Value,
                                Connection_Interval = NUD_ConnectionInterval.Value
                            };
                            ucQss3.BSSCustomSynchronous(model);
                        }
                        break;
                    case OperationPreset.Preset3:
                        // Preset3 lookup, built the same way against dic_command_uc_4.
                        var ucQss4 = UCStaticParams.dic_command_uc_4.Where(w => w.Key == StaticPublicHelpers.GetUcPresetKey(CommandName.QSS.ToString(), OperationPreset.Preset3, OperationPresetType.Add)).Select(s => s.Value).FirstOrDefault() as QSS;
                        if (ucQss4 != null)
                        {
                            var model = new QSSModel
                            {
                                IP_Address = TB_IPADDR.Text,
                                Port = NUD_SERVERPORT.Value,
                                Transmission_Mode = CB_TRANSMISSIONMODE.Real_Value,
                                Connection_Mode = CB_CONNECTIONMODE.Real_Value,
                                Stay_Time = NUD_STAYTIME.Value,
                                Connection_Time_Switch = SWITCH_CONNECTION.Checked,
                                Connection_Time_Switch2 = SWITCH_CONNECTION2.Checked,
                                Connection_Time_Switch3 = SWITCH_CONNECTION3.Checked,
                                Hour = NUD_HOUR.Value,
                                Minute = NUD_MINUTE.Value,
                                Hour2 = NUD_HOUR2.Value,
                                Minute2 = NUD_MINUTE2.Value,
                                Hour3 = NUD_HOUR3.Value,
                                Minute3 = NUD_MINUTE3.Value,
                                Auto = RB_AUTO.Checked,
                                Fixed_Port_Checked = RB_FIXED.Checked,
                                Fixed_Port = NUD_DEVICEPORT.Value,
                                Connection_Time_Randomness = CB_ConnectionTimeRandomness.Real_Value,
                                Server_Mode = CB_BSS_SERVER_MODE.Real_Value,
                                Connection_Interval = NUD_ConnectionInterval.Value
                            };
                            ucQss4.BSSCustomSynchronous(model);
                        }
                        break;
                }
            }

            return res;
        }

        /// <summary>
        /// A reply may hold several records separated by '+', one per server ID. Each record is
        /// comma-split, its server ID (column 6 + IndexAdd) is selected, and its columns are
        /// written into the controls. Column i maps to field i − (StartIndexParseCommand − 1), so
        /// the first parsed column is field 1. The previously selected ID is restored afterwards,
        /// and false is returned if any field fails.
        /// </summary>
        public override bool ParseCommand(string str)
        {
            bool res = true;
            try
            {
                string[] strs = str.Split('+');
                int listIdx = 0;
                string curSelServerID = CB_SERVERID_BSS.Real_Value;

                if (strs.Count() > 0)
                {
                    int i = 0;
                    int idx = 0;
                    try
                    {
                        foreach (var strx in strs)
                        {
                            // listIdx counts every record, blank ones too, so the error log can
                            // point at the record that failed.
                            listIdx++;
                            if (string.IsNullOrWhiteSpace(strx))
                            { continue; }

                            string[] strsValue = strx.Split(',');
                            // Selecting the record's own server ID first means its values are
                            // applied while that ID is current.
                            CB_SERVERID_BSS.Real_Value = strsValue[6 + PublicParams.IndexAdd];
                            i = PublicParams.StartIndexParseCommand;
                            // The loop stops short of the trailing columns counted by
                            // GetStartIndexParseCommandLength; idx keeps the last column reached
                            // for the error log.
                            for (; i < strsValue.Length - CommandUC.Comm.StaticPublicHelpers.GetStartIndexParseCommandLength(str); i++)
                            {
                                idx = i;
                                if (i - (PublicParams.StartIndexParseCommand - 1) == 4)
                                {
                                    if (strsValue[i].Contains("|"))
                                    {
                                        // "30059|5000" sets server port 30059, device port 5000
                                        // and the fixed option. A plain "30059" sets only the
                                        // server port and selects Auto.
                                        NUD_SERVERPORT.Value = decimal.Parse(strsValue[i].Substring(0, strsValue[i].IndexOf("|")));
                                        NUD_DEVICEPORT.Value = decimal.Parse(strsValue[i].Substring(strsValue[i].IndexOf("|") + 1));
                                        RB_FIXED.Checked = true;
                                    }
                                    else
                                    {
                                        NUD_SERVERPORT.Value = decimal.Parse(strsValue[i]);
                                        RB_AUTO.Checked = true;
                                    }
                                }
                                else if (i - (PublicParams.StartIndexParseCommand - 1) == 8)
                                {
                                    // Field 8 is read when it has text, or when isConnectionTime
                                    // is true. "0" turns all three switches off. Otherwise all
                                    // three are turned on and then cut back to match the number of
                                    // '|'-separated times.
                                    if (string.IsNullOrWhiteSpace(strsValue[i]) == false || isConnectionTime)
                                    {
                                        if (strsValue[i].Equals("0"))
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

                                            string[] tims = strsValue[i].Split('|');
                                            if (tims.Length == 1)
                                            {
                                                // A single time is left-padded to two digits. "5"
                                                // becomes "05", giving hour 5 and minute 0, because
                                                // only a value longer than two characters has
                                                // minutes. "0830" gives 08:30. The second and third
                                                // rows are zeroed and switched off.
                                                NUD_HOUR.Value = decimal.Parse(tims[0].PadLeft(2, '0').Substring(0, 2));
                                                if (tims[0].Length > 2)
                                                {
                                                    NUD_MINUTE.Value = decimal.Parse(tims[0].Substring(2));
                                                }
                                                else
                                                {
                                                    NUD_MINUTE.Value = 0;
                                                }
                                                NUD_HOUR2.Value = 0;
                                                NUD_MINUTE2.Value = 0;
                                                NUD_HOUR3.Value = 0;
                                                NUD_MINUTE3.Value = 0;
                                                SWITCH_CONNECTION2.Checked = false;
                                                SWITCH_CONNECTION3.Checked = false;
                                            }
                                            else if (tims.Length == 2)
                                            {
                                                // Two times, for example "0200|1305", fill rows 1
                                                // and 2 (02:00 and 13:05); row 3 is zeroed and its
                                                // switch turned off.
                                                NUD_HOUR.Value = decimal.Parse(tims[0].Substring(0, 2));
                                                NUD_MINUTE.Value = decimal.Parse(tims[0].Substring(2));

                                                NUD_HOUR2.Value = decimal.Parse(tims[1].Substring(0, 2));
                                                NUD_MINUTE2.Value = decimal.Parse(tims[1].Substring(2));
                                                NUD_HOUR3.Value = 0;
                                                NUD_MINUTE3.Value = 0;
                                                SWITCH_CONNECTION2.Checked = true;
                                                SWITCH_CONNECTION3.Checked = false;
                                            }
                                            else if (tims.Length == 3)
                                            {
                                                // Three times fill all rows and leave all three
                                                // switches on.
                                                NUD_HOUR.Value = decimal.Parse(tims[0].Substring(0, 2));
                                                NUD_MINUTE.Value = decimal.Parse(tims[0].Substring(2));

                                                NUD_HOUR2.Value = decimal.Parse(tims[1].Substring(0, 2));
                                                NUD_MINUTE2.Value = decimal.Parse(tims[1].Substring(2));

                                                NUD_HOUR3.Value = decimal.Parse(tims[2].Substring(0, 2));
                                                NUD_MINUTE3.Value = decimal.Parse(tims[2].Substring(2));
                                                SWITCH_CONNECTION3.Checked = true;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    //ST:1430 9 118 此结构不接收划词 S
                                    if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strsValue[i]))
                                    {
                                        // A field that fails to parse marks the whole result
                                        // false, but the remaining fields and records are still
                                        // applied.
                                        res = false;
                                    }
                                    //ST:1430 9 118 此结构不接收划词 E  
                                }
                            }
                            // Server mode is read from the fixed column 16, not through the offset
                            // arithmetic above.
                            CB_BSS_SERVER_MODE.Real_Value = strsValue[16];

                            #region 新增
                            // Column 17 (connection interval) is read only in the 11-field layout
                            // and only when it passes the numeric check. Any failure here is
                            // ignored, so a short or malformed record leaves the interval
                            // unchanged.
                            try
                            {
                                if (isShowP11)
                                {
                                    string value = strsValue[17];
                                    if (SharedClass.Helpers.SharedPublicHelper.IsDoubleValidation(value))
                                        NUD_ConnectionInterval.Value = decimal.Parse(value);
                                }
                            }
                            catch (Exception)
                            {
                            }
                            #endregion
                        }
                        // Puts back the server ID that was selected before parsing, so loading
                        // several records does not change the visible selection.
                        CB_SERVERID_BSS.Real_Value = curSelServerID;
                    }
                    catch (Exception ex)
                    {
                        // The inner handler logs the record and column position. The outer one
                        // below catches failures before the record loop and logs only the input.
                        res = false;
                        PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】【List Idx:{1}】【Idx:{2}】Error Reason: ", str, listIdx, idx) + ex.ToString(), "MT");
                    }
                }
            }
            catch (Exception ex)
            {
                res = false;
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + ex.ToString(), "MT");
            }

            return res;
        }

        /// <summary>
        /// Panel-specific defaults (02:00, device port at its minimum, Auto) are set before the base reset runs.
        /// </summary>
        public override void Refresh_Params()
        {
            NUD_HOUR.Value = 2;
            NUD_MINUTE.Value = 0;
            NUD_DEVICEPORT.Value = NUD_DEVICEPORT.Minimum;
            RB_AUTO.Checked = true;
            base.Refresh_Params();
        }

        /// <summary>
        /// Reports every state as valid; no cross-field check is done in this panel.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        /// <summary>
        /// Fills the controls from a BSSModel sent by another panel. The radio buttons and device
        /// port fire TC_TextChanged, which reruns GetCommandContext; isOtherForm stops those runs
        /// from sending values back to QSS.
        /// </summary>
        public void CustomSynchronous(BSSModel model)
        {
            isOtherForm = true;//不需要做参数同步到webapi

            CB_SERVERID_BSS.Real_Value = model.Server_ID;
            CB_TRANSMISSIONMODE.Real_Value = model.Transmission_Mode;
            TB_IPADDR.Text = model.IP_Address;
            CB_CONNECTIONMODE.Real_Value = model.Connection_Mode;
            NUD_SERVERPORT.Value = model.Server_Port;
            NUD_STAYTIME.Value = model.Stay_Time;
            SWITCH_CONNECTION.Checked = model.Connection_Time_Switch;
            SWITCH_CONNECTION2.Checked = model.Connection_Time_Switch2;
            SWITCH_CONNECTION3.Checked = model.Connection_Time_Switch3;
            NUD_HOUR.Value = model.Hour;
            NUD_MINUTE.Value = model.Minute;
            NUD_HOUR2.Value = model.Hour2;
            NUD_MINUTE2.Value = model.Minute2;
            NUD_HOUR3.Value = model.Hour3;
            NUD_MINUTE3.Value = model.Minute3;

            RB_AUTO.Checked = model.Auto;
            RB_FIXED.Checked = model.Fixed_Port_Checked;
            // A fixed port of 0 is raised to the control's Minimum (1024 on "8101" devices, 1
            // otherwise), since the value cannot be set below Minimum. The passed model is changed
            // as well.
            if (model.Fixed_Port == 0 && NUD_DEVICEPORT.Minimum > 0)
            {
                model.Fixed_Port = NUD_DEVICEPORT.Minimum;
            }
            NUD_DEVICEPORT.Value = model.Fixed_Port;
            // Cleared only after every assignment, so handlers fired by any of the assignments
            // above still see the flag set.
            isOtherForm = false;
        }

        /// <summary>
        /// Owns the designer-created components that take this container, and is released in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout. It also sets the command name "BSS" and the query string, along with
        /// the numeric ranges: server port 1–65535 (default 30059), device port 1–65535 (disabled),
        /// stay time up to 3600 (default 10), hours up to 23, minutes up to 59, interval up to
        /// 4200.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.TB_IPADDR = new TB(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.CB_CONNECTIONMODE = new CB(this.components);
            this.CB_SERVERID_BSS = new CB(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.NUD_SERVERPORT = new NUD(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.RB_FIXED = new System.Windows.Forms.RadioButton();
            this.RB_AUTO = new System.Windows.Forms.RadioButton();
            this.NUD_DEVICEPORT = new NUD(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.CB_TRANSMISSIONMODE = new CB(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.SWITCH_CONNECTION = new SWITCH();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.NUD_STAYTIME = new NUD(this.components);
            this.NUD_HOUR = new NUD(this.components);
            this.NUD_MINUTE = new NUD(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.NUD_HOUR2 = new NUD(this.components);
            this.NUD_MINUTE2 = new NUD(this.components);
            this.NUD_HOUR3 = new NUD(this.components);
            this.NUD_MINUTE3 = new NUD(this.components);
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.SWITCH_CONNECTION2 = new SWITCH();
            this.SWITCH_CONNECTION3 = new SWITCH();
            this.label16 = new System.Windows.Forms.Label();
            this.CB_BSS_SERVER_MODE = new CB(this.components);
            this.label17 = new System.Windows.Forms.Label();
            this.CB_ConnectionTimeRandomness = new CB(this.components);
            this.label18 = new System.Windows.Forms.Label();
            this.NUD_ConnectionInterval = new NUD(this.components);
            this.flowLayoutPanel_BSS = new System.Windows.Forms.FlowLayoutPanel();
            this.flp_panel_1 = new System.Windows.Forms.Panel();
            this.flp_panel_2 = new System.Windows.Forms.Panel();
            this.flp_panel_3 = new System.Windows.Forms.Panel();
            this.flp_panel_4 = new System.Windows.Forms.Panel();
            this.flp_panel_5 = new System.Windows.Forms.Panel();
            this.flp_panel_6 = new System.Windows.Forms.Panel();
            this.flp_panel_7 = new System.Windows.Forms.Panel();
            this.flp_panel_8 = new System.Windows.Forms.Panel();
            this.flp_panel_9 = new System.Windows.Forms.Panel();
            this.flp_panel_10 = new System.Windows.Forms.Panel();
            this.flp_panel_11 = new System.Windows.Forms.Panel();
            this.PANEL_CENTER.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SERVERPORT)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DEVICEPORT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_STAYTIME)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MINUTE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MINUTE2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MINUTE3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ConnectionInterval)).BeginInit();
            this.flowLayoutPanel_BSS.SuspendLayout();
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
            this.SuspendLayout();
            // 
            // LB_COMMAND
            // 
            this.LB_COMMAND.Size = new System.Drawing.Size(35, 22);
            this.LB_COMMAND.Text = "BSS";
            // 
            // LB_DESCRIPTION
            // 
            this.LB_DESCRIPTION.Location = new System.Drawing.Point(29, 10);
            this.LB_DESCRIPTION.Size = new System.Drawing.Size(674, 16);
            this.LB_DESCRIPTION.Text = "Backend Server Settings. Configure the IP address (or domain name) and port of the backend server, etc.";
            // 
            // PANEL_CENTER
            // 
            this.PANEL_CENTER.Controls.Add(this.flowLayoutPanel_BSS);
            this.PANEL_CENTER.Size = new System.Drawing.Size(790, 379);
            this.PANEL_CENTER.Controls.SetChildIndex(this.LB_DESCRIPTION, 0);
            this.PANEL_CENTER.Controls.SetChildIndex(this.flowLayoutPanel_BSS, 0);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label4.Location = new System.Drawing.Point(119, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 22);
            this.label4.TabIndex = 2;
            this.label4.Text = "Server ID";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label3.Location = new System.Drawing.Point(3, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(185, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "IP Address/Domain Name";
            // 
            // TB_IPADDR
            // 
            this.TB_IPADDR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TB_IPADDR.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.TB_IPADDR.IsBanComma = true;
            this.TB_IPADDR.IsDataIDs = false;
            this.TB_IPADDR.Location = new System.Drawing.Point(195, 7);
            this.TB_IPADDR.MaxLength = 128;
            this.TB_IPADDR.Name = "TB_IPADDR";
            this.TB_IPADDR.Range_Format = "";
            this.TB_IPADDR.Size = new System.Drawing.Size(187, 28);
            this.TB_IPADDR.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label6.Location = new System.Drawing.Point(60, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(129, 22);
            this.label6.TabIndex = 2;
            this.label6.Text = "Connection Mode";
            // 
            // CB_CONNECTIONMODE
            // 
            this.CB_CONNECTIONMODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_CONNECTIONMODE.FormattingEnabled = true;
            this.CB_CONNECTIONMODE.Items.AddRange(new object[] {
            "0-Automatic",
            "1-Online on demand",
            "2-Always online",
            "3-Online at fixed daily times",
            "4-Online at fixed interval",
            "10-Offline mode"});
            this.CB_CONNECTIONMODE.Location = new System.Drawing.Point(195, 5);
            this.CB_CONNECTIONMODE.Name = "CB_CONNECTIONMODE";
            this.CB_CONNECTIONMODE.Real_Value = "0";
            this.CB_CONNECTIONMODE.Size = new System.Drawing.Size(187, 30);
            this.CB_CONNECTIONMODE.TabIndex = 4;
            // 
            // CB_SERVERID_BSS
            // 
            this.CB_SERVERID_BSS.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_SERVERID_BSS.FormattingEnabled = true;
            this.CB_SERVERID_BSS.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.CB_SERVERID_BSS.Location = new System.Drawing.Point(195, 5);
            this.CB_SERVERID_BSS.Name = "CB_SERVERID_BSS";
            this.CB_SERVERID_BSS.Real_Value = "0";
            this.CB_SERVERID_BSS.Size = new System.Drawing.Size(187, 30);
            this.CB_SERVERID_BSS.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label1.Location = new System.Drawing.Point(102, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 22);
            this.label1.TabIndex = 2;
            this.label1.Text = "Server Port";
            // 
            // NUD_SERVERPORT
            // 
            this.NUD_SERVERPORT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_SERVERPORT.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_SERVERPORT.Invalid_Range = "";
            this.NUD_SERVERPORT.Location = new System.Drawing.Point(195, 7);
            this.NUD_SERVERPORT.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.NUD_SERVERPORT.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_SERVERPORT.Name = "NUD_SERVERPORT";
            this.NUD_SERVERPORT.Size = new System.Drawing.Size(187, 28);
            this.NUD_SERVERPORT.TabIndex = 5;
            this.NUD_SERVERPORT.Value = new decimal(new int[] {
            30059,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label2.Location = new System.Drawing.Point(39, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 22);
            this.label2.TabIndex = 2;
            this.label2.Text = "Device Local Port";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.RB_FIXED);
            this.panel1.Controls.Add(this.RB_AUTO);
            this.panel1.Controls.Add(this.NUD_DEVICEPORT);
            this.panel1.Location = new System.Drawing.Point(171, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(213, 30);
            this.panel1.TabIndex = 7;
            // 
            // RB_FIXED
            // 
            this.RB_FIXED.AutoSize = true;
            this.RB_FIXED.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.RB_FIXED.Location = new System.Drawing.Point(62, 2);
            this.RB_FIXED.Name = "RB_FIXED";
            this.RB_FIXED.Size = new System.Drawing.Size(95, 26);
            this.RB_FIXED.TabIndex = 8;
            this.RB_FIXED.Text = "Local Port";
            this.RB_FIXED.UseVisualStyleBackColor = true;
            // 
            // RB_AUTO
            // 
            this.RB_AUTO.AutoSize = true;
            this.RB_AUTO.Checked = true;
            this.RB_AUTO.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.RB_AUTO.Location = new System.Drawing.Point(4, 2);
            this.RB_AUTO.Name = "RB_AUTO";
            this.RB_AUTO.Size = new System.Drawing.Size(60, 26);
            this.RB_AUTO.TabIndex = 9;
            this.RB_AUTO.TabStop = true;
            this.RB_AUTO.Text = "Auto";
            this.RB_AUTO.UseVisualStyleBackColor = true;
            // 
            // NUD_DEVICEPORT
            // 
            this.NUD_DEVICEPORT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_DEVICEPORT.Enabled = false;
            this.NUD_DEVICEPORT.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_DEVICEPORT.Invalid_Range = "";
            this.NUD_DEVICEPORT.Location = new System.Drawing.Point(157, 1);
            this.NUD_DEVICEPORT.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.NUD_DEVICEPORT.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUD_DEVICEPORT.Name = "NUD_DEVICEPORT";
            this.NUD_DEVICEPORT.Size = new System.Drawing.Size(53, 28);
            this.NUD_DEVICEPORT.TabIndex = 7;
            this.NUD_DEVICEPORT.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label7.Location = new System.Drawing.Point(49, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(140, 22);
            this.label7.TabIndex = 2;
            this.label7.Text = "Transmission Mode";
            // 
            // CB_TRANSMISSIONMODE
            // 
            this.CB_TRANSMISSIONMODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_TRANSMISSIONMODE.FormattingEnabled = true;
            this.CB_TRANSMISSIONMODE.Items.AddRange(new object[] {
            "0-TCP/IP",
            "1-UDP/IP"});
            this.CB_TRANSMISSIONMODE.Location = new System.Drawing.Point(195, 5);
            this.CB_TRANSMISSIONMODE.Name = "CB_TRANSMISSIONMODE";
            this.CB_TRANSMISSIONMODE.Real_Value = "0";
            this.CB_TRANSMISSIONMODE.Size = new System.Drawing.Size(187, 30);
            this.CB_TRANSMISSIONMODE.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label5.Location = new System.Drawing.Point(61, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(123, 22);
            this.label5.TabIndex = 2;
            this.label5.Text = "Connection Time";
            // 
            // SWITCH_CONNECTION
            // 
            this.SWITCH_CONNECTION.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SWITCH_CONNECTION.Checked = false;
            this.SWITCH_CONNECTION.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SWITCH_CONNECTION.Location = new System.Drawing.Point(193, 14);
            this.SWITCH_CONNECTION.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SWITCH_CONNECTION.Name = "SWITCH_CONNECTION";
            this.SWITCH_CONNECTION.Size = new System.Drawing.Size(22, 16);
            this.SWITCH_CONNECTION.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label8.Location = new System.Drawing.Point(277, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(19, 22);
            this.label8.TabIndex = 2;
            this.label8.Text = "h";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label9.Location = new System.Drawing.Point(355, 13);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 22);
            this.label9.TabIndex = 2;
            this.label9.Text = "m";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label10.Location = new System.Drawing.Point(114, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(75, 22);
            this.label10.TabIndex = 2;
            this.label10.Text = "Stay Time";
            // 
            // NUD_STAYTIME
            // 
            this.NUD_STAYTIME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_STAYTIME.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_STAYTIME.Invalid_Range = "";
            this.NUD_STAYTIME.Location = new System.Drawing.Point(195, 5);
            this.NUD_STAYTIME.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.NUD_STAYTIME.Name = "NUD_STAYTIME";
            this.NUD_STAYTIME.Size = new System.Drawing.Size(119, 28);
            this.NUD_STAYTIME.TabIndex = 5;
            this.NUD_STAYTIME.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // NUD_HOUR
            // 
            this.NUD_HOUR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_HOUR.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_HOUR.Invalid_Range = "";
            this.NUD_HOUR.Location = new System.Drawing.Point(221, 9);
            this.NUD_HOUR.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.NUD_HOUR.Name = "NUD_HOUR";
            this.NUD_HOUR.Size = new System.Drawing.Size(50, 28);
            this.NUD_HOUR.TabIndex = 5;
            this.NUD_HOUR.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // NUD_MINUTE
            // 
            this.NUD_MINUTE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_MINUTE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_MINUTE.Invalid_Range = "";
            this.NUD_MINUTE.Location = new System.Drawing.Point(299, 9);
            this.NUD_MINUTE.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NUD_MINUTE.Name = "NUD_MINUTE";
            this.NUD_MINUTE.Size = new System.Drawing.Size(50, 28);
            this.NUD_MINUTE.TabIndex = 5;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label11.Location = new System.Drawing.Point(318, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 22);
            this.label11.TabIndex = 9;
            this.label11.Text = "seconds";
            // 
            // NUD_HOUR2
            // 
            this.NUD_HOUR2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_HOUR2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_HOUR2.Invalid_Range = "";
            this.NUD_HOUR2.Location = new System.Drawing.Point(221, 52);
            this.NUD_HOUR2.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.NUD_HOUR2.Name = "NUD_HOUR2";
            this.NUD_HOUR2.Size = new System.Drawing.Size(50, 28);
            this.NUD_HOUR2.TabIndex = 10;
            // 
            // NUD_MINUTE2
            // 
            this.NUD_MINUTE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_MINUTE2.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_MINUTE2.Invalid_Range = "";
            this.NUD_MINUTE2.Location = new System.Drawing.Point(300, 52);
            this.NUD_MINUTE2.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NUD_MINUTE2.Name = "NUD_MINUTE2";
            this.NUD_MINUTE2.Size = new System.Drawing.Size(49, 28);
            this.NUD_MINUTE2.TabIndex = 11;
            // 
            // NUD_HOUR3
            // 
            this.NUD_HOUR3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_HOUR3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_HOUR3.Invalid_Range = "";
            this.NUD_HOUR3.Location = new System.Drawing.Point(221, 93);
            this.NUD_HOUR3.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.NUD_HOUR3.Name = "NUD_HOUR3";
            this.NUD_HOUR3.Size = new System.Drawing.Size(50, 28);
            this.NUD_HOUR3.TabIndex = 12;
            // 
            // NUD_MINUTE3
            // 
            this.NUD_MINUTE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_MINUTE3.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.NUD_MINUTE3.Invalid_Range = "";
            this.NUD_MINUTE3.Location = new System.Drawing.Point(300, 93);
            this.NUD_MINUTE3.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.NUD_MINUTE3.Name = "NUD_MINUTE3";
            this.NUD_MINUTE3.Size = new System.Drawing.Size(49, 28);
            this.NUD_MINUTE3.TabIndex = 13;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label12.Location = new System.Drawing.Point(278, 57);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(19, 22);
            this.label12.TabIndex = 14;
            this.label12.Text = "h";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label13.Location = new System.Drawing.Point(278, 96);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(19, 22);
            this.label13.TabIndex = 15;
            this.label13.Text = "h";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label14.Location = new System.Drawing.Point(356, 57);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(23, 22);
            this.label14.TabIndex = 16;
            this.label14.Text = "m";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label15.Location = new System.Drawing.Point(357, 97);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(23, 22);
            this.label15.TabIndex = 17;
            this.label15.Text = "m";
            // 
            // SWITCH_CONNECTION2
            // 
            this.SWITCH_CONNECTION2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SWITCH_CONNECTION2.Checked = false;
            this.SWITCH_CONNECTION2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SWITCH_CONNECTION2.Location = new System.Drawing.Point(193, 58);
            this.SWITCH_CONNECTION2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SWITCH_CONNECTION2.Name = "SWITCH_CONNECTION2";
            this.SWITCH_CONNECTION2.Size = new System.Drawing.Size(22, 16);
            this.SWITCH_CONNECTION2.TabIndex = 18;
            // 
            // SWITCH_CONNECTION3
            // 
            this.SWITCH_CONNECTION3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SWITCH_CONNECTION3.Checked = false;
            this.SWITCH_CONNECTION3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SWITCH_CONNECTION3.Location = new System.Drawing.Point(193, 97);
            this.SWITCH_CONNECTION3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.SWITCH_CONNECTION3.Name = "SWITCH_CONNECTION3";
            this.SWITCH_CONNECTION3.Size = new System.Drawing.Size(22, 16);
            this.SWITCH_CONNECTION3.TabIndex = 19;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.label16.Location = new System.Drawing.Point(95, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(93, 22);
            this.label16.TabIndex = 20;
            this.label16.Text = "Server Mode";
            // 
            // CB_BSS_SERVER_MODE
            // 
            this.CB_BSS_SERVER_MODE.DropDownWidth = 121;
            this.CB_BSS_SERVER_MODE.Font = new System.Drawing.Font("Alibaba Sans", 10.13F);
            this.CB_BSS_SERVER_MODE.FormattingEnabled = true;
            this.CB_BSS_SERVER_MODE.Items.AddRange(new object[] {
            "0-Data and Management Server",
            "1-Data Server",
            "2-Management Server"});
            this.CB_BSS_SERVER_MODE.Location = new System.Drawing.Point(195, 5);
            this.CB_BSS_SERVER_MODE.Name = "CB_BSS_SERVER_MODE";
            this.CB_BSS_SERVER_MODE.Real_Value = "0";
            this.CB_BSS_SERVER_MODE.Size = new System.Drawing.Size(187, 30);
            this.CB_BSS_SERVER_MODE.TabIndex = 21;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(5, 9);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(216, 22);
            this.label17.TabIndex = 22;
            this.label17.Text = "Connection Time Randomness";
            // 
            // CB_ConnectionTimeRandomness
            // 
            this.CB_ConnectionTimeRandomness.DropDownWidth = 121;
            this.CB_ConnectionTimeRandomness.FormattingEnabled = true;
            this.CB_ConnectionTimeRandomness.Items.AddRange(new object[] {
            "0-Disable",
            "1-Enable"});
            this.CB_ConnectionTimeRandomness.Location = new System.Drawing.Point(227, 4);
            this.CB_ConnectionTimeRandomness.Name = "CB_ConnectionTimeRandomness";
            this.CB_ConnectionTimeRandomness.Real_Value = "0";
            this.CB_ConnectionTimeRandomness.Size = new System.Drawing.Size(155, 30);
            this.CB_ConnectionTimeRandomness.TabIndex = 23;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(47, 8);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(142, 22);
            this.label18.TabIndex = 24;
            this.label18.Text = "Connection Interval";
            // 
            // NUD_ConnectionInterval
            // 
            this.NUD_ConnectionInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NUD_ConnectionInterval.Invalid_Range = "";
            this.NUD_ConnectionInterval.Location = new System.Drawing.Point(195, 6);
            this.NUD_ConnectionInterval.Maximum = new decimal(new int[] {
            4200,
            0,
            0,
            0});
            this.NUD_ConnectionInterval.Name = "NUD_ConnectionInterval";
            this.NUD_ConnectionInterval.Size = new System.Drawing.Size(187, 28);
            this.NUD_ConnectionInterval.TabIndex = 25;
            // 
            // flowLayoutPanel_BSS
            // 
            this.flowLayoutPanel_BSS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_BSS.Controls.Add(this.flp_panel_1);
            this.flowLayoutPanel_BSS.Controls.Add(this.flp_panel_2);
            this.flowLayoutPanel_BSS.Controls.Add(this.flp_panel_3);
            this.flowLayoutPanel_BSS.Controls.Add(this.flp_panel_4);
            this.flowLayoutPanel_BSS.Controls.Add(this.flp_panel_5);
            this.flowLayoutPanel_BSS.Controls.Add(this.flp_panel_6);
            this.flowLayoutPanel_BSS.Controls.Add(this.flp_panel_7);
            this.flowLayoutPanel_BSS.Controls.Add(this.flp_panel_8);
            this.flowLayoutPanel_BSS.Controls.Add(this.flp_panel_9);
            this.flowLayoutPanel_BSS.Controls.Add(this.flp_panel_10);
            this.flowLayoutPanel_BSS.Controls.Add(this.flp_panel_11);
            this.flowLayoutPanel_BSS.Location = new System.Drawing.Point(3, 32);
            this.flowLayoutPanel_BSS.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel_BSS.Name = "flowLayoutPanel_BSS";
            this.flowLayoutPanel_BSS.Size = new System.Drawing.Size(780, 338);
            this.flowLayoutPanel_BSS.TabIndex = 26;
            // 
            // flp_panel_1
            // 
            this.flp_panel_1.Controls.Add(this.label4);
            this.flp_panel_1.Controls.Add(this.CB_SERVERID_BSS);
            this.flp_panel_1.Location = new System.Drawing.Point(0, 0);
            this.flp_panel_1.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_1.Name = "flp_panel_1";
            this.flp_panel_1.Size = new System.Drawing.Size(388, 40);
            this.flp_panel_1.TabIndex = 0;
            // 
            // flp_panel_2
            // 
            this.flp_panel_2.Controls.Add(this.label7);
            this.flp_panel_2.Controls.Add(this.CB_TRANSMISSIONMODE);
            this.flp_panel_2.Location = new System.Drawing.Point(388, 0);
            this.flp_panel_2.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_2.Name = "flp_panel_2";
            this.flp_panel_2.Size = new System.Drawing.Size(388, 40);
            this.flp_panel_2.TabIndex = 1;
            // 
            // flp_panel_3
            // 
            this.flp_panel_3.Controls.Add(this.label3);
            this.flp_panel_3.Controls.Add(this.TB_IPADDR);
            this.flp_panel_3.Location = new System.Drawing.Point(0, 40);
            this.flp_panel_3.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_3.Name = "flp_panel_3";
            this.flp_panel_3.Size = new System.Drawing.Size(388, 40);
            this.flp_panel_3.TabIndex = 2;
            // 
            // flp_panel_4
            // 
            this.flp_panel_4.Controls.Add(this.label6);
            this.flp_panel_4.Controls.Add(this.CB_CONNECTIONMODE);
            this.flp_panel_4.Location = new System.Drawing.Point(388, 40);
            this.flp_panel_4.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_4.Name = "flp_panel_4";
            this.flp_panel_4.Size = new System.Drawing.Size(388, 40);
            this.flp_panel_4.TabIndex = 3;
            // 
            // flp_panel_5
            // 
            this.flp_panel_5.Controls.Add(this.NUD_SERVERPORT);
            this.flp_panel_5.Controls.Add(this.label1);
            this.flp_panel_5.Location = new System.Drawing.Point(0, 80);
            this.flp_panel_5.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_5.Name = "flp_panel_5";
            this.flp_panel_5.Size = new System.Drawing.Size(388, 40);
            this.flp_panel_5.TabIndex = 4;
            // 
            // flp_panel_6
            // 
            this.flp_panel_6.Controls.Add(this.label2);
            this.flp_panel_6.Controls.Add(this.panel1);
            this.flp_panel_6.Location = new System.Drawing.Point(388, 80);
            this.flp_panel_6.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_6.Name = "flp_panel_6";
            this.flp_panel_6.Size = new System.Drawing.Size(388, 40);
            this.flp_panel_6.TabIndex = 5;
            // 
            // flp_panel_7
            // 
            this.flp_panel_7.Controls.Add(this.label17);
            this.flp_panel_7.Controls.Add(this.CB_ConnectionTimeRandomness);
            this.flp_panel_7.Location = new System.Drawing.Point(0, 120);
            this.flp_panel_7.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_7.Name = "flp_panel_7";
            this.flp_panel_7.Size = new System.Drawing.Size(388, 40);
            this.flp_panel_7.TabIndex = 7;
            // 
            // flp_panel_8
            // 
            this.flp_panel_8.Controls.Add(this.label10);
            this.flp_panel_8.Controls.Add(this.NUD_STAYTIME);
            this.flp_panel_8.Controls.Add(this.label11);
            this.flp_panel_8.Location = new System.Drawing.Point(388, 120);
            this.flp_panel_8.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_8.Name = "flp_panel_8";
            this.flp_panel_8.Size = new System.Drawing.Size(388, 40);
            this.flp_panel_8.TabIndex = 8;
            // 
            // flp_panel_9
            // 
            this.flp_panel_9.Controls.Add(this.label16);
            this.flp_panel_9.Controls.Add(this.CB_BSS_SERVER_MODE);
            this.flp_panel_9.Location = new System.Drawing.Point(0, 160);
            this.flp_panel_9.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_9.Name = "flp_panel_9";
            this.flp_panel_9.Size = new System.Drawing.Size(388, 40);
            this.flp_panel_9.TabIndex = 9;
            // 
            // flp_panel_10
            // 
            this.flp_panel_10.Controls.Add(this.label18);
            this.flp_panel_10.Controls.Add(this.NUD_ConnectionInterval);
            this.flp_panel_10.Location = new System.Drawing.Point(388, 160);
            this.flp_panel_10.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_10.Name = "flp_panel_10";
            this.flp_panel_10.Size = new System.Drawing.Size(388, 40);
            this.flp_panel_10.TabIndex = 10;
            // 
            // flp_panel_11
            // 
            this.flp_panel_11.Controls.Add(this.label5);
            this.flp_panel_11.Controls.Add(this.label8);
            this.flp_panel_11.Controls.Add(this.label9);
            this.flp_panel_11.Controls.Add(this.NUD_HOUR);
            this.flp_panel_11.Controls.Add(this.NUD_MINUTE);
            this.flp_panel_11.Controls.Add(this.SWITCH_CONNECTION);
            this.flp_panel_11.Controls.Add(this.NUD_HOUR2);
            this.flp_panel_11.Controls.Add(this.SWITCH_CONNECTION3);
            this.flp_panel_11.Controls.Add(this.NUD_MINUTE2);
            this.flp_panel_11.Controls.Add(this.SWITCH_CONNECTION2);
            this.flp_panel_11.Controls.Add(this.NUD_HOUR3);
            this.flp_panel_11.Controls.Add(this.label15);
            this.flp_panel_11.Controls.Add(this.NUD_MINUTE3);
            this.flp_panel_11.Controls.Add(this.label14);
            this.flp_panel_11.Controls.Add(this.label12);
            this.flp_panel_11.Controls.Add(this.label13);
            this.flp_panel_11.Location = new System.Drawing.Point(0, 200);
            this.flp_panel_11.Margin = new System.Windows.Forms.Padding(0);
            this.flp_panel_11.Name = "flp_panel_11";
            this.flp_panel_11.Size = new System.Drawing.Size(776, 130);
            this.flp_panel_11.TabIndex = 6;
            // 
            // BSS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Command = "BSS";
            this.Command_Descritpion = "Backend Server Settings";
            this.Command_Query = "AT@BSS?\\password\\,,FFFF$";
            this.Font = new System.Drawing.Font("Alibaba Sans", 9F);
            this.Name = "BSS";
            this.Size = new System.Drawing.Size(790, 469);
            this.Size_1050 = new System.Drawing.Size(790, 469);
            this.Size_1440 = new System.Drawing.Size(790, 600);
            this.Size_1920 = new System.Drawing.Size(790, 620);
            this.PANEL_CENTER.ResumeLayout(false);
            this.PANEL_CENTER.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_SERVERPORT)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_DEVICEPORT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_STAYTIME)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MINUTE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MINUTE2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_HOUR3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_MINUTE3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_ConnectionInterval)).EndInit();
            this.flowLayoutPanel_BSS.ResumeLayout(false);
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
            this.ResumeLayout(false);
        }

        #endregion

        private CB CB_CONNECTIONMODE;
        private TB TB_IPADDR;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Its Real_Value is the key for Dic_Index_CommandContext; selecting a different ID swaps
        /// the stored command in and out of the controls.
        /// </summary>
        private CB CB_SERVERID_BSS;
        private NUD NUD_SERVERPORT;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton RB_FIXED;
        private System.Windows.Forms.RadioButton RB_AUTO;
        /// <summary>
        /// Enabled only while RB_FIXED is checked, and its range is raised for "8101" devices by
        /// GetUIReference.
        /// </summary>
        private NUD NUD_DEVICEPORT;
        private CB CB_TRANSMISSIONMODE;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// First of three time switches; their checked states, in order, decide which HHmm parts go
        /// into field 8.
        /// </summary>
        private SWITCH SWITCH_CONNECTION;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private NUD NUD_STAYTIME;
        private System.Windows.Forms.Label label10;
        private NUD NUD_MINUTE;
        private NUD NUD_HOUR;
        private System.Windows.Forms.Label label11;
        private NUD NUD_MINUTE3;
        private NUD NUD_HOUR3;
        private NUD NUD_MINUTE2;
        private NUD NUD_HOUR2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private SWITCH SWITCH_CONNECTION3;
        private SWITCH SWITCH_CONNECTION2;
        private System.Windows.Forms.Label label16;
        private CB CB_BSS_SERVER_MODE;
        private System.Windows.Forms.Label label17;
        private CB CB_ConnectionTimeRandomness;
        /// <summary>
        /// Mapped as field 11 only in the 11-field layout; otherwise it and its label are hidden.
        /// </summary>
        private NUD NUD_ConnectionInterval;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_BSS;
        /// <summary>
        /// Most flp_panel_ rows are listed among the related controls of one field-map entry in the
        /// constructor, each grouping a label with its input inside flowLayoutPanel_BSS.
        /// </summary>
        private System.Windows.Forms.Panel flp_panel_1;
        private System.Windows.Forms.Panel flp_panel_2;
        private System.Windows.Forms.Panel flp_panel_3;
        private System.Windows.Forms.Panel flp_panel_4;
        private System.Windows.Forms.Panel flp_panel_5;
        private System.Windows.Forms.Panel flp_panel_6;
        private System.Windows.Forms.Panel flp_panel_11;
        private System.Windows.Forms.Panel flp_panel_7;
        private System.Windows.Forms.Panel flp_panel_8;
        private System.Windows.Forms.Panel flp_panel_9;
        private System.Windows.Forms.Panel flp_panel_10;
    }
}
