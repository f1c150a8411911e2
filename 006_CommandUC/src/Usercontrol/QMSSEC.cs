/*
 * Edits the QMS security command, whose only editable parameter is the password at position 1;
 * positions 2 to 5 are empty slots. Every override either defers to UC or returns a constant. The
 * class itself only supplies the dictionary and the tooltip.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.Usercontrol
{
    public partial class QMSSEC: UC
    {
        public QMSSEC()
        {
            InitializeComponent();
            Show_Tip(TB_PASSWORD, "It must only contain Latin letters, numbers, hyphen and underscore (A-Z a-z 0-9 - _)");

            // Keys are positions in the command. The entries with no control keep slots 2 to 5
            // present without binding them to any control.
            Dic_Index_ControlObj = new Dictionary<int, ControlObj>()
            {
                {1,new ControlObj(TB_PASSWORD,new List<Control>(){label2},"torvanor")},
                {2,new ControlObj(null,null,string.Empty)},
                {3,new ControlObj(null,null,string.Empty)},
                {4,new ControlObj(null,null,string.Empty)},
                {5,new ControlObj(null,null,string.Empty)}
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
            // Returns true for any password; this class adds no validation of its own.
            return true;
        }

        public override void Update_UI_Reference(object[] args)
        {
            base.Update_UI_Reference(args);
        }
    }
}
