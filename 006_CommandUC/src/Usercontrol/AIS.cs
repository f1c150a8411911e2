/*
 * Edits the AIS command for the terminal's analog inputs, keeping one command string per input ID
 * so that switching the input-ID selector swaps the form's fields between stored settings. The
 * constructor maps fields 1 to 6 to controls, seeds a default command for every listed input, and
 * on Load trims the input list for certain device type and root version pairs. GetCommandContext
 * builds the command from the controls and saves it under the selected ID, while ParseCommand
 * loads device responses that may hold several '+'-separated records, one per input.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static CommandUC.Comm.FieldsHelper;
using static CommandUC.Comm.StaticPublicHelpers;

namespace CommandUC.Usercontrol
{
    public partial class AIS : UC
    {
        /// <summary>
        /// Read once at construction; only the 35 to 38 range changes behaviour, in
        /// SpecialCompatibilityProcessing.
        /// </summary>
        private int rootVersion;
        /// <summary>
        /// Stays empty when the probe reports no device type, which sends
        /// SpecialCompatibilityProcessing to its default case and keeps every input.
        /// </summary>
        private string deviceTypeName = string.Empty;

        public AIS()
        {
            InitializeComponent();
            rootVersion = GetCurrentRootVersion();

            // Keys are the comma-separated field positions after the password; 5 and 6 have no
            // control and an empty default, keeping the command at six fields like the seeded
            // defaults.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(CB_AIS_InputID, new List<Control>() { label1, flp_panel_1 }, string.Empty) },
                { 2, new ControlObj(CB_AIS_Mode, new List<Control>() { label2, flp_panel_2 }, "0") },
                { 3, new ControlObj(NUD_MinVoltageThreshold, new List<Control>() { label3, label6, flp_panel_3 }, "0") },
                { 4, new ControlObj(NUD_MaxVoltageThreshold, new List<Control>() { label8, label9, flp_panel_4 }, "0") },
                { 5, new ControlObj(null, null, string.Empty) },
                { 6, new ControlObj(null, null, string.Empty) },
            };

            Dic_Index_ControlObj[1].Set_Control_MultiKey();

            Command_Multi = true;

            // Must run before Load fires, since SpecialCompatibilityProcessing reads the device
            // type set here.
            GetUIReference();

            // Seeds one default per input before any are removed on Load; item "3" gives
            // AT@AIS=<password>,3,0,0,0,,,FFFF$, the same six-field shape GetCommandContext
            // builds. Split('-')[0] keeps the text before any dash, which is the whole item for
            // these plain numbers.
            foreach (string inputIndex in CB_AIS_InputID.Items)
            {
                Dic_Index_CommandContext.Add
                (
                    inputIndex.Split('-')[0],
                    "AT@AIS="+ $"{StaticPublicHelpers.GetDevicePassword(false)}" + "," + inputIndex.Split('-')[0] + "," + "0" + "," + "0" + "," + "0" + "," + "" + "," + "" + "," +"FFFF$"
                );
            }

            Refresh_CommandContext();

            // Pruning waits for Load, and the helper is then handed the trimmed combo box so it
            // runs against the inputs still listed.
            Load += (sender, e) =>
            {
                SpecialCompatibilityProcessing();
                Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_AIS_InputID, false, false, 0);
            };
        }

        /// <summary>
        /// Removes every input ID except 1 when the device type is one of the two listed and
        /// rootVersion is 35 to 38 inclusive; version 36 leaves only "1", version 39 leaves all
        /// nine. Items are gathered first and removed afterwards because changing Items inside its
        /// own foreach would throw. A second call finds nothing left to remove, and errors are
        /// logged rather than thrown.
        /// </summary>
        private void SpecialCompatibilityProcessing()
        {
            List<string> lstNotUse = new List<string>();
            try
            { 
                switch (deviceTypeName)
                {
                    case "GV650MG_STD":
                        if (rootVersion >= 35 && rootVersion <= 38)
                        { 
                            foreach(string inputIndex in CB_AIS_InputID.Items)
                            {
                                if (inputIndex.Split('-')[0] != "1")
                                {
                                    lstNotUse.Add(inputIndex);
                                }    
                            }
                        }    
                        break;
                    case "GV650CEU_STD":
                        if (rootVersion >= 35 && rootVersion <= 38)
                        {
                            foreach (string inputIndex in CB_AIS_InputID.Items)
                            {
                                if (inputIndex.Split('-')[0] != "1")
                                {
                                    lstNotUse.Add(inputIndex);
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }

                if (lstNotUse != null && lstNotUse.Count > 0)
                {
                    foreach (string str in lstNotUse)
                    {
                        CB_AIS_InputID.Items.Remove(str);
                    }
                }
            }
            catch (Exception ex)
            {
                PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
            lstNotUse.Clear();
            lstNotUse = null;
        }
        /// <summary>
        /// Public counterpart of the Load handler that repeats the pruning but passes true as the
        /// helper's first flag.
        /// </summary>
        public void ResetExcessCommandContext()
        {
            SpecialCompatibilityProcessing();
            Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_AIS_InputID, true, false, 0);
        } 
        private void GetUIReference()
        {
            // Any exception is swallowed, leaving deviceTypeName empty.
            try
            {
                if (StaticParams.probe_obj != null)
                {
                    if (StaticParams.probe_obj.Dic_InfoType_Value != null)
                    {
                        if (StaticParams.probe_obj.Dic_InfoType_Value.Keys.Contains(Communication.Info_Type.DeviceTypeName))
                        {
                            deviceTypeName = StaticParams.probe_obj.Dic_InfoType_Value[Communication.Info_Type.DeviceTypeName];
                        }
                    }
                } 
            }
            catch (Exception)
            {
                    
            }
        }

        public override string GetCommandContext(object sender,EventArgs e)
        {
            if (sender != null)
            {
                // When the user switches input, the fields are refilled from that input's stored
                // command, or refreshed by Refresh_Params if none is stored yet.
                if (sender.Equals(CB_AIS_InputID))
                {
                    if (Dic_Index_CommandContext.Keys.Contains(CB_AIS_InputID.Real_Value))
                    {
                        ParseCommandContext(Dic_Index_CommandContext[CB_AIS_InputID.Real_Value], ",,,,,,");
                    }
                    else
                    {
                        Refresh_Params();
                    }
                }
            }

            string cmdcontext = string.Empty;

            // Reads controls 1 to Count in key order, so keys must stay contiguous from 1; each
            // value is followed by a comma, so input 2, mode 1, 500 and 12000 mV give
            // AT@AIS=<password>,2,1,500,12000,,,FFFF$.
            for (int index = 0; index < Dic_Index_ControlObj.Keys.Count; index++)
            {
                cmdcontext += Dic_Index_ControlObj[index + 1].Get_Control_Value() + ",";
            }

            if (!string.IsNullOrEmpty(cmdcontext))
            {
                cmdcontext = $"AT@{Command}=" + $"{StaticPublicHelpers.GetDevicePassword(false)}" + "," + cmdcontext + "FFFF$";
            }

            // Stores the built command under the selected input so it survives switching to
            // another input and back.
            if (Command_Multi)
            {
                if (Dic_Index_CommandContext.Keys.Contains(CB_AIS_InputID.Real_Value))
                {
                    Dic_Index_CommandContext[CB_AIS_InputID.Real_Value] = cmdcontext;
                }
                else
                {
                    Dic_Index_CommandContext.Add(CB_AIS_InputID.Real_Value, cmdcontext);
                }
            }

            return cmdcontext;
        }

        public override bool ParseCommand(string str)
        {
            bool result = true;
            try
            {  
                // A response may carry several records joined by '+', one per input.
                string[] strtaskArray = str.Split('+');

                string inputId = CB_AIS_InputID.Real_Value;

                if (strtaskArray.Count() > 0)
                {
                    foreach (string strtask in strtaskArray)
                    {
                        if (!string.IsNullOrWhiteSpace(strtask))
                        {
                            string[] context = strtask.Split(',');

                            // Points the selector at the record's own input ID while its fields
                            // are parsed, so each record is handled as that input; the user's
                            // selection is put back after the loop.
                            CB_AIS_InputID.Real_Value = context[5 + PublicParams.IndexAdd];

                            // Field position index maps to control index - (StartIndexParseCommand
                            // - 1), so the first parsed field lands on control 1; trailing fields
                            // counted by GetStartIndexParseCommandLength are skipped.
                            for (int index = PublicParams.StartIndexParseCommand; index < context.Length - GetStartIndexParseCommandLength(str); index++)
                            {
                                if (!Dic_Index_ControlObj[index - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(context[index]))
                                {
                                    // One failed field marks the whole parse false, but the
                                    // remaining fields and records are still parsed.
                                    result = false;
                                }
                            }
                        }
                    }
                    CB_AIS_InputID.Real_Value = inputId;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a record too short for the input ID position, returns
                // false and logs the raw response.
                result = false;
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
            }
            return result;
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        public override bool Check_Params_Valid()
        {
            // No cross-field check is made here; values are bounded only by the controls
            // themselves, such as the 16000 mV maximum of both thresholds.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
