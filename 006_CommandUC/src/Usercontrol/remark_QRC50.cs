using System;

namespace CommandUC.Usercontrol
{
    /// <summary>
    /// Remark under its navigation group: it points to the Location Settings (QRC50) page through a link and
    /// holds no command of its own, so it is neither read, sent nor exported.
    /// </summary>
    public partial class remark_QRC50 : UC
    {
        public remark_QRC50()
        {
            InitializeComponent();

            linkLabelQRC50.Click += linkLabelQRC50_Click;
        }

        private void linkLabelQRC50_Click(object sender, EventArgs e)
        {
            Link_Command_Click(this, "QRC50");
        }

        /// <summary>
        /// Ignores args: the remark has no fields for the protocol to adapt.
        /// </summary>
        public override void Update_UI_Reference(object[] args) { }
    }
}
