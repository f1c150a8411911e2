/*
 * Builds the overspeed-alarm control: four speed thresholds in km/h, each paired with a duration
 * in seconds, plus an exit-alarm validity time, laid out in two columns by the designer part of
 * the class. The constructor ties each input to a numeric key in Dic_Index_ControlObj, refreshes
 * the command text, then attaches range tooltips. The public overrides hand off to UC, except
 * validation, which accepts everything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public partial class OSPD : UC
    {
        public OSPD()
        {
            InitializeComponent();
            // Keys 2 to 10 run threshold 1, duration 1, threshold 2 and so on to duration 4, then
            // validity; key 1 holds no control. Each entry carries the input, the labels and row
            // panel that go with it, and a string of its own, such as "50" for threshold 1.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(null, null, string.Empty) },
                { 2, new ControlObj(NUD_THRE1, new List<Control>{ label6, label8, flp_panel_1 }, "50") },
                { 3, new ControlObj(NUD_DUR1, new List<Control>{ label1, label2, flp_panel_2 }, "30") },
                { 4, new ControlObj(NUD_THRE2, new List<Control>{ label5, label7, flp_panel_3 }, "70") },
                { 5, new ControlObj(NUD_DUR2, new List<Control>{ label3, label4, flp_panel_4 }, "30") },
                { 6, new ControlObj(NUD_THRE3, new List<Control>{ label11, label12, flp_panel_5 }, "90") },
                { 7, new ControlObj(NUD_DUR3, new List<Control>{ label9, label10, flp_panel_6 }, "30") },
                { 8, new ControlObj(NUD_THRE4, new List<Control>{ label15, label16, flp_panel_7 }, "110") },
                { 9, new ControlObj(NUD_DUR4, new List<Control>{ label13, label14, flp_panel_8 }, "30") },
                { 10, new ControlObj(NUD_VALIDITY, new List<Control>{ label17, label18, flp_panel_9 }, "30") },
            };
            // Runs only once the map above is assigned and the designer controls exist.
            Refresh_CommandContext();
            // Tooltip text comes from each field's Minimum, Maximum and Invalid_Range; the
            // designer caps thresholds at 400 and durations and validity at 3600.
            Show_Tip(NUD_THRE1, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_THRE1.Minimum, NUD_THRE1.Maximum, NUD_THRE1.Invalid_Range));
            Show_Tip(NUD_DUR1, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_DUR1.Minimum, NUD_DUR1.Maximum, NUD_DUR1.Invalid_Range));
            Show_Tip(NUD_THRE2, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_THRE2.Minimum, NUD_THRE2.Maximum, NUD_THRE2.Invalid_Range));
            Show_Tip(NUD_DUR2, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_DUR2.Minimum, NUD_DUR2.Maximum, NUD_DUR2.Invalid_Range));
            Show_Tip(NUD_THRE3, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_THRE3.Minimum, NUD_THRE3.Maximum, NUD_THRE3.Invalid_Range));
            Show_Tip(NUD_DUR3, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_DUR3.Minimum, NUD_DUR3.Maximum, NUD_DUR3.Invalid_Range));
            Show_Tip(NUD_THRE4, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_THRE4.Minimum, NUD_THRE4.Maximum, NUD_THRE4.Invalid_Range));
            Show_Tip(NUD_DUR4, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_DUR4.Minimum, NUD_DUR4.Maximum, NUD_DUR4.Invalid_Range));
            Show_Tip(NUD_VALIDITY, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_VALIDITY.Minimum, NUD_VALIDITY.Maximum, NUD_VALIDITY.Invalid_Range));
        }

        #region Public_Properties

        #endregion


        #region Public_Methods
        /// <summary>
        /// Like the overrides below it, this hands off to UC unchanged.
        /// </summary>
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
        /// Returns true without reading any field, so no check ties thresholds to one another or to
        /// durations.
        /// </summary>
        public override bool Check_Params_Valid() 
        {
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }

        #endregion


        #region Protected_Override_Methods

        #endregion


        #region Private_Methods

        #endregion


        #region Events

        #endregion
    }
}
