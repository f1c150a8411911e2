/*
 * Builds the whole message dialog in its constructor. It picks the icon from the success flag and
 * the kind, joins the message with the cause title, and lays out one or two buttons whose
 * DialogResult ends ShowDialog. A visible owner is dimmed with an OpaqueLayer, which is closed
 * again when the dialog closes. Callers only construct the box and call ShowDialog, reading the
 * answer from its return value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommandUC;
using CommandUC.ChildForms;
using CommandUC.Comm;
using SharedClass.Helpers;

namespace LanmeTec
{
    /// <summary>
    /// The program's message dialog: a success or failure icon, the message (and for a failure with a result
    /// cause, the cause's title from SharedPublicHelper), over a dimmed owner. A YesNo box asks and returns
    /// DialogResult.Yes or No; every other kind has one OK button that returns DialogResult.OK.
    /// </summary>
    public class CustomMessageBox : TForm
    {
        private OpaqueLayer opaque_layer;
        private readonly PictureBox PIC_ICON = new PictureBox();
        private readonly Label LAB_MESSAGE = new Label();
        private readonly TButton BTN_OK = new TButton();
        private readonly TButton BTN_NO = new TButton();

        public CustomMessageBox(Form owner, bool isSuccess, OperationType operationType, string message, int resultCause = -1)
        {
            ShowTitle = false;
            StartPosition = FormStartPosition.CenterScreen;
            if (owner != null)
            {
                // Centred over the owner by hand: ShowDialog() is called without an owner window.
                StartPosition = FormStartPosition.Manual;
                // This runs at Load, when Width and Height are final. For an owner at Left 100
                // that is 1000 wide and a dialog 440 wide, Left is 100 + (1000 - 440) / 2 = 380.
                Load += (sender, e) => Location = new Point(owner.Left + (owner.Width - Width) / 2, owner.Top + (owner.Height - Height) / 2);
            }
            ClientSize = new Size(420, 170);
            ShowInTaskbar = false;
            Text = operationType.ToString();

            PIC_ICON.SizeMode = PictureBoxSizeMode.Zoom;
            PIC_ICON.Location = new Point(20, 45);
            PIC_ICON.Size = new Size(40, 40);
            // Success wins whatever the kind. A failed Warning or YesNo shows the exclamation
            // icon, and every other failure shows the failed icon.
            if (isSuccess)
                PIC_ICON.Image = Properties.Resources.Message_Successfully;
            else if (operationType == OperationType.Warning || operationType == OperationType.YesNo)
                PIC_ICON.Image = Properties.Resources.Message_Exclamation;
            else
                PIC_ICON.Image = Properties.Resources.Message_Failed;

            string text = message ?? string.Empty;
            // The default resultCause of -1 skips the lookup. With message "Send fail" and title
            // "Timeout", the text becomes the two on separate lines. A blank message shows the
            // title alone, and a blank title leaves the message unchanged.
            if (!isSuccess && resultCause >= 0)
            {
                string title = SharedPublicHelper.ResultCauseTitle(resultCause);
                if (!string.IsNullOrWhiteSpace(title))
                    text = string.IsNullOrWhiteSpace(text) ? title : text + Environment.NewLine + title;
            }
            LAB_MESSAGE.Text = text;
            LAB_MESSAGE.Location = new Point(75, 35);
            LAB_MESSAGE.Size = new Size(330, 70);
            LAB_MESSAGE.TextAlign = ContentAlignment.MiddleLeft;

            BTN_OK.Size = new Size(90, 30);
            BTN_NO.Size = new Size(90, 30);
            if (operationType == OperationType.YesNo)
            {
                BTN_OK.Text = "Yes";
                BTN_OK.DialogResult = DialogResult.Yes;
                BTN_NO.Text = "No";
                BTN_NO.DialogResult = DialogResult.No;
                BTN_OK.Location = new Point(205, 120);
                BTN_NO.Location = new Point(310, 120);
                Controls.Add(BTN_NO);
                // Esc answers No.
                CancelButton = BTN_NO;
            }
            else
            {
                BTN_OK.Text = "OK";
                BTN_OK.DialogResult = DialogResult.OK;
                BTN_OK.Location = new Point(310, 120);
                // With a single button, Esc also returns OK.
                CancelButton = BTN_OK;
            }
            // Enter clicks the first button in both layouts, giving Yes or OK.
            AcceptButton = BTN_OK;
            Controls.Add(PIC_ICON);
            Controls.Add(LAB_MESSAGE);
            Controls.Add(BTN_OK);

            if (owner != null && owner.Visible)
            {
                opaque_layer = new OpaqueLayer(owner);
                opaque_layer.Show();
            }
            FormClosed += (sender, e) =>
            {
                if (opaque_layer != null)
                    opaque_layer.Close();
            };
        }
    }
}
