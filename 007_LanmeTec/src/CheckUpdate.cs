/*
 * Checks for a newer release without blocking the window. Shown starts Check on a background
 * thread, which asks UpgradeHelper for the remote project info, logs any exception and posts the
 * outcome back to the UI thread. There the model is kept in remoteProjectModel and the label
 * reports one of three states. Only the newer-release state enables the Upgrade button, whose
 * handler passes that same model to UpgradeHelper.Upgrade.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using CommandUC;
using LanmeTec.Comm;
using LanmeTec.Models;
using SharedClass.Models;

namespace LanmeTec
{
    /// <summary>
    /// "Check for update": asks the update server (UpgradeHelper.GetRemoteProjectInfo) what the newest release
    /// offers, shows this program's version beside it, and starts UpgradeHelper.Upgrade when there is a newer one.
    /// </summary>
    public class CheckUpdate : TForm
    {
        private readonly Form owner_form;
        private readonly Label LAB_STATE = new Label();
        private readonly TButton BTN_UPGRADE = new TButton();
        private readonly TButton BTN_CLOSE = new TButton();
        private RemoteProjectModel remoteProjectModel;

        public CheckUpdate(Form owner)
        {
            owner_form = owner;
            Text = "Check for update";
            ShowTitle = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(440, 180);
            LAB_STATE.SetBounds(20, 30, 400, 80);
            LAB_STATE.Text = "Checking for update...";
            BTN_UPGRADE.Text = "Upgrade";
            BTN_UPGRADE.SetBounds(220, 130, 100, 30);
            BTN_UPGRADE.Enabled = false;
            BTN_UPGRADE.Click += BTN_UPGRADE_Click;
            BTN_CLOSE.Text = "Close";
            BTN_CLOSE.SetBounds(330, 130, 100, 30);
            BTN_CLOSE.Click += (sender, e) => Close();
            Controls.Add(LAB_STATE);
            Controls.Add(BTN_UPGRADE);
            Controls.Add(BTN_CLOSE);
            Shown += (sender, e) => new Thread(Check) { IsBackground = true }.Start();
        }

        private void Check()
        {
            RemoteProjectModel model = null;
            try
            {
                model = UpgradeHelper.GetRemoteProjectInfo("", "");
            }
            catch (Exception ex)
            {
                CommandUC.Comm.PublicHelpers.SaveErrorLog(ex.ToString(), "MT");
            }
            // If the window was closed while the request was running, no update is posted to it.
            if (IsDisposed)
                return;
            BeginInvoke(new Action(() =>
            {
                remoteProjectModel = model;
                Version local = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
                string current = "Current version: V" + local.Major + "." + local.Minor + "." + local.Build;
                // A failed request, a model without MT_Upgrade and one without a release version
                // are all reported the same way, and the button stays disabled.
                if (model == null || model.MT_Upgrade == null || string.IsNullOrWhiteSpace(model.ReleaseVersion))
                {
                    LAB_STATE.Text = current + Environment.NewLine + "The update server cannot be reached.";
                }
                else if (model.MT_Upgrade.IsUpgrade || (model.ENC_Upgrade != null && model.ENC_Upgrade.IsUpgrade))
                {
                    LAB_STATE.Text = current + Environment.NewLine + "New release: " + model.ReleaseVersion;
                    BTN_UPGRADE.Enabled = true;
                }
                else
                {
                    LAB_STATE.Text = current + Environment.NewLine + "This is the newest version.";
                }
            }));
        }

        private void BTN_UPGRADE_Click(object sender, EventArgs e)
        {
            // The button is enabled only in the branch where a model with MT_Upgrade was found, so
            // the model passed here is not null. On failure the window stays open with the reason
            // in the label.
            OperationResult result = UpgradeHelper.Upgrade(remoteProjectModel);
            if (!result.IsSuccess)
            {
                LAB_STATE.Text = string.IsNullOrWhiteSpace(result.FailMessage) ? "Upgrade fail" : result.FailMessage;
            }
        }
    }
}
