/*
 * Ties the jamming-detection panel to its two settings, the Mode combo and the Emergency Enable
 * combo, each offering 0-Disable or 1-Enable. The constructor lays out the controls, fills the
 * index map, then calls Refresh_CommandContext; query text, parsing and refresh stay with the base
 * class.
 */
using CommandUC.ChildForms;
using CommandUC.Models;
using SharedClass;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class JDC : UC
    {
        #region Constructor

        public JDC()
        {
            InitializeComponent();

            // Keys 1 and 5 pair each combo with its label and row panel plus "0", the same as each
            // combo's designer Real_Value; keys 2 to 4 carry no control.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj(CB_JDC_Mode,           new List<Control>() { label6, flp_panel_1 }, "0") },
                { 2, new ControlObj(null, null) },
                { 3, new ControlObj(null, null) },
                { 4, new ControlObj(null, null) },
                { 5, new ControlObj(CB_EmergencyEnable,    new List<Control>() { label1, flp_panel_2 }, "0") }
             };

            Refresh_CommandContext();

            GetUIReference();
        }

        private void GetUIReference()
        {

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
