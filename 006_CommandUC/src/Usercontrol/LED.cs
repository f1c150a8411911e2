/*
 * Ties the LED panel to one setting, the working time in minutes entered in NUD_WorkingTime, whose
 * designer maximum is 60. The constructor fills the index map and then calls
 * Refresh_CommandContext; all command handling passes to the base class unchanged, and parameter
 * checking always succeeds.
 */
using CommandUC.Models;
using SharedClass;
using System;
using System.Collections.Generic;

namespace CommandUC.Usercontrol
{
    public partial class LED : UC
    {
        #region Constructor
        public LED()
        {
            InitializeComponent();

            // Only key 2 holds a control: the numeric box with both labels and its row panel, plus
            // "5"; keys 1, 3 and 4 carry none.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj(null,               null) },
                { 2, new ControlObj(NUD_WorkingTime,    new List<System.Windows.Forms.Control>() {label6, label1, flp_panel_1}, "5") },

                { 3, new ControlObj(null,               null) },
                { 4, new ControlObj(null,               null) },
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
