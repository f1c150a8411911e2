/*
 * Presents the WIREPASD command as a UC control with a data type combo box and a data content text
 * box registered by index; building, parsing, refreshing and UI updates are left to the UC base,
 * and only the validity check is overridden.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public partial class WIREPASD : UC
    {
        public WIREPASD()
        {
            InitializeComponent();
            // InitializeComponent must run first so the controls exist; index 1 defaults to "0",
            // matching the combo's Real_Value, and index 2 to empty.
            this.Dic_Index_ControlObj = new Dictionary<int, ControlObj>() {
               {1, new ControlObj(this.CB_DATA_TYPE,new List<System.Windows.Forms.Control>{this.label1, this.flp_panel_1},"0")},
                {2, new ControlObj(this.TB_DATA_CONTENT,new List<System.Windows.Forms.Control>{this.label2,this.flp_panel_2},string.Empty)},

            };
            this.Refresh_CommandContext();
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
