/*
 * Offers one check box for each of four configuration sets and enables and ticks as many as the
 * current device's config holds. On Export it hands the four ticks to ExportConfigurationConfirm,
 * hiding itself while that dialog runs and closing afterwards.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommandUC;

namespace LanmeTec
{
    /// <summary>
    /// Export of the settings to a .cfg file when the device has configuration sets: the user ticks the sets
    /// (Config0..3, as many as the protocol description holds) and ExportConfigurationConfirm writes them.
    /// </summary>
    public class ExportConfiguration : TForm
    {
        private readonly CheckBox[] CHECK_CONFIG = new CheckBox[4];
        private readonly TButton BTN_EXPORT = new TButton();

        public ExportConfiguration()
        {
            Text = "Export Configuration";
            ShowTitle = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 220);
            // With no device object the count is 0, so every box is disabled and unticked. With
            // two sets, Config0 and Config1 start ticked and Config2 and Config3 are greyed out.
            // Sets past the fourth get no box.
            int sets = UCStaticParams.device_obj != null ? UCStaticParams.device_obj.Config_Obj.Dic_Sets.Count() : 0;
            for (int i = 0; i < CHECK_CONFIG.Length; i++)
            {
                CHECK_CONFIG[i] = new CheckBox
                {
                    Text = "Config" + i,
                    Location = new Point(40, 35 + i * 30),
                    AutoSize = true,
                    Enabled = i < sets,
                    Checked = i < sets
                };
                Controls.Add(CHECK_CONFIG[i]);
            }
            BTN_EXPORT.Text = "Export";
            BTN_EXPORT.SetBounds(240, 170, 100, 30);
            BTN_EXPORT.Click += BTN_EXPORT_Click;
            Controls.Add(BTN_EXPORT);
        }

        private void BTN_EXPORT_Click(object sender, EventArgs e)
        {
            // With nothing ticked, this window stays open after the warning.
            if (!CHECK_CONFIG.Any(c => c.Checked))
            {
                new CustomMessageBox(this, false, CommandUC.Comm.OperationType.Warning, "Please select a configuration").ShowDialog();
                return;
            }
            Hide();
            new ExportConfigurationConfirm(CHECK_CONFIG[0].Checked, CHECK_CONFIG[1].Checked, CHECK_CONFIG[2].Checked, CHECK_CONFIG[3].Checked).ShowDialog();
            Close();
        }
    }
}
