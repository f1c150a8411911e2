/*
 * Presents the HRS command's settings as a mode selector and five numeric inputs, and ties each
 * one to a position in the command. The constructor maps positions 1 to 7 to a control, its labels
 * and panel, and a default text. It then refreshes the command context and attaches a range tip to
 * each numeric input. Building, parsing and refreshing are passed on to the base class.
 */
using System;
using CommandUC.Comm;
using SharedClass;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class HRS : UC
    {
        public HRS()
        {
            // Must run first, since the dictionary below stores references to the controls this
            // call creates.
            InitializeComponent();
            // Position 1 has no control and an empty default. Positions 2 to 7 follow the
            // on-screen order; for example, position 3 is the low heart-rate input with default
            // "60".
            this.Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1,new ControlObj(null,null,string.Empty)},
                { 2,new ControlObj(CB_MODE,new List<Control>(){label2,flp_panel_1},"0")},
                { 3,new ControlObj(NUD_LOW_HR,new List<Control>(){label3,label11,flp_panel_2},"60")},
                { 4,new ControlObj(NUD_HIGH_HR,new List<Control>(){label4,label12,flp_panel_3},"100")},
                { 5,new ControlObj(NUD_SPO2_THRESHOLD,new List<Control>(){label5,label8,flp_panel_4},"95")},
                { 6,new ControlObj(NUD_ALARM_VALIDITY,new List<Control>(){label6,label9,flp_panel_5},"5")},
                { 7,new ControlObj(NUD_ALARM_INTERVAL,new List<Control>(){label7,label10,flp_panel_6},"30")},
            };
            Refresh_CommandContext();
            // Each tip is built from that input's own Minimum, Maximum and Invalid_Range, so the
            // alarm-interval tip carries its "1-29" range.
            Show_Tip(NUD_LOW_HR, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_LOW_HR.Minimum, NUD_LOW_HR.Maximum, NUD_LOW_HR.Invalid_Range));
            Show_Tip(NUD_HIGH_HR, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_HIGH_HR.Minimum, NUD_HIGH_HR.Maximum, NUD_HIGH_HR.Invalid_Range));
            Show_Tip(NUD_SPO2_THRESHOLD, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_SPO2_THRESHOLD.Minimum, NUD_SPO2_THRESHOLD.Maximum, NUD_SPO2_THRESHOLD.Invalid_Range));
            Show_Tip(NUD_ALARM_VALIDITY, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_ALARM_VALIDITY.Minimum, NUD_ALARM_VALIDITY.Maximum, NUD_ALARM_VALIDITY.Invalid_Range));
            Show_Tip(NUD_ALARM_INTERVAL, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_ALARM_INTERVAL.Minimum, NUD_ALARM_INTERVAL.Maximum, NUD_ALARM_INTERVAL.Invalid_Range));
        }
        public override string GetCommandContext(object sender, EventArgs e)
        {
            return base.GetCommandContext(sender, e);
        }
        public override bool ParseCommand(string str)
        {
            return base.ParseCommand(str);
        }
        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }
        public override bool Check_Params_Valid()
        {
            return true;
        }
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

    }
}
