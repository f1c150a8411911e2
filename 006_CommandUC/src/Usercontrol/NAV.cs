/*
 * Configures the NAV command through a UC subclass that binds a single device field to the
 * auto-exit-time spinner. The index-to-ControlObj map has seven positions, and only position 3 is
 * tied to a control. Parsing, command building and refresh are all left to the base class. The
 * constructor fills the map before it refreshes the command text and sets the tooltip.
 */
using CommandUC.Comm;
using System;
using static CommandUC.UCStaticParams;

namespace CommandUC.Usercontrol
{
    public partial class NAV : UC
    {
        public NAV()
        {
            InitializeComponent();
            // Each key is a field position in the command. Position 3 binds NUD_AutoExitTime with
            // its two labels and panel and defaults to "20". Every other position has no control
            // and an empty default.
            this.Dic_Index_ControlObj = new System.Collections.Generic.Dictionary<int, ControlObj>
            {
                {1, new ControlObj(null,null, string.Empty)},
                {2, new ControlObj(null,null, string.Empty)},
                {3, new ControlObj(NUD_AutoExitTime, new System.Collections.Generic.List<System.Windows.Forms.Control>{ label1,label2,flp_panel_1}, "20") },
                {4, new ControlObj(null,null, string.Empty)},
                {5, new ControlObj(null,null, string.Empty)},
                {6, new ControlObj(null,null, string.Empty)},
                {7, new ControlObj(null,null, string.Empty)},
            };
            // This runs after Dic_Index_ControlObj is assigned, so any lookup of the field
            // bindings finds the map already filled.
            this.Refresh_CommandContext();
            // The tooltip text is built from the spinner's own limits, which the designer sets to
            // Minimum 5, Maximum 60 and an empty Invalid_Range.
            Show_Tip(NUD_AutoExitTime, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_AutoExitTime.Minimum, NUD_AutoExitTime.Maximum, NUD_AutoExitTime.Invalid_Range));
        }

        public override string GetCommandContext(object sender, EventArgs e)
        {
            return base.GetCommandContext(sender,e);
        }

        public override bool  ParseCommand(string str)
        {
            return base.ParseCommand(str);
        }

        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        public override bool Check_Params_Valid()
        {
            // This always reports valid, and no extra checks run beyond the spinner's own Minimum
            // and Maximum.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
