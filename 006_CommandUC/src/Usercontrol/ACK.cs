/*
 * Binds the ACK and SACK mode combo boxes to positions in the ACK command's parameter list and
 * leaves parsing, command building and refresh to the base UC; validation always passes.
 */
using System.Windows.Forms;

namespace CommandUC.Usercontrol
{
    public partial class ACK : UC
    {
        public ACK()
        {
            InitializeComponent();

            // Keys 1 to 5 are parameter positions. Only keys 3 and 4 carry editors, each with its
            // label and row panel. Both pass "0" as the third argument, which matches the first
            // listed option of each combo.
            Dic_Index_ControlObj = new System.Collections.Generic.Dictionary<int, ControlObj>
            {
                {1, new ControlObj(null, null,string.Empty) },
                {2, new ControlObj(null, null,string.Empty) },
                {3, new ControlObj(CB_ACK, new System.Collections.Generic.List<Control> { label6, flp_panel_1 },"0") },
                {4, new ControlObj(CB_SACK, new System.Collections.Generic.List<Control> { label1, flp_panel_2 },"0") },

                {5, new ControlObj(null, null,string.Empty) }
            };

            Refresh_CommandContext();

            GetUIReference();
        }

        private void GetUIReference()
        {
            // The probe's device type takes priority. The stored device's type is checked only
            // when the probe's is null, empty or whitespace.
            if(Comm.StaticParams.probe_obj.Device_Type == "8201" ||
                (string.IsNullOrWhiteSpace(Comm.StaticParams.probe_obj.Device_Type) && UCStaticParams.device_obj.Device_Type == "8201"))
            {
                LB_DESCRIPTION.Text = "Acknowledgement. Used to configure the SACK feature.";
            }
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
