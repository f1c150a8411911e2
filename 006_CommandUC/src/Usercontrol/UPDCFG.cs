/*
 * Configures the UPDCFG command through a UC subclass with seven field positions. Position 1 binds
 * the mode combo with default "0", and position 2 binds the ignored-items combo with default "1".
 * Positions 3–7 have no control and an empty default. Parsing, command building and refresh are
 * all left to the base class, and validation always passes.
 */
using System;

namespace CommandUC.Usercontrol
{
    public partial class UPDCFG : UC
    {
        public UPDCFG()
        {
            InitializeComponent();
            // Keys are field positions. Each bound entry lists its label and panel alongside the
            // combo.
            this.Dic_Index_ControlObj = new System.Collections.Generic.Dictionary<int, ControlObj>
            {
                {1, new ControlObj(CB_Mode_UPDCFG,new System.Collections.Generic.List<System.Windows.Forms.Control>{ label6,flp_panel_1}, "0") },
                {2, new ControlObj(CB_IgnoredItems,new System.Collections.Generic.List<System.Windows.Forms.Control>{ label1,flp_panel_2}, "1") },
                {3, new ControlObj(null,null, string.Empty)},
                {4, new ControlObj(null,null, string.Empty)},
                {5, new ControlObj(null,null, string.Empty)},
                {6, new ControlObj(null,null, string.Empty)},
                {7, new ControlObj(null,null, string.Empty)},
            };
            // This runs after the map is assigned, so the bindings exist when the command text is
            // refreshed.
            this.Refresh_CommandContext();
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
            // This always returns true and does no validation beyond what the combos themselves
            // allow.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
