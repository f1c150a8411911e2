/*
 * Sets up the FDD command panel: a mode selector and driving and rest durations in minutes, each
 * tied to a numbered key in Dic_Index_ControlObj along with its labels, row panel and default
 * value. The constructor lays out the controls, fills that map, refreshes the command context, and
 * then adds range tips to both numeric fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// FDD: Fatigue Driving Detection. Configure the fatigue driving detection.
    /// </summary>
    public partial class FDD : UC
    {
        public FDD()
        {
            InitializeComponent();

            // Keys 1 to 3 bind the controls, and keys 4 to 6 carry no control and an empty
            // default. The defaults "240" and "20" sit inside the 30 to 1440 and 10 to 60 ranges
            // set in the designer.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj> { { 1, new ControlObj(CB_MODE_FDD, new List<Control> { label6, flp_panel_1 }, "0") },
                                                                     { 2, new ControlObj(NUD_DRIVING, new List<Control> { label1,label2, flp_panel_2 }, "240") },
                                                                     { 3, new ControlObj(NUD_REST, new List<Control> { label3,label4, flp_panel_3 }, "20") },
                                                                     { 4, new ControlObj(null, null,string.Empty) },
                                                                     { 5, new ControlObj(null, null,string.Empty) },
                                                                     { 6, new ControlObj(null, null,string.Empty) }
                        };

            Refresh_CommandContext();

            // The tip text is built from the field's Minimum, Maximum and empty Invalid_Range,
            // which for driving are 30 and 1440.
            Show_Tip(NUD_DRIVING, Comm.StaticPublicHelpers.PublicTip(Comm.EnmPublicTipInfo.NUD, NUD_DRIVING.Minimum, NUD_DRIVING.Maximum, NUD_DRIVING.Invalid_Range));
            Show_Tip(NUD_REST, Comm.StaticPublicHelpers.PublicTip(Comm.EnmPublicTipInfo.NUD, NUD_REST.Minimum, NUD_REST.Maximum, NUD_REST.Invalid_Range));

        }

        public override string GetCommandContext(object sender, EventArgs e) { return base.GetCommandContext(sender, e); }
        public override bool ParseCommand(string str) { return base.ParseCommand(str); }
        public override void Refresh_Params() { base.Refresh_Params(); }
        /// <summary>
        /// Returns true without calling the base method, so nothing in this class rejects the three
        /// values.
        /// </summary>
        public override bool Check_Params_Valid() { return true; }
        public override void Update_UI_Reference(object[] args) { base.Update_UI_Reference(args); }




    }


}
