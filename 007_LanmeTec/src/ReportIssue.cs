/*
 * Builds its layout in code at a fixed 480×320 client size with absolute control positions. A
 * click on Send runs two checks in turn, then builds a plain-text body and hands it to
 * SendMailHelper. The outcome is shown in a CustomMessageBox, and the form closes only after a
 * successful send.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommandUC;
using CommandUC.Comm;
using LanmeTec.Comm;
using SharedClass.Models;

namespace LanmeTec
{
    /// <summary>
    /// "Report an issue": the user describes the problem and leaves an address to be answered at; the report goes
    /// to support through SendMailHelper, with the device the tool is signed in to.
    /// </summary>
    public class ReportIssue : TForm
    {
        private readonly Form owner_form;
        private readonly TextBox TB_EMAIL = new TextBox();
        private readonly TextBox TB_DESCRIPTION = new TextBox();
        private readonly TButton BTN_SEND = new TButton();

        public ReportIssue(Form owner)
        {
            owner_form = owner;
            Text = "Report an issue";
            ShowTitle = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(480, 320);
            Label labEmail = new Label { Text = "Your e-mail", Location = new Point(20, 30), AutoSize = true };
            TB_EMAIL.SetBounds(120, 27, 340, 24);
            Label labDescription = new Label { Text = "Description", Location = new Point(20, 65), AutoSize = true };
            TB_DESCRIPTION.Multiline = true;
            TB_DESCRIPTION.ScrollBars = ScrollBars.Vertical;
            TB_DESCRIPTION.SetBounds(120, 62, 340, 190);
            BTN_SEND.Text = "Send";
            BTN_SEND.SetBounds(360, 270, 100, 30);
            BTN_SEND.Click += BTN_SEND_Click;
            Controls.AddRange(new Control[] { labEmail, TB_EMAIL, labDescription, TB_DESCRIPTION, BTN_SEND });
        }

        private void BTN_SEND_Click(object sender, EventArgs e)
        {
            // The description is checked before the address, so a form with both fields empty
            // warns about the description first. Whitespace-only text counts as empty.
            if (string.IsNullOrWhiteSpace(TB_DESCRIPTION.Text))
            {
                new CustomMessageBox(this, false, OperationType.Warning, "Please describe the issue").ShowDialog();
                return;
            }
            if (!ValidationHelper.IsEmail(TB_EMAIL.Text))
            {
                new CustomMessageBox(this, false, OperationType.Warning, "The e-mail format is incorrect").ShowDialog();
                return;
            }
            // When no probe is set, the Device line is left blank and no exception is thrown.
            string device = StaticParams.probe_obj != null ? StaticParams.probe_obj.Device_Type : string.Empty;
            // The address is trimmed here and again for SendMail, so stray spaces never reach the
            // body or the call.
            string body = "From: " + TB_EMAIL.Text.Trim() + Environment.NewLine + "Device: " + device + Environment.NewLine + Environment.NewLine + TB_DESCRIPTION.Text;
            OperationResult result = SendMailHelper.SendMail(TB_EMAIL.Text.Trim(), "MT Issue", body);
            // The success flag selects both the icon type and the text, which is the helper's
            // FailMessage on failure.
            new CustomMessageBox(this, result.IsSuccess, result.IsSuccess ? OperationType.Send : OperationType.Warning, result.IsSuccess ? "Send Successfully" : result.FailMessage).ShowDialog();
            // On failure the form stays open with the typed text intact, so the user can retry.
            if (result.IsSuccess)
                Close();
        }
    }
}
