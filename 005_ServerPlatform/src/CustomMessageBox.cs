/*
 * The message label and button row are built in code. Each button carries its DialogResult and
 * closes the form. MyMessageBox derives the text colour from the operation type, so only failures
 * show red.
 */
using ServerPlatform.Comm;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ServerPlatform
{
    /// <summary>
    /// The program's message box on its window frame: a message with OK (Fail, Successfully) or
    /// Yes/No (YesNo), centred on its owner. ShowDialog returns OK, Yes or No.
    /// </summary>
    public class CustomMessageBox : TForm
    {
        private readonly Label LAB_MESSAGE;
        private readonly FlowLayoutPanel PAN_BUTTONS;

        public CustomMessageBox(Form owner, bool is_positive, OperationType opertype, string message)
        {
            PublicHelpers.SET_FORM_BORDER(this);
            // The title follows the type: Fail gives "Failed", Successfully gives "Succeeded" and
            // YesNo gives "Confirm".
            this.Text = opertype == OperationType.Fail ? "Failed" : (opertype == OperationType.Successfully ? "Succeeded" : "Confirm");
            this.ShowLogo = false;
            // Without an owner there is no parent to centre on, so the form is centred on the
            // screen.
            this.StartPosition = owner != null ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;
            this.ClientSize = new Size(420, 170);
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            // Positive messages use black text and the others dark red.
            LAB_MESSAGE = new Label
            {
                Name = "LAB_MESSAGE",
                Text = message,
                ForeColor = is_positive ? Color.Black : Color.FromArgb(192, 0, 0),
                TextAlign = ContentAlignment.MiddleCenter,
                Dock = DockStyle.Fill
            };
            // Right-to-left flow puts the first button added at the far right, which is why No is
            // added before Yes: the row reads Yes, No.
            PAN_BUTTONS = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 44, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(8) };
            if (opertype == OperationType.YesNo)
            {
                PAN_BUTTONS.Controls.Add(NewButton("No", DialogResult.No));
                PAN_BUTTONS.Controls.Add(NewButton("Yes", DialogResult.Yes));
            }
            else
            {
                PAN_BUTTONS.Controls.Add(NewButton("OK", DialogResult.OK));
            }
            // The panel is added last so WinForms docks it first, taking the bottom strip before
            // the Fill label takes the remaining space.
            this.Controls.Add(LAB_MESSAGE);
            this.Controls.Add(PAN_BUTTONS);
        }

        private TButton NewButton(string text, DialogResult result)
        {
            TButton button = new TButton
            {
                Name = "BTN_" + text.ToUpperInvariant(),
                Text = text,
                Size = new Size(90, 28),
                BackColor = Color.FromArgb(0, 66, 119),
                ForeColor = Color.White,
                DialogResult = result
            };
            // The explicit Close also ends a form shown without ShowDialog, where the button's
            // DialogResult alone would not close it.
            button.Click += (sender, e) => this.Close();
            return button;
        }
    }

    /// <summary>The OK message box of the server's forms (failure or success of an action).</summary>
    public class MyMessageBox : CustomMessageBox
    {
        /// <summary>
        /// is_positive is false only for Fail, so Successfully and YesNo messages are black.
        /// </summary>
        public MyMessageBox(Form owner, OperationType opertype, string message)
            : base(owner, opertype != OperationType.Fail, opertype, message)
        {
        }
    }
}
