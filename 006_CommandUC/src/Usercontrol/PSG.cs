/*
 * Defines the PSG command panel, whose only input is a Disable/Enable mode combo box. The
 * constructor registers it at index 2 of Dic_Index_ControlObj and calls Refresh_CommandContext,
 * while the overrides pass straight to the UC base class.
 */
using CommandUC.Comm;
using System;
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class PSG : UC
    {
        public PSG()
        {
            InitializeComponent();
            // Indexes 1 and 3-6 are empty entries with no control, no labels and an empty string.
            // This keeps the same six keys that PRESS uses, while only index 2 holds CB_MODE with
            // "0".
            Dic_Index_ControlObj = new System.Collections.Generic.Dictionary<int, ControlObj>()
                                            {
                                                {1, new ControlObj(null,null,"" ) },
                                                {2, new ControlObj(CB_MODE,new System.Collections.Generic.List<Control>{label2 },"0" ) },
                                                {3, new ControlObj(null,null,"" ) },
                                                {4, new ControlObj(null,null,"" ) },
                                                {5, new ControlObj(null,null,"" ) },
                                                {6, new ControlObj(null,null,"" ) },
                                            };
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
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {            
            base.Update_UI_Reference(args);
        }
    }
}
