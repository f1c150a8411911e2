/*
 * Sets up the AUDIO command panel on top of the shared UC base. The constructor builds a table
 * that maps each parameter slot to its combo box, its label and its row panel, then asks the base
 * to refresh the command text. Every override except the validity check passes straight through to
 * the base.
 */
namespace CommandUC.Usercontrol {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class AUDIO : UC {
        /// <summary>
        /// Slots 1, 3, 6 and 7 hold no control. Only slots 2, 4 and 5 are bound: volume paired with
        /// "0", and welcome and goodbye selection each paired with "1".
        /// </summary>
        public AUDIO() {
            InitializeComponent();
            //{Index: {ControlObj:<control, control_label>}}
            Dic_Index_ControlObj = new Dictionary<int, ControlObj> {
                { 1, new ControlObj(null, null, string.Empty) },
                { 2, new ControlObj(CB_Volume_AUDIO, new List<Control> { label6, flp_panel_1 }, "0") },
                { 3, new ControlObj(null, null, string.Empty)},
                { 4, new ControlObj(CB_WelcomeAudioSelection, new List<Control> { label3, flp_panel_2}, "1") },
                { 5, new ControlObj(CB_GoodbyeAudioSelection, new List<Control> { label1, flp_panel_3}, "1") },
                { 6, new ControlObj(null, null, string.Empty) },
                { 7, new ControlObj(null, null, string.Empty) }
            };
            // Called only after the slot table is assigned, so the refresh works from the filled
            // map.
            Refresh_CommandContext();
        }

        public override string GetCommandContext(object sender,EventArgs e) {
            return base.GetCommandContext(sender,e);
        }

        public override bool ParseCommand(string str) {
            return base.ParseCommand(str);
        }

        public override void Refresh_Params() {
            base.Refresh_Params();
        }

        /// <summary>
        /// Accepts any combination of values, so no range check is made here.
        /// </summary>
        public override bool Check_Params_Valid() {
            return true;
        }

        public override void Update_UI_Reference(object[] args) {
            base.Update_UI_Reference(args);
        }
    }
}
