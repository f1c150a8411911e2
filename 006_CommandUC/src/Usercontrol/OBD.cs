/*
 * Maps OBD command positions 3 to 5 to ignition mode, ignition detection voltage and ignition-off
 * debounce, with positions 1, 2 and 6 to 8 left without a control. The voltage box allows 30 to 80
 * in units of 10 mV, and the debounce box allows up to 30 minutes. Building and parsing the
 * command are left entirely to the base class.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class OBD : UC
    {
        public OBD()
        {
            InitializeComponent();
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1,new ControlObj(null,null,string.Empty)},
                { 2,new ControlObj(null,null,string.Empty)},
                { 3,new ControlObj(CB_IGNITION_DETECTION_MODE,new List<Control>{label1,flp_panel_1},"0")},
                { 4,new ControlObj(NUD_IGNITION_DETECTION_VOLTAGE,new List<Control>{label2,label3,flp_panel_2},"45")},
                { 5,new ControlObj(NUD_IgnitionOffDebounce,new List<Control>{label4,label5,flp_panel_3},"0")},
                { 6,new ControlObj(null,null,string.Empty)},
                { 7,new ControlObj(null,null,string.Empty)},
                { 8,new ControlObj(null,null,string.Empty)},
            };
            Refresh_CommandContext();
            // Shows the voltage box's allowed range as a tooltip, built from its Minimum, Maximum
            // and Invalid_Range.
            Show_Tip(this.NUD_IGNITION_DETECTION_VOLTAGE, Comm.StaticPublicHelpers.PublicTip(Comm.EnmPublicTipInfo.NUD, this.NUD_IGNITION_DETECTION_VOLTAGE.Minimum, this.NUD_IGNITION_DETECTION_VOLTAGE.Maximum, this.NUD_IGNITION_DETECTION_VOLTAGE.Invalid_Range));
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
