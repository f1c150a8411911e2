/*
 * Command panel for the BPL command, built on UC. The constructor binds the two alarm spinners to
 * numbered command positions, refreshes the command text and adds range tooltips. The other
 * overrides only pass through to the base class, except validation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public partial class BPL : UC
    {
        public BPL()
        {
            InitializeComponent();

            // Positions 1 and 4 have no control; 2 and 3 bind NUD_ALARM1 and NUD_ALARM2 with their
            // labels.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(null, null, string.Empty) },

                { 2, new ControlObj(NUD_ALARM1, new List<Control> { label3,label2 }, "20") },
                { 3, new ControlObj(NUD_ALARM2, new List<Control> { label1,label4 }, "10") },

                //无效位，不处理
                { 4, new ControlObj(null, null, string.Empty) }
            };

            Refresh_CommandContext();

            // Tooltip text uses each spinner's Minimum, Maximum and Invalid_Range, e.g. 5, 50 and
            // empty for NUD_ALARM1.
            Show_Tip(NUD_ALARM1, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_ALARM1.Minimum, NUD_ALARM1.Maximum, NUD_ALARM1.Invalid_Range));
            Show_Tip(NUD_ALARM2, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_ALARM2.Minimum, NUD_ALARM2.Maximum, NUD_ALARM2.Invalid_Range));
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
            // Accepts every parameter set without checking values.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
