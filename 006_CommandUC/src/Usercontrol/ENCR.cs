/*
 * Binds the encryption command's algorithm selector, key-type selector and key box to numbered
 * parameter slots, and leaves command building, parsing and refreshing to the base panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public partial class ENCR : UC
    {
        public ENCR() 
        {
            // Runs first because the slot table below refers to the controls it creates.
            InitializeComponent();
            // Slots 1 to 3 pair each input with its label, its row panel and a default value;
            // slots 4 to 7 hold no control and default to empty.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj( CB_ALGORITHM, new List<Control>(){ label6, flp_panel_1 }, "0") },
                { 2, new ControlObj( CB_ECU_KEY_TYPE, new List<Control>(){ CB_TYPE, flp_panel_2 }, "0") },
                { 3, new ControlObj( TB_KEY, new List<Control>(){ label2, flp_panel_3 }, string.Empty) },
                { 4, new ControlObj( null, null, string.Empty) },
                { 5, new ControlObj( null, null, string.Empty) },
                { 6, new ControlObj( null, null, string.Empty) },
                { 7, new ControlObj( null, null, string.Empty) },
            };

            Refresh_CommandContext();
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
            // Accepts any parameter values without checks of its own.
            return true;
        }
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
