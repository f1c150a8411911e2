/*
 * Binds the external-power command's two voltage thresholds and two debounce times to parameter
 * slots 2 to 5, and once the panel loads it attaches a range tip to each numeric box. Command
 * building, parsing and refreshing stay with the base panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public partial class EPS : UC
    {
        public EPS()
        {
            InitializeComponent();
            // Slot 1 holds no control and defaults to empty; slots 2 to 5 pair each box with its
            // label, its unit label where it has one, its row panel and a default value.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                { 1, new ControlObj( null, null, string.Empty) },
                { 2, new ControlObj( NUD_THRE, new List<Control>(){ label3, flp_panel_1 }, "0") },
                { 3, new ControlObj( NUD_TIME, new List<Control>(){ label1, flp_panel_2 }, "5") },
                { 4, new ControlObj( NUD_ProtectVoltageThreshold, new List<Control>(){ label5, label6, flp_panel_3 }, "0") },
                { 5, new ControlObj( NUD_ProtectVoltageDebounceTime, new List<Control>(){ label7, label8, flp_panel_4 }, "60") },
            };

            Refresh_CommandContext();

            // Tips are built on load from each box's Minimum, Maximum and Invalid_Range; for
            // NUD_TIME those are 5, 3600 and an empty range.
            Load += (sender, e) =>
            {
                Show_Tip( NUD_THRE, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_THRE.Minimum, NUD_THRE.Maximum, NUD_THRE.Invalid_Range) );
                Show_Tip( NUD_TIME, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_TIME.Minimum, NUD_TIME.Maximum, NUD_TIME.Invalid_Range) );
                Show_Tip( NUD_ProtectVoltageThreshold, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_ProtectVoltageThreshold.Minimum, NUD_ProtectVoltageThreshold.Maximum, NUD_ProtectVoltageThreshold.Invalid_Range) );
                Show_Tip( NUD_ProtectVoltageDebounceTime, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_ProtectVoltageDebounceTime.Minimum, NUD_ProtectVoltageDebounceTime.Maximum, NUD_ProtectVoltageDebounceTime.Invalid_Range) );
            };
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
            // Accepts any values without checks of its own.
            return true;
        }
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
