/*
 * Drives the DSMEVT settings panel as a multi-entry command, where each event ID in the drop-down
 * keeps its own AT@DSMEVT string in Dic_Index_CommandContext. The constructor maps comma positions
 * 1–11 of the command to controls, seeds a default string for every event ID and trims the stored
 * contexts on Load. GetCommandContext loads the stored string for the selected ID when the ID box
 * changes, rebuilds the request from all eleven positions and saves it back under that ID.
 * ParseCommand applies device replies, possibly several joined by '+', switching the ID box per
 * reply and restoring it afterwards.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class DSMEVT : UC
    {
        public DSMEVT()
        {
            InitializeComponent();
            // Keys must run 1..11 with no gaps, because GetCommandContext reads them as k+1 for k
            // from 0 to Count-1; entries with a null control still emit an empty field. The third
            // argument matches the defaults written into each seeded command below.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                {1, new ControlObj(CB_DSMEVT_EventID2, new List<Control> {label1, flp_panel_1}, String.Empty)},
                {2, new ControlObj(null, null, string.Empty)},
                {3, new ControlObj(NUD_DSMEVT_TriggerSpeed, new List<Control> {label2, label6, flp_panel_2}, "30")},
                {4, new ControlObj(NUD_DSMEVT_TriggerDuration, new List<Control> {label3, label7, flp_panel_3}, String.Empty)},
                {5, new ControlObj(NUD_SilentDuration2, new List<Control> { label8, label9, flp_panel_4 }, String.Empty)},
                {6, new ControlObj(null, null, string.Empty)},
                {7, new ControlObj(null, null, string.Empty)},
                {8, new ControlObj(CB_DSMEVT_Snapshot, new List<Control> {label4, flp_panel_5}, "1")},
                {9, new ControlObj(CB_DSMEVT_Upload, new List<Control> { label5,flp_panel_6 }, "0")},
                {10, new ControlObj(null, null, string.Empty)},
                {11, new ControlObj(null, null, string.Empty)}
            };
            Dic_Index_ControlObj[1].Set_Control_MultiKey();
            Command_Multi = true;
            // Worked example: item "3-Distraction" gives key "3" and the string
            // AT@DSMEVT=<password>,3,,30,,,,,1,0,,,FFFF$, which is the password followed by eleven
            // fields. Two items with the same prefix would make Add throw.
            foreach (string s in CB_DSMEVT_EventID2.Items)
                Dic_Index_CommandContext.Add(s.Split('-')[0], string.Format("AT@DSMEVT={0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},FFFF$", StaticPublicHelpers.GetDevicePassword(), s.Split('-')[0], "", "30", "", "", "", "", "1", "0", "", ""));
            Refresh_CommandContext();
            Load += (sender, e) =>
            {
                Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_DSMEVT_EventID2);
            };
        }

        /// <summary>
        /// Same trim as the Load handler, but passes true as the extra flag.
        /// </summary>
        public void ResetExcessCommandContext()
        {
            Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_DSMEVT_EventID2, true);
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            // The stored context is reloaded into the controls only when the change came from the
            // event ID box; an ID with no stored context falls back to Refresh_Params.
            if (sender != null && sender.Equals(CB_DSMEVT_EventID2))
            {
                if (Dic_Index_CommandContext.Keys.Contains(CB_DSMEVT_EventID2.Real_Value))
                {
                    ParseCommandContext(Dic_Index_CommandContext[CB_DSMEVT_EventID2.Real_Value], ",,,,,,"); //索引号或者Index是必须的，负责无法获取指令上下文（面板是动态产生的）
                }
                else
                {
                    Refresh_Params();
                }
            }
            string request = string.Empty;
            // Each of the eleven positions appends its value plus a comma, so the trailing comma
            // sits directly before FFFF$, for example AT@DSMEVT=pw,3,,30,,,,,1,0,,,FFFF$.
            for (int k = 0; k < Dic_Index_ControlObj.Keys.Count; k++)
            {
                request += Dic_Index_ControlObj[k + 1].Get_Control_Value() + ",";
            }
            if (!string.IsNullOrEmpty(request)) request = string.Format("AT@{0}={1},{2}FFFF$", Command, StaticPublicHelpers.GetDevicePassword(), request);
            // Storing the rebuilt string under the current ID means switching away and back
            // restores these edits.
            if (Command_Multi)
            {
                if (Dic_Index_CommandContext.Keys.Contains(CB_DSMEVT_EventID2.Real_Value))
                {
                    Dic_Index_CommandContext[CB_DSMEVT_EventID2.Real_Value] = request;
                }
                else
                {
                    Dic_Index_CommandContext.Add(CB_DSMEVT_EventID2.Real_Value, request);
                }
                    
            }
            return request;
        }

        public override bool ParseCommand(string str)
        {
            bool result = true;
            try
            {
                string[] strQuerys = str.Split('+');
                // Both branches give 7, so field 7 of every reply is taken as the event ID.
                int iStart = 7; //索引号或者Index是必须的，负责无法获取指令上下文（面板是动态产生的）
                if (str.StartsWith(",,,,"))
                    iStart = 7;
                // The loop overwrites the ID box once per reply, so the user's selection is kept
                // here and put back afterwards.
                var tmpID = CB_DSMEVT_EventID2.Real_Value;
                if (strQuerys.Count() > 0)
                {
                    foreach (string strQuery in strQuerys)
                    {
                        if (!string.IsNullOrWhiteSpace(strQuery))
                        {
                            string[] strValues = strQuery.Split(',');
                            CB_DSMEVT_EventID2.Real_Value = strValues[iStart];
                            // The control index is k minus (StartIndexParseCommand - 1), so the
                            // first parsed field goes to entry 1; the trailing fields counted by
                            // GetStartIndexParseCommandLength are skipped.
                            for (int k = PublicParams.StartIndexParseCommand; k < strValues.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(); k++)
                            {
                                if (!Dic_Index_ControlObj[k - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(strValues[k]))
                                    result = false;
                            }
                        }
                    }
                    CB_DSMEVT_EventID2.Real_Value = tmpID;
                }                    
            }
            catch (Exception e)
            {
                result = false;
                PublicHelpers.SaveErrorLog(string.Format("ParseCommand【{0}】Error Reason: ", str) + e.ToString(), "MT");
            }
            return result;
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        public override bool Check_Params_Valid()
        {
            // No cross-field checks are made, so every parameter set passes.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
