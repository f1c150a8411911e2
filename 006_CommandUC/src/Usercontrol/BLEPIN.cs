/*
 * Builds the BLEPIN command panel for the shared UC base. The constructor binds slot 1 to the mode
 * combo box and slot 2 to the PIN text box, each with its label and row panel, and leaves slots 3
 * and 4 empty. It then refreshes the command text, and the overrides hand their work to the base.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommandUC.Usercontrol {
    public partial class BLEPIN : UC {
        /// <summary>
        /// Slot 1 is paired with "0" and slot 2 with "123456". The table is assigned before
        /// Refresh_CommandContext runs.
        /// </summary>
        public BLEPIN() {
            InitializeComponent();
            //{1:{ControlObj:<control, control_label>}}
            Dic_Index_ControlObj = new Dictionary<int, ControlObj> {
                { 1, new ControlObj(CB_BLEPIN_MODE,new List<Control> { label6 ,flp_panel_1 },"0") },
                { 2, new ControlObj(TB_PINCode,new List<Control> { label1 ,flp_panel_2 },"123456") },
                { 3, new ControlObj(null, null, string.Empty)  },
                { 4, new ControlObj(null, null, string.Empty)  }
            };
            Refresh_CommandContext();
            GetUIReference();
        }

        private void GetUIReference() {
        }

        public override string GetCommandContext(object sender, EventArgs e) {
            return base.GetCommandContext(sender, e);
        }

        public override bool ParseCommand(string str) {
            return base.ParseCommand(str);
        }

        public override void Refresh_Params() {
            base.Refresh_Params();
        }

        /// <summary>
        /// Returns true whatever the mode or PIN text holds, so no length or digit check happens
        /// here.
        /// </summary>
        public override bool Check_Params_Valid() {
            return true;
        }

        public override void Update_UI_Reference(object[] args) {
            base.Update_UI_Reference(args);
        }
    }
}
