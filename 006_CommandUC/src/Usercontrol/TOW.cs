/*
 * Backs the TOW command panel. The constructor pairs each input control with its labels and panel
 * under an integer index, refreshes the command text through the base UC, and attaches range tips.
 * Query, parse, refresh and UI-update calls all pass straight to UC, and parameter validation
 * accepts every input.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommandUC.Usercontrol;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public partial class TOW : UC
    {
        public TOW()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it stores the controls created there.
            // Indices 1, 7 and 8 have no control. Each entry keeps its string beside its control,
            // for example "600" with NUD_DistancetoTow.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj> {
                { 1, new ControlObj(null, null, string.Empty) },
                { 2, new ControlObj(CB_MODE, new List<Control> { label2, flp_panel_1, }, "0") },
                { 3, new ControlObj(NUD_FAKE_TOW_DELAY, new List<Control> { label4,label6, flp_panel_2, }, "1") },
                { 4, new ControlObj(NUD_ENGINE_OFF_TO_TOW, new List<Control> { label3,label5, flp_panel_3, }, "10") },
                { 5, new ControlObj(NUD_FakeTowDelayAdditional, new List<Control> { label1,label8, flp_panel_4, }, "0") },
                { 6, new ControlObj(NUD_DistancetoTow, new List<Control> { label7,label9, flp_panel_5, }, "600") },                
                { 7, new ControlObj(null, null, string.Empty) },
                { 8, new ControlObj(null, null, string.Empty) }
            };
            // Called only after Dic_Index_ControlObj has been filled.
            Refresh_CommandContext();
            // Tip text comes from each control's own Minimum, Maximum and Invalid_Range, so
            // changing the designer limits (5 to 15 for NUD_ENGINE_OFF_TO_TOW) also changes the
            // tip. The other two NUDs get no tip.
            Show_Tip(NUD_FAKE_TOW_DELAY, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_FAKE_TOW_DELAY.Minimum, NUD_FAKE_TOW_DELAY.Maximum, NUD_FAKE_TOW_DELAY.Invalid_Range));
            Show_Tip(NUD_ENGINE_OFF_TO_TOW, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_ENGINE_OFF_TO_TOW.Minimum, NUD_ENGINE_OFF_TO_TOW.Maximum, NUD_ENGINE_OFF_TO_TOW.Invalid_Range));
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

        /// <summary>
        /// Returns true without reading any control, so the only limits on the values are the NUD
        /// Minimum and Maximum settings.
        /// </summary>
        public override bool Check_Params_Valid()
        {
            return true;
        }
        #region UI-Reference
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
        #endregion
    }
}
