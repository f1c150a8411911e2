/*
 * Edits the DOS command per output ID and keeps one command string for each ID. The constructor
 * maps positions 1 to 9 to controls, seeds a default string for every ID in the output ID list,
 * and sets Command_Multi. GetCommandContext reads the controls in position order, builds the
 * command and stores it under the selected ID; choosing another ID first loads that ID's stored
 * string back into the controls. ParseCommand takes a '+'-separated reply and parses each entry
 * into the controls for its own ID.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class DOS : UC
    {
        public DOS()
        {
            InitializeComponent();

            // Keys are command field positions; 2, 8 and 9 have no control. The last argument
            // matches the default for that field in the seeded strings below.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1,new ControlObj(CB_DOSC_TRIGGER_SOURCE,new List<Control>{label2,flp_panel_2})},
                { 2,new ControlObj(null,null)},
                { 3,new ControlObj(CB_DOSC_OUTPUT_ID,new List<Control>{label3,flp_panel_1},"0")},
                { 4,new ControlObj(CB_WAVEFORM,new List<Control>{label4,flp_panel_3},"0")},
                { 5,new ControlObj(NUD_DURATION,new List<Control>{label5,label6,flp_panel_4},"10")},
                { 6,new ControlObj(NUD_COUNT,new List<Control>{label7,flp_panel_5} ,"0")},
                { 7,new ControlObj(NUD_TIME,new List<Control>{label8,label9,flp_panel_6},"1")},
                { 8,new ControlObj(null,null)},
                { 9,new ControlObj(null,null)},
            };
            Dic_Index_ControlObj[3].Set_Control_MultiKey();
            Command_Multi = true;
            foreach (string str in CB_DOSC_OUTPUT_ID.Items)
            {
                // Nine fields follow the password, with the ID in field 3 and the other defaults
                // matching the ControlObj map; e.g. ID "4" gives the password, then
                // ,,,4,0,10,0,1,,,FFFF$.
                Dic_Index_CommandContext.Add(str, $"AT@DOS={StaticPublicHelpers.GetDevicePassword(false)},{""},{""},{str},{"0"},{"10"},{"0"},{"1"},{""},{""},FFFF$");
            }
            Refresh_CommandContext();

            Load += (sender, e) =>
            {
                // Replaces the whole dictionary with the helper's result once the control loads.
                Dic_Index_CommandContext = StaticPublicHelpers.ResetExcessCommandContext(Dic_Index_CommandContext, CB_DOSC_OUTPUT_ID);
            };

            Show_Tip(NUD_DURATION, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_DURATION.Minimum, NUD_DURATION.Maximum, NUD_DURATION.Invalid_Range));
            Show_Tip(NUD_COUNT, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_COUNT.Minimum, NUD_COUNT.Maximum, NUD_COUNT.Invalid_Range));
            Show_Tip(NUD_TIME, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_TIME.Minimum, NUD_TIME.Maximum, NUD_TIME.Invalid_Range));
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            if (sender != null && sender.Equals(CB_DOSC_OUTPUT_ID))
            {
                // A new ID with no stored string falls back to Refresh_Params instead of keeping
                // the previous ID's values.
                if (Dic_Index_CommandContext.Keys.Contains(CB_DOSC_OUTPUT_ID.Real_Value))
                    ParseCommandContext(Dic_Index_CommandContext[CB_DOSC_OUTPUT_ID.Real_Value], ",,,,,,");
                else
                    Refresh_Params();
            }

            var result = string.Empty;

            // Walks keys 1..Count, so keys must stay contiguous from 1 or the lookup throws.
            for (var i = 1; i <= Dic_Index_ControlObj.Keys.Count; i++)
            {
                result += Dic_Index_ControlObj[i].Get_Control_Value() + ",";
            }

            // With nine entries the loop always leaves text, so the format always applies; the
            // trailing comma lands just before FFFF$.
            if (!string.IsNullOrEmpty(result))
                result = string.Format("AT@{0}={1},{2}FFFF$", Command, StaticPublicHelpers.GetDevicePassword(false), result);

            if (Command_Multi)
            {
                if (Dic_Index_CommandContext.Keys.Contains(CB_DOSC_OUTPUT_ID.Real_Value))
                    Dic_Index_CommandContext[CB_DOSC_OUTPUT_ID.Real_Value] = result;
                else
                    Dic_Index_CommandContext.Add(CB_DOSC_OUTPUT_ID.Real_Value, result);
            }

            return result;
        }

        public override bool ParseCommand(string str)
        {
            var b_return = true;

            try
            {
                var arrCommand = str.Split('+');
                var cb_value = CB_DOSC_OUTPUT_ID.Real_Value;

                if (arrCommand.Count() > 0)
                {
                    foreach (var command in arrCommand)
                    {
                        if (string.IsNullOrWhiteSpace(command)) continue;

                        var arrPara = command.Split(',');
                        CB_DOSC_OUTPUT_ID.Real_Value = arrPara[7 + PublicParams.IndexAdd];

                        for (var i = PublicParams.StartIndexParseCommand; i < arrPara.Length - StaticPublicHelpers.GetStartIndexParseCommandLength(""); i++)
                        {
                            // The field at StartIndexParseCommand maps to key 1, the next to key
                            // 2, and so on; a failed parse marks the result false but parsing goes
                            // on.
                            if (!Dic_Index_ControlObj[i - (PublicParams.StartIndexParseCommand - 1)].Parse_Control_Value(arrPara[i]))
                                b_return = false;
                        }
                    }

                    CB_DOSC_OUTPUT_ID.Real_Value = cb_value;
                }
            }
            catch (Exception ex)
            {
                b_return = false;
                PublicHelpers.SaveErrorLog($"ParseCommand【{str}】Error Reason: " + ex.ToString(), "MT");
            }

            return b_return;
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        public override bool Check_Params_Valid()
        {
            // No cross-field validation; always true.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
