/*
 * Editor for the PDOG command. The constructor registers Mode, Interval and Time controls at field
 * positions 1, 3 and 4, each with its labels and layout panel, and leaves positions 2, 5 and 6
 * without inputs. It then refreshes the command text and attaches a tip for Interval. Building,
 * parsing, refresh and UI updates defer to the base UC class, and validation always passes.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class PDOG : UC
    {
        public PDOG()
        {
            InitializeComponent();
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                {1 , new ControlObj(CB_MODE, new List<Control>() { label6, flp_panel_1 }, "0")},
                {2 , new ControlObj(null, null, "")},
                {3 , new ControlObj(NUD_INTERVAL, new List<Control>() { label1, flp_panel_2 }, "7")},
                {4 , new ControlObj(TB_TIME, new List<Control>() { label2, label4, flp_panel_3 }, "")},
                {5 , new ControlObj(null, null, "")},
                {6 , new ControlObj(null, null, "")},
            };
            Refresh_CommandContext();
            // The tip is built from the Interval box's own limits, 1 to 30 as set in the designer,
            // so changing those limits changes the tip.
            Show_Tip(NUD_INTERVAL, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_INTERVAL.Minimum, NUD_INTERVAL.Maximum, NUD_INTERVAL.Invalid_Range));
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
