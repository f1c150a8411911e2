using System;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// Remark under its navigation group: it points to the Auto Parking-fence (APF) page through a link and
    /// holds no command of its own, so it is neither read, sent nor exported.
    /// </summary>
    public partial class remark_APF : UC
    {
        public remark_APF()
        {
            InitializeComponent();

            linkLabelAPF.Click += linkLabelAPF_Click;
        }

        private void linkLabelAPF_Click(object sender, EventArgs e)
        {
            Link_Command_Click(this, "APF");
        }

        /// <summary>
        /// Ignores args: the remark has no fields for the protocol to adapt.
        /// </summary>
        public override void Update_UI_Reference(object[] args) { }
    }
}
