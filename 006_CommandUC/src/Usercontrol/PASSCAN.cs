/*
 * Ties the pass-through CAN panel to its Mode combo (0-Disable or 1-Enable) and the CAN IDs text
 * box. The constructor fills the index map and then calls Refresh_CommandContext; the other
 * overrides defer to the base class, and Check_Params_Valid returns true for any state.
 */
using CommandUC.Models;
using SharedClass;
using System;
using System.Collections.Generic;

namespace CommandUC.Usercontrol
{
    public partial class PASSCAN : UC
    {
        #region Constructor
        public PASSCAN()
        {
            InitializeComponent();

            // Key 1 holds the combo with "0" and key 3 the text box with no third argument, each
            // with its label and row panel; keys 2 and 4 carry no control.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj(CB_MODE_PASSCAN,      new List<System.Windows.Forms.Control>() {label6, flp_panel_1}, "0") },
                { 2, new ControlObj(null,                 null) },
                { 3, new ControlObj(TB_CANIDs,            new List<System.Windows.Forms.Control>() {label3, flp_panel_2}           ) },

                { 4, new ControlObj(null,                 null) },
            };

            Refresh_CommandContext();
        }
        #endregion

        #region External Method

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
        #endregion
    }
}
