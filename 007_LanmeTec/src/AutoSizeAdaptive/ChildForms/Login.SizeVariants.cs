using System.Windows.Forms;
using CommandUC;

namespace LanmeTec.AutoSizeAdaptive.ChildForms
{
    /// <summary>
    /// The controls LoginAutoSizeHelpers finds besides those of the designer: the Try and Offline buttons and the
    /// "more" panel it shows instead of the plain ones on a 1440-wide screen, and the plain "more" panel. They act as
    /// the plain buttons do.
    /// </summary>
    public partial class Login
    {
        private TButton BTN_TRY_1440;
        private TButton BTN_OFFLINE_1440;
        private Panel PAN_More;
        private Panel PAN_More_1440;

        private void InitializeSizeVariants()
        {
            BTN_TRY_1440 = new TButton { Name = "BTN_TRY_1440", Text = BTN_TRY.Text, Size = BTN_TRY.Size, Visible = false };
            BTN_OFFLINE_1440 = new TButton { Name = "BTN_OFFLINE_1440", Text = BTN_OFFLINE.Text, Size = BTN_OFFLINE.Size, Visible = false };
            PAN_More = new Panel { Name = "PAN_More", Size = new System.Drawing.Size(30, 30), Visible = false };
            PAN_More_1440 = new Panel { Name = "PAN_More_1440", Size = new System.Drawing.Size(30, 30), Visible = false };
            BTN_TRY_1440.Click += (sender, e) => BTN_TRY.PerformClick();
            BTN_OFFLINE_1440.Click += (sender, e) => BTN_OFFLINE.PerformClick();
            PAN_LOGIN.Controls.Add(BTN_TRY_1440);
            PAN_LOGIN.Controls.Add(BTN_OFFLINE_1440);
            PAN_LOGIN.Controls.Add(PAN_More);
            PAN_LOGIN.Controls.Add(PAN_More_1440);
        }
    }
}
