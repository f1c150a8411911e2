/*
 * Runs the PWR power-supply alarm command panel: it binds the designer's threshold and
 * debounce-time inputs into the base UC's index-to-control map, while command text building and
 * parsing stay with the base class.
 */
using CommandUC.Comm;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class PWR : UC
    {
        public PWR()
        {
            InitializeComponent();
            // Keys 2 and 3 bind the threshold and time inputs, with their labels and panels, to
            // those parameter positions; keys 1, 4 and 5 carry no control.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj(null,null,string.Empty) },
                { 2, new ControlObj(NUD_THRE, new List<Control>(){label3,flp_panel_1},"0") }, // THRE=
                { 3, new ControlObj(NUD_TIME, new List<Control>(){label1,flp_panel_2},"5") }, // TIME=
                { 4, new ControlObj(null,null,string.Empty) },
                { 5, new ControlObj(null,null,string.Empty) },
            };
            // Called only once the map above is filled.
            Refresh_CommandContext();
            // Tooltip text comes from each input's own limits, e.g. 5 and 3600 with an empty
            // Invalid_Range for the time input.
            Show_Tip(NUD_THRE, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_THRE.Minimum, NUD_THRE.Maximum, NUD_THRE.Invalid_Range));
            Show_Tip(NUD_TIME, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_TIME.Minimum, NUD_TIME.Maximum, NUD_TIME.Invalid_Range));
        }

        public override string GetCommandContext(object sender, System.EventArgs e)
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
