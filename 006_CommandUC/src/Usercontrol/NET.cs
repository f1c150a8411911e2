/*
 * Builds and parses the NET command for one operation preset, sending the RAT selection, LTE RAT
 * and manual-register switch to the device and reading them back. The constructor calls Bind
 * first, which reads the device type and protocol root version and may hide the LTE row. It then
 * maps command positions 1 to 7 to controls and builds the first command text. On Load, NET_Load
 * trims the RAT list for some devices and versions. GetCommandContext writes the command and
 * copies the three values into the QSS control of the same preset; CustomSynchronous takes values
 * from QSS and raises isOtherForm so they are not sent back.
 */
#region using

using CommandUC.Comm;
using CommandUC.Models;
using CommandUC.Usercontrol;
using SharedClass;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace CommandUC.Usercontrol
{
    public partial class NET : UC
    {
        #region Member Variable

        /// <summary>
        /// Chooses which command-control dictionary and key GetCommandContext searches when it
        /// passes values to QSS.
        /// </summary>
        private OperationPreset ucPreset = OperationPreset.Preset1;
        /// <summary>
        /// Device type read from the probe result in Bind; it stays empty when the probe has no
        /// such entry.
        /// </summary>
        private string deviceTypeName = string.Empty;
        /// <summary>
        /// Kept true only while CustomSynchronous assigns values, so any GetCommandContext run in
        /// that span skips the push back to QSS.
        /// </summary>
        private bool isOtherForm;
        /// <summary>
        /// True when Bind hid the LTE row; GetCommandContext then writes an empty field in the LTE
        /// RAT position.
        /// </summary>
        private bool lte_Reserved;
        /// <summary>
        /// Protocol root version; it stays 0 when neither source gives a value that parses.
        /// </summary>
        private int rootVersion;

        #endregion

        #region Constructor

        public NET(OperationPreset preset)
        {
            // Bind must run before the dictionary is built and before Refresh_CommandContext, so
            // that lte_Reserved and the visibility of the LTE row are set before the first command
            // text is made.
            InitializeComponent();
            ucPreset = preset;
            Show_Tip(CB_NET_RAT, "Radio Access Technology");
            Bind();
            // Keys are 1-based field positions after the password in the command. Keys 1, 4, 5 and
            // 7 are empty ControlObj placeholders. Keys 2, 3 and 6 bind the RAT combo, the LTE
            // combo and the register switch, each listed with its label and panel and given
            // default "0".
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                {1, new ControlObj()},
                {2, new ControlObj(CB_NET_RAT, new List<Control> { label6, flp_panel_1},"0")},
                {3, new ControlObj(CB_LTE, new List<Control> { label1, flp_panel_2 },"0")},
                {4, new ControlObj()},
                {5, new ControlObj()},
                {6, new ControlObj(SWITCH_REGISTER, new List<Control> { label2, flp_panel_3 },"0")},
                {7, new ControlObj()}
            };
            Refresh_CommandContext();
            // The list trimming waits for Load, so it runs after Bind has set deviceTypeName and
            // rootVersion.
            Load += NET_Load;
        }

        private void NET_Load(object sender, EventArgs e)
        {
            try
            {
                // In special-device mode the list is trimmed for the device stored under "GL601"
                // when the root version is 35 or higher. If any of these conditions fails, the
                // else branch runs, even with special mode on.
                if (StaticParams.IsEnableSpecialDeviceMG && StaticParams.IsSpecialDeviceMG && rootVersion >= 35)
                {
                    if (StaticParams.dic_special_device_mg.ContainsValue(StaticParams.currentSpecialDeviceMG) &&
                        StaticParams.currentSpecialDeviceMG == StaticParams.dic_special_device_mg["GL601"])
                    {
                        // Items are gathered first and removed after the loop, because removing
                        // from Items while a foreach runs over it throws.
                        var removeList = new List<string>();
                        foreach (string s in CB_NET_RAT.Items)
                        {
                            // The part before the first '-' is the RAT code. For example
                            // "4|2-LTE|GSM" gives "4|2", which is kept, while "3-UMTS only" gives
                            // "3", which is removed.
                            var con = s.Split('-')[0];
                            // Five entries survive: the 0, 2, 4, 4|2 and 2|4 options. Every option
                            // with 3 (UMTS) is dropped.
                            if (con == "0" || con == "2" || con == "4" || con == "4|2" || con == "2|4")
                                continue;

                            removeList.Add(s);
                        }

                        if (removeList != null && removeList.Count > 0)
                        {
                            foreach (string re in removeList)
                            {
                                CB_NET_RAT.Items.Remove(re);
                            }
                        }
                    }
                }
                else
                {
                    var removeList = new List<string>();
                    switch (deviceTypeName)
                    {
                        case "GL601MG":
                            {
                                // For GL601MG the same five-entry trim applies only for root
                                // versions 35 to 38 inclusive. Other versions, and every other
                                // listed type, keep all sixteen entries.
                                if (rootVersion >= 35 && rootVersion <= 38)
                                {
                                    foreach (string s in CB_NET_RAT.Items)
                                    {
                                        var con = s.Split('-')[0];
                                        if (con == "0" || con == "2" || con == "4" || con == "4|2" || con == "2|4")
                                            continue;

                                        removeList.Add(s);
                                    }

                                    if (removeList != null && removeList.Count > 0)
                                    {
                                        foreach (string re in removeList)
                                        {
                                            CB_NET_RAT.Items.Remove(re);
                                        }
                                    }
                                }
                            }
                            break;
                        case "GL601CEU":
                            break;
                        case "GV650MG":
                            break;
                        case "GV650CEU":
                            break;
                        case "GV650MG_STD":
                            break;
                        case "GV650CEU_STD":
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not thrown again, so a failure leaves the list fully or
                // partly trimmed while the control still loads.
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
        }

        private void Bind()
        {
            try
            {
                // Each lookup has its own try block, so one failed read does not stop the others.
                // An exception leaves the field at its earlier value.
                if (StaticParams.probe_obj != null && StaticParams.probe_obj.Dic_InfoType_Value != null &&
                    StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Communication.Info_Type.DeviceTypeName))
                    deviceTypeName = StaticParams.probe_obj.Dic_InfoType_Value[Communication.Info_Type.DeviceTypeName];
            }
            catch (Exception)
            {
            }

            //Protocol Root Version
            try
            {
                // The connected device's protocol is read first. Int32.Parse throws on a value
                // that is not a number, and the empty catch then leaves rootVersion at 0.
                if (UCStaticParams.device_obj != null && UCStaticParams.device_obj.Protocol_Obj != null &&
                    !string.IsNullOrWhiteSpace(UCStaticParams.device_obj.Protocol_Obj.Protocol_Root))
                    rootVersion = Int32.Parse(UCStaticParams.device_obj.Protocol_Obj.Protocol_Root);
            }
            catch (Exception)
            {
            }

            //Protocol Root Version(possible first use)
            try
            {
                // The probe's root version is used only when the device gave none. Because the
                // check is rootVersion <= 0, a device value of 0 or less is also replaced.
                if (rootVersion <= 0 && StaticParams.probe_obj != null &&
                    !string.IsNullOrWhiteSpace(StaticParams.probe_obj.Protocol_Root))
                    rootVersion = Int32.Parse(StaticParams.probe_obj.Protocol_Root);
            }
            catch (Exception)
            {
            }

            if (!StaticParams.IsEnableSpecialDeviceMG) //ignore device test
            {
                switch (deviceTypeName)
                {
                    case "GL601MG":
                        break;
                    case "GL601CEU":
                        {
                            // When the version is unknown, rootVersion is 0, which also meets <=
                            // 38, so these CEU types hide the LTE row by default.
                            if (rootVersion <= 38)
                            {
                                label1.Visible = false;
                                CB_LTE.Visible = false;
                                flp_panel_2.Visible = false;

                                lte_Reserved = true;
                            }
                        }
                        break;
                    case "GV650MG":
                        break;
                    case "GV650CEU":
                        {
                            if (rootVersion <= 38)
                            {
                                label1.Visible = false;
                                CB_LTE.Visible = false;
                                flp_panel_2.Visible = false;

                                lte_Reserved = true;
                            }
                        }
                        break;
                    case "GV650MG_STD":
                        break;
                    case "GV650CEU_STD":
                        {
                            if (rootVersion <= 38)
                            {
                                label1.Visible = false;
                                CB_LTE.Visible = false;
                                flp_panel_2.Visible = false;

                                lte_Reserved = true;
                            }
                        }
                        break;
                }
            }
            else
            {
                // In special mode the LTE row is forced visible for the "GL601" entry from root
                // version 35 up. In every other special-mode case, visibility and lte_Reserved
                // keep their designer defaults.
                if (StaticParams.IsEnableSpecialDeviceMG && StaticParams.IsSpecialDeviceMG && rootVersion >= 35 && StaticParams.dic_special_device_mg.ContainsValue(StaticParams.currentSpecialDeviceMG) && StaticParams.currentSpecialDeviceMG == StaticParams.dic_special_device_mg["GL601"])
                {
                    label1.Visible = true;
                    CB_LTE.Visible = true;
                    flp_panel_2.Visible = true;

                    lte_Reserved = false;
                }
            }
        }

        #endregion

        #region Method

        public override string GetCommandContext(object sender = null, EventArgs e = null)
        {
            // command context
            var contextValue = string.Empty;
            // i runs from 0 to Count-1 and reads key i+1, so keys must be exactly 1 to Count with
            // no gaps. Each pass adds one field and a trailing comma.
            for (var i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                // isFlag records that this pass already wrote its field, so the generic
                // Get_Control_Value write below is skipped.
                var isFlag = false;
                if (i == 1)
                {
                    var tmpStr = Dic_Index_ControlObj[i + 1].control.Text;
                    // For multi-RAT entries the text before '-' is split on '|' and joined again
                    // with '|', so "4|3|2-LTE|UMTS|GSM" becomes the field "4|3|2". Single codes go
                    // through Get_Control_Value instead.
                    if (tmpStr.Contains("|"))
                    {
                        isFlag = true;
                        var finalStr = string.Empty;
                        foreach (var s1 in tmpStr.Split('-')[0].Split('|'))
                            finalStr += s1 + "|";

                        if (!string.IsNullOrWhiteSpace(finalStr)) finalStr = finalStr.TrimEnd('|');
                        contextValue += finalStr + ",";
                    }
                    // The LTE RAT combo is disabled whenever the RAT value is "2". This state is
                    // set each time the command is built, not when the selection changes.
                    if (Dic_Index_ControlObj[i + 1].Get_Control_Value() == "2")
                    {
                        CB_LTE.Enabled = false;
                    }
                    else
                    {
                        CB_LTE.Enabled = true;
                    }
                }

                if (i == 2)
                {
                    var tmpStr = Dic_Index_ControlObj[i + 1].control.Text;
                    // A reserved LTE field is written as an empty value, giving two commas in a
                    // row, whatever the hidden combo holds.
                    if (lte_Reserved)
                    {
                        isFlag = true;
                        contextValue += ",";
                    }
                    else if (tmpStr.Contains("|"))
                    {
                        isFlag = true;
                        var finalStr = string.Empty;
                        // Same join as for the RAT field: "1|3-LTE Cat-M1|Cat-NB2" becomes "1|3".
                        foreach (var s1 in tmpStr.Split('-')[0].Split('|'))
                            finalStr += s1 + "|";

                        if (!string.IsNullOrWhiteSpace(finalStr)) finalStr = finalStr.TrimEnd('|');
                        contextValue += finalStr + ",";
                    }
                }

                if (!isFlag)
                    contextValue += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }

            if (!string.IsNullOrEmpty(contextValue))
            {
                // The fields follow the device password. The last field's trailing comma sits
                // right before FFFF$, giving AT@NET=<password>,f1,…,f7,FFFF$.
                contextValue = $"AT@{Command}={StaticPublicHelpers.GetDevicePassword(false)},{contextValue}FFFF$";
            }



            // synchronous operate command
            if (!string.IsNullOrEmpty(contextValue) && !isOtherForm)
            {
                // The three values are copied into the QSS control registered for the same preset,
                // if one exists. Preset0 and any unlisted preset use dic_command_uc_1 with the
                // plain key "QSS". Presets 1 to 3 use dictionaries 2 to 4 with keys built by
                // GetUcPresetKey.
                switch (ucPreset)
                {
                    case OperationPreset.Preset0:
                        {
                            var targetUC = (from w in UCStaticParams.dic_command_uc_1
                                            where w.Key == @"QSS"
                                            select w.Value
                                into s
                                            select s).FirstOrDefault() as QSS;
                            if (targetUC != null)
                            {
                                var qssModel = new QSSModel();
                                qssModel.RAT_Selection = CB_NET_RAT.Real_Value;
                                qssModel.LTE_RAT = CB_LTE.Real_Value;
                                // The switch state becomes "1" or "0" for QSS, while
                                // CustomSynchronous receives it as a bool.
                                qssModel.Manual_Network_Register = SWITCH_REGISTER.Checked ? "1" : "0";

                                targetUC.NETCustomSynchronous(qssModel);
                            }
                        }
                        break;
                    case OperationPreset.Preset1:
                        {
                            var targetUC = (from w in UCStaticParams.dic_command_uc_2
                                            where w.Key == StaticPublicHelpers.GetUcPresetKey(@"QSS", OperationPreset.Preset1)
                                            select w.Value
                                into s
                                            select s).FirstOrDefault() as QSS;
                            if (targetUC != null)
                            {
                                var qssModel = new QSSModel();
                                qssModel.RAT_Selection = CB_NET_RAT.Real_Value;
                                qssModel.LTE_RAT = CB_LTE.Real_Value;
                                qssModel.Manual_Network_Register = SWITCH_REGISTER.Checked ? "1" : "0";

                                targetUC.NETCustomSynchronous(qssModel);
                            }
                        }
                        break;
                    case OperationPreset.Preset2:
                        {
                            var targetUC = (from w in UCStaticParams.dic_command_uc_3
                                            where w.Key == StaticPublicHelpers.GetUcPresetKey(@"QSS", OperationPreset.Preset2)
                                            select w.Value
                                into s
                                            select s).FirstOrDefault() as QSS;
                            if (targetUC != null)
                            {
                                var qssModel = new QSSModel();
                                qssModel.RAT_Selection = CB_NET_RAT.Real_Value;
                                qssModel.LTE_RAT = CB_LTE.Real_Value;
                                qssModel.Manual_Network_Register = SWITCH_REGISTER.Checked ? "1" : "0";

                                targetUC.NETCustomSynchronous(qssModel);
                            }
                        }
                        break;
                    case OperationPreset.Preset3:
                        {
                            var targetUC = (from w in UCStaticParams.dic_command_uc_4
                                            where w.Key == StaticPublicHelpers.GetUcPresetKey(@"QSS", OperationPreset.Preset3)
                                            select w.Value
                                into s
                                            select s).FirstOrDefault() as QSS;
                            if (targetUC != null)
                            {
                                var qssModel = new QSSModel();
                                qssModel.RAT_Selection = CB_NET_RAT.Real_Value;
                                qssModel.LTE_RAT = CB_LTE.Real_Value;
                                qssModel.Manual_Network_Register = SWITCH_REGISTER.Checked ? "1" : "0";

                                targetUC.NETCustomSynchronous(qssModel);
                            }
                        }
                        break;
                    default:
                        {
                            var targetUC = (from w in UCStaticParams.dic_command_uc_1
                                            where w.Key == @"QSS"
                                            select w.Value
                                into s
                                            select s).FirstOrDefault() as QSS;
                            if (targetUC != null)
                            {
                                var qssModel = new QSSModel();
                                qssModel.RAT_Selection = CB_NET_RAT.Real_Value;
                                qssModel.LTE_RAT = CB_LTE.Real_Value;
                                qssModel.Manual_Network_Register = SWITCH_REGISTER.Checked ? "1" : "0";

                                targetUC.NETCustomSynchronous(qssModel);
                            }
                        }
                        break;
                }
            }


            return contextValue;
        }

        public override bool ParseCommand(string str)
        {
            var ret = true;
            try
            {
                // at@command?
                var command = str.Split(',');
                // Fields are taken from PublicParams.StartIndexParseCommand up to the count that
                // GetStartIndexParseCommandLength leaves off the end. Field i maps to key
                // i-(Start-1), so the first parsed field fills key 1.
                for (var i = PublicParams.StartIndexParseCommand; i < command.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                {
                    // A field that fails to parse marks the result false, but the later fields are
                    // still parsed.
                    if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)]
                        .Parse_Control_Value(command[i]))
                        ret = false;
                }
            }
            catch (Exception ex)
            {
                // An exception, such as a reply with more fields than there are keys, stops
                // parsing early. Fields already set keep their new values.
                ret = false;
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex, "MT");
            }

            return ret;
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        public override bool Check_Params_Valid()
        {
            // Every state is accepted; no check is made across fields.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        public void CustomSynchronous(NETModel model)
        {
            // The flag is cleared only after the last assignment. If an assignment throws, it
            // stays true and later GetCommandContext calls stop sending values to QSS.
            isOtherForm = true;

            CB_NET_RAT.Real_Value = model.RAT_Selection;
            CB_LTE.Real_Value = model.LTE_RAT;
            SWITCH_REGISTER.Checked = model.Manual_Network_Register;

            isOtherForm = false;
        }

        #endregion
    }
}
