/*
 * Asks a yes/no question. On Yes it lets the user pick a .cfg path, writes the export through
 * ImportExport and reports the result in a CustomMessageBox. The four flags stored by the
 * constructor choose between the multi-set export and the export of the current preset, and an
 * empty error string from either counts as success.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CommandUC;
using CommandUC.Comm;
using LanmeTec.Comm;

namespace LanmeTec
{
    /// <summary>
    /// Asks whether to export the configuration, then writes the .cfg file the user names: the chosen
    /// configuration sets (ImportExport.MultiModeExportFile), or, when none is chosen (a device without sets),
    /// the settings of the current workspace (ImportExport.ExportFile).
    /// </summary>
    public class ExportConfigurationConfirm : TForm
    {
        private readonly bool config0, config1, config2, config3;

        public ExportConfigurationConfirm(bool config0, bool config1 = false, bool config2 = false, bool config3 = false)
        {
            this.config0 = config0;
            this.config1 = config1;
            this.config2 = config2;
            this.config3 = config3;
            Text = "Export Configuration";
            ShowTitle = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(400, 160);
            Label question = new Label { Text = "Do you intend to export the configuration of the command?", Bounds = new Rectangle(20, 35, 360, 50) };
            TButton yes = new TButton { Text = "Yes", Bounds = new Rectangle(180, 110, 95, 30) };
            TButton no = new TButton { Text = "No", Bounds = new Rectangle(285, 110, 95, 30) };
            yes.Click += BTN_YES_Click;
            no.Click += (sender, e) => Close();
            Controls.AddRange(new Control[] { question, yes, no });
        }

        private void BTN_YES_Click(object sender, EventArgs e)
        {
            string project = StaticParams.login_projectname;
            // The suggested name is the project name, or "Config" when it is blank, followed by
            // the local time as yyyyMMddHHmmss and then .cfg.
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "*.cfg|*.cfg", FileName = (string.IsNullOrWhiteSpace(project) ? "Config" : project) + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".cfg" })
            {
                // Cancelling the file dialog returns before Close, so the question stays open.
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                // The stamp written into the export is taken in UTC, unlike the local time in the
                // file name.
                string time = DateTime.Now.ToUniversalTime().ToString("yyyyMMddHHmmss");
                string error;
                try
                {
                    ImportExport export = new ImportExport();
                    if (config0 || config1 || config2 || config3)
                        error = export.MultiModeExportFile(dialog.FileName, time, config0, config1, config2, config3);
                    else
                        error = export.ExportFile(dialog.FileName, time, UCStaticParams.Current_Operation_Preset);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    error = ex.Message;
                }
                bool ok = string.IsNullOrWhiteSpace(error);
                // A success is shown with the Send kind, and a failure as a Warning with the error
                // text.
                new CustomMessageBox(this, ok, ok ? OperationType.Send : OperationType.Warning, ok ? "Export successfully" : error).ShowDialog();
            }
            Close();
        }
    }
}
