/*
 * Runs the About dialog. The constructor builds the designer controls, applies the shared border
 * style and hooks Load. Load then replaces the designer's fixed version label with the running
 * assembly's major.minor.build numbers.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using ServerPlatform.Comm;

namespace ServerPlatform.ChildForms
{
    public partial class About : TForm
    {
        public About()
        {
            InitializeComponent();
            PublicHelpers.SET_FORM_BORDER(this);
            this.Load += new EventHandler(About_Load);
        }

        private void About_Load(object sender, EventArgs e)
        {
            this.LAB_MT_VERSION.Text = "V" + Assembly.GetExecutingAssembly().GetName().Version.Major + "." + Assembly.GetExecutingAssembly().GetName().Version.Minor + "." + Assembly.GetExecutingAssembly().GetName().Version.Build;
        }
    }
}
