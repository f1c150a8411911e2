using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// The class of the configure command : IDLE.
    /// Used to delete the engine excessive idling.
    /// </summary>
    public partial class IDLE : UC
    {
        /// <summary>
        /// Keys 2 to 5 pair each input with its labels and its row panel. Keys 1 and 6 hold no
        /// control, so nothing on this panel is bound to those positions. The table is filled
        /// before Refresh_CommandContext runs.
        /// </summary>
        public IDLE()
        {
            //Load component parameters.
            InitializeComponent();

            //Set references of Dic_Index_ControlObj Control.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>
            {
                { 1, new ControlObj(null,  null,                                 string.Empty) },
                { 2, new ControlObj(CB_MODE,                    new List<Control>{ label6, flp_panel_1 },                     "0") },
                { 3, new ControlObj(NUD_STATIONARY,             new List<Control>{ label1, label2, flp_panel_2 },             "2") },
                { 4, new ControlObj(NUD_MOVEMENT,               new List<Control>{ label5, label7, flp_panel_3 },             "1") },
                { 5, new ControlObj(NUD_IGNITIONOFF,            new List<Control>{ label3, label4, flp_panel_4 },             "1") },
                { 6, new ControlObj(null,  null,                                 string.Empty) },
            };

            //Parse the command string.
            Refresh_CommandContext();

            //Show tips of control.
            Show_Tip(NUD_STATIONARY, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_STATIONARY.Minimum, NUD_STATIONARY.Maximum, NUD_STATIONARY.Invalid_Range));
            // Each tip reads Minimum and Maximum from its control when the panel is built, so the
            // tip text follows the designer limits. Stationary reads 1 to 30 and movement reads 1
            // to 5.
            Show_Tip(NUD_MOVEMENT, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_MOVEMENT.Minimum, NUD_MOVEMENT.Maximum, NUD_MOVEMENT.Invalid_Range));
            Show_Tip(NUD_IGNITIONOFF, StaticPublicHelpers.PublicTip(EnmPublicTipInfo.NUD, NUD_IGNITIONOFF.Minimum, NUD_IGNITIONOFF.Maximum, NUD_IGNITIONOFF.Invalid_Range));
        }

        /// <summary>
        /// Assemble the configure command and display it in the command box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <returns>The configure command assembled.</returns>
        public override string GetCommandContext(object sender, EventArgs e)
        {
            return base.GetCommandContext(sender, e);
        }

        /// <summary>
        /// According to the configure command in the form of AT@COMMAND=PARAM1,PARAM2,...PASSWORD,SIM\r.
        /// Parse the command parameters and initialize the controls.
        /// </summary>
        /// <param name="str"> Command string being issued. </param>
        /// <returns>Command parse results, true-normal, false-error. </returns>
        public override bool ParseCommand(string str)
        {
            return base.ParseCommand(str);
        }

        /// <summary>
        /// Refresh all parameters of the control whether the color of the control changes when the configure command changes
        /// </summary>
        public override void Refresh_Params()
        {
            base.Refresh_Params();
        }

        /// <summary>
        /// Determine whether the parameter is legal.
        /// </summary>
        /// <returns></returns>
        public override bool Check_Params_Valid()
        {
            // This override always reports valid. It does no range checks of its own and no check
            // between the three times.
            return true;
        }

        /// <summary>
        /// In multi-language mode, switch multi-language according to the corresponding Resource file.
        /// </summary>
        /// <param name="args">Display language.</param>
        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
