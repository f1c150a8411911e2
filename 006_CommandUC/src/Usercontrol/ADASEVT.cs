/*
 * Builds and parses ADASEVT AT commands for a panel that keeps one set of settings per event ID.
 * The constructor binds each comma position after the password to a control and seeds a default
 * command for each drop-down event ID. GetCommandContext reads the controls into a command string
 * and stores it under the selected event ID. ParseCommand fills the controls from one or more
 * '+'-separated reply lines. Both methods rely on the position keys running contiguously from 1.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommandUC.Usercontrol
{
    public partial class ADASEVT : UC
    {
        public ADASEVT()
        {
            InitializeComponent();
            // Keys are the command's comma positions after the password. Entries with null
            // controls are positions this panel leaves empty, and the third argument is the
            // position's default, matching the seeded strings below.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj(CB_ADASEVT_EventID3,new List<System.Windows.Forms.Control>{ label1,flp_panel_1 },string.Empty)},
                { 2, new ControlObj(null,null,string.Empty)},
                { 3, new ControlObj(NUD_ADASEVT_TriggerSpeed,new List<System.Windows.Forms.Control>{ label2,label6,flp_panel_2 },"0")},
                { 4, new ControlObj(CB_ADASEVT_Sensitivity,new List<System.Windows.Forms.Control>{ label3,flp_panel_3 },"0")},
                { 5, new ControlObj(NUD_ADASEVT_SilentDuration2,new List<System.Windows.Forms.Control>{ label8,label9,flp_panel_4 },"180")},
                { 6, new ControlObj(null,null,string.Empty)},
                { 7, new ControlObj(null,null,string.Empty)},
                { 8, new ControlObj(CB_ADASEVT_Snapshot,new List<System.Windows.Forms.Control>{ label4,flp_panel_5 },"1")},
                { 9, new ControlObj(CB_ADASEVT_Upload,new List<System.Windows.Forms.Control>{ label5,flp_panel_6 },"0")},
                { 10,new ControlObj(null,null,string.Empty)},
                { 11,new ControlObj(null,null,string.Empty)}
            };
            Dic_Index_ControlObj[1].Set_Control_MultiKey();
            Command_Multi = true;
            foreach (string item in CB_ADASEVT_EventID3.Items)
            {
                // The key is the text before '-', so "2-HMW" gives "2". The seeded string puts
                // that ID at position 1 and repeats the control defaults, giving
                // "AT@ADASEVT=<password>,2,,0,0,180,,,1,0,,,FFFF$".
                Dic_Index_CommandContext.Add(item.Split('-')[0], $"AT@ADASEVT={StaticPublicHelpers.GetDevicePassword()},{item.Split('-')[0]},{""},{ 0 },{ 0 },{ 180 },{ ""},{""},{ 1},{ 0 },{ ""},{""},FFFF$");
            }
            Refresh_CommandContext();
            Load += (sender, e) =>
            {
                Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_ADASEVT_EventID3);
            };
        }

        public void ResetExcessCommandContext()
        {
            Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_ADASEVT_EventID3,true);
        }

        public override string GetCommandContext(object sender = null, EventArgs e = null)
        {
            // Switching the event ID first loads the stored command for the new ID into the
            // controls, or resets them when none is stored, so the string built below reflects
            // that ID.
            if (sender != null && sender.Equals(CB_ADASEVT_EventID3))
            {
                if (Dic_Index_CommandContext.Keys.Contains(CB_ADASEVT_EventID3.Real_Value))
                {
                    ParseCommandContext(Dic_Index_CommandContext[CB_ADASEVT_EventID3.Real_Value], ",,,,,,");
                }
                else
                {
                    Refresh_Params();
                }
            }
            string strAdd = string.Empty;
            // Reads positions 1 to Count in order, so a gap in the keys throws. Each value gets a
            // trailing comma, so 11 positions give 11 commas ahead of FFFF$.
            for (int i = 0; i < Dic_Index_ControlObj.Keys.Count; i++)
            {
                strAdd += Dic_Index_ControlObj[i + 1].Get_Control_Value() + ",";
            }
            if (!string.IsNullOrEmpty(strAdd)) strAdd = $"AT@{Command}={StaticPublicHelpers.GetDevicePassword()},{strAdd}FFFF$";
            // Keeps one command per event ID, replacing any earlier one for the same ID.
            if (Command_Multi)
            {
                if (Dic_Index_CommandContext.Keys.Contains(CB_ADASEVT_EventID3.Real_Value))
                {
                    Dic_Index_CommandContext[CB_ADASEVT_EventID3.Real_Value] = strAdd;
                }
                else
                {
                    Dic_Index_CommandContext.Add(CB_ADASEVT_EventID3.Real_Value, strAdd);
                }
            }

            return strAdd;
        }

        public override bool ParseCommand(string str)
        {
            bool isValid = true;
            try
            {
                string[] grayArrays = str.Split('+');
                // Field 7 of each comma-split line holds the event ID.
                int selectionIndex = 7;
                if (str.StartsWith(",,,,"))
                {
                    selectionIndex = 7;
                }
                string temp = CB_ADASEVT_EventID3.Real_Value;
                if (grayArrays.Count() > 0)
                {
                    foreach (string item in grayArrays)
                    {
                        if (!string.IsNullOrWhiteSpace(item))
                        {
                            string[] oneLineParams = item.Split(',');
                            // Points the drop-down at each line's event ID while that line's
                            // values are parsed; the earlier selection is put back after the loop.
                            CB_ADASEVT_EventID3.Real_Value = oneLineParams[selectionIndex];
                            // Field StartIndexParseCommand maps to position 1, the next field to
                            // position 2, and so on. A failed field clears isValid, but parsing of
                            // the remaining fields continues.
                            for (int i = PublicParams.StartIndexParseCommand; i < oneLineParams.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(); i++)
                            {
                                if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(oneLineParams[i])) isValid = false;
                            }
                        }
                    }
                    CB_ADASEVT_EventID3.Real_Value = temp;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a line with too few fields, makes the whole parse invalid
                // and is logged together with the input.
                isValid = false;
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString());
            }
            return isValid;
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        public override bool Check_Params_Valid()
        {
            // No cross-field check is made, so every combination of values is accepted.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
