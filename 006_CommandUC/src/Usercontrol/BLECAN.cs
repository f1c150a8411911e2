/*
 * Edits the BLECAN command: mode, target MAC address and PIN code map to fields 1 to 3, fields 4
 * and 5 have no control, and every build and parse is left to the UC base class.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class BLECAN : UC
    {
        public BLECAN()
        {
            InitializeComponent();
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(CB_MODE_BLECAN, new List<Control>() { label2, flp_panel_1 }, "0") },
                { 2, new ControlObj(TB_TargetMACAddress, new List<Control>() { label4, flp_panel_2 }, String.Empty) },
                { 3, new ControlObj(TB_PINCode, new List<Control>() { label3, flp_panel_3 }, String.Empty) },
                { 4, new ControlObj(null, null, String.Empty) },
                { 5, new ControlObj(null, null, String.Empty) }
            };
            // Needs the field map in place before it runs.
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
            // Accepts any input; the text boxes only ban commas and bound length, 12 characters
            // for the MAC address and 6 for the PIN.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
