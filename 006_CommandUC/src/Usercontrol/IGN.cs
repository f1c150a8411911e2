/*
 * Binds the ignition mode combo box to the second of six positions in the IGN parameter list; the
 * other five have no editor. Parsing, command building and refresh are left to the base UC, and
 * validation always passes.
 */
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class IGN : UC
    {
        public IGN()
        {
            InitializeComponent();

            // Unlike ACK, this combo entry passes "1" as its third argument, which matches its
            // first listed option, "1-Hard-wired ignition".
            Dic_Index_ControlObj = new System.Collections.Generic.Dictionary<int, ControlObj>
            {
                {1, new ControlObj(null, null,string.Empty) },

                {2, new ControlObj(CB_IGN_MODE, new System.Collections.Generic.List<Control> { label6 },"1") },
                {3, new ControlObj(null, null,string.Empty) },
                {4, new ControlObj(null, null,string.Empty) },
                {5, new ControlObj(null, null,string.Empty) },
                {6, new ControlObj(null, null,string.Empty) }
            };

            Refresh_CommandContext();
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
