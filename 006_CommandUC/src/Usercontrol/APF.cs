/*
 * Presents the APF command as a panel with a mode selector, a check interval and a radius field.
 * The constructor builds the designer layout, then maps numbered positions to these controls with
 * their labels, panels and default strings, and only then calls Refresh_CommandContext. The other
 * overrides pass straight to UC, except the validity check.
 */
using CommandUC.Comm;
using SharedClass;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// APF
    /// </summary>
    public partial class APF : UC           // APF
    {
        #region Constructor creation

        public APF() : base()
        {
            // Must run first, because the map below refers to controls and panels that stay null
            // until this creates them.
            InitializeComponent();

            // Positions 2 to 4 carry the mode box, check interval and radius, with defaults "0",
            // "60" and "100". Positions 1, 5 and 6 hold no control.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                {1,new ControlObj(null,null,string.Empty)},
                {2,new ControlObj(CB_MODE_APF,new List<Control>(){label6,flp_panel_1},"0") },
                {3,new ControlObj(NUD_CheckInterval,new List<Control>(){label3,label4,flp_panel_2 },"60") },
                {4,new ControlObj(NUD_RADIUS,new List<Control>(){ label1,flp_panel_3},"100") },
                {5,new ControlObj(null,null,string.Empty)},
                {6,new ControlObj(null,null,string.Empty)},
            };

            Refresh_CommandContext();

            // The tip is built from the designer's radius bounds (100 to 100000) and its empty
            // Invalid_Range.
            Show_Tip(NUD_RADIUS, Comm.StaticPublicHelpers.PublicTip(Comm.EnmPublicTipInfo.NUD, NUD_RADIUS.Minimum, NUD_RADIUS.Maximum, NUD_RADIUS.Invalid_Range));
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
            // Reports valid without inspecting any control.
            return true;
        }

        #endregion

        #region Update global references

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        #endregion

    }
}
