using System;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// Remark under its navigation group: it points to the Phone Allow List (PWL) page through a link and
    /// holds no command of its own, so it is neither read, sent nor exported.
    /// </summary>
    public partial class remark_PWL : UC
    {
        public remark_PWL()
        {
            InitializeComponent();

            linkLabelPWL.Click += linkLabelPWL_Click;
        }

        private void linkLabelPWL_Click(object sender, EventArgs e)
        {
            Link_Command_Click(this, "PWL");
        }

        /// <summary>
        /// Ignores args: the remark has no fields for the protocol to adapt.
        /// </summary>
        public override void Update_UI_Reference(object[] args) { }
    }
}
