/*
 * Runs a contact form that collects a name, phone, e-mail, message and an optional attached file,
 * then mails them through SendMailHelper.SendMail. Each text box shows a gray placeholder taken
 * from a string field: entering the box clears it and turns the text black, and leaving it empty
 * brings the placeholder back. On Send, any text still equal to its placeholder counts as empty.
 * The name and e-mail are then checked, and a body joined with "</br>" is built and sent with the
 * attachment path, if one is set. The constructor wires the attachment and paint handlers, while
 * Load wires the text box and button handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommandUC;
using CommandUC.Comm;
using LanmeTec.Comm;
using LanmeTec.Properties;

namespace LanmeTec.ChildForms
{
    public class frmContactUs : TForm
    {
        /// <summary>
        /// Each placeholder is both the hint shown in its box and the value that the Enter handlers
        /// and btnSend_Click compare against, so a user who types exactly this text is treated as
        /// having typed nothing.
        /// </summary>
        private string name = "Your name*";

        private string phone = "Phone";

        private string email = "Your E-mail*";

        private string message = "Your message";

        /// <summary>
        /// Full path of the single attached file; empty means no attachment. Enclosure_Click sets
        /// it and LINK_Enclosure_Files_Click clears it.
        /// </summary>
        private string enclosure_path = string.Empty;

        private IContainer components = null;

        private Label label1;

        private Button btnSend;

        private Button btnCancel;

        private TextBox txtName;

        private TextBox txtPhone;

        private TextBox txtEmail;

        private TextBox txtMessage;

        private PictureBox PIC_enclosure;

        private Label LAB_Enclosure;

        private LinkLabel LINK_Enclosure_Files;
        public frmContactUs()
        {
            InitializeComponent();
            PublicHelpers.SET_FORM_BORDER(this);
            Load += frmContactUs_Load;
            btnCancel.Paint += PublicHelpers.PAN_ROUNDED_CORNERS_1050_Paint;
            btnSend.Paint += PublicHelpers.PAN_ROUNDED_CORNERS_1050_Paint;
            PIC_enclosure.Image = Resources.enclosure_1050;
            PIC_enclosure.Click += Enclosure_Click;
            LAB_Enclosure.Click += Enclosure_Click;
            LINK_Enclosure_Files.Click += LINK_Enclosure_Files_Click;
            new ToolTip();
            // Balloon tooltip on the file-name link telling the user that a click removes the
            // file; AutoPopDelay of 30000 ms keeps it visible for 30 seconds.
            new ToolTip
            {
                ForeColor = Color.FromArgb(0, 66, 119),
                AutoPopDelay = 30000,
                InitialDelay = 100,
                ReshowDelay = 50,
                IsBalloon = true
            }.SetToolTip(LINK_Enclosure_Files, "Click to delete the file");
        }

        /// <summary>
        /// Puts every box into its gray placeholder state before attaching the Enter/Leave handlers
        /// that switch between placeholder and user text.
        /// </summary>
        private void frmContactUs_Load(object sender, EventArgs e)
        {
            txtName.ForeColor = Color.DarkGray;
            txtName.Text = name;
            txtName.Leave += txtName_Leave;
            txtName.Enter += txtName_Enter;

            txtPhone.ForeColor = Color.DarkGray;
            txtPhone.Text = phone;
            txtPhone.Leave += txtPhone_Leave;
            txtPhone.Enter += txtPhone_Enter;

            txtEmail.ForeColor = Color.DarkGray;
            txtEmail.Text = email;
            txtEmail.Leave += txtEmail_Leave;
            txtEmail.Enter += txtEmail_Enter;

            txtMessage.ForeColor = Color.DarkGray;
            txtMessage.Text = message;
            txtMessage.Leave += txtMessage_Leave;
            txtMessage.Enter += txtMessage_Enter;

            btnCancel.Click += btnCancel_Click;
            btnSend.Click += btnSend_Click;
        }
        /// <summary>
        /// Shared by the clip picture and the "Enclosure" label. Cancelling the dialog keeps any
        /// earlier file, and choosing a new file replaces it, because only one path is stored.
        /// </summary>
        private void Enclosure_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    enclosure_path = openFileDialog.FileName;
                    // Only the file name is shown; the full path stays in enclosure_path.
                    LINK_Enclosure_Files.Text = System.IO.Path.GetFileName(openFileDialog.FileName);
                }
            }
        }
        /// <summary>
        /// Clearing both the path and the link text drops the attachment; with AutoSize and empty
        /// text the link takes no space.
        /// </summary>
        private void LINK_Enclosure_Files_Click(object sender, EventArgs e)
        {
            enclosure_path = string.Empty;
            LINK_Enclosure_Files.Text = string.Empty;
        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            // IsNullOrEmpty does not catch whitespace, so a box holding only spaces keeps them
            // rather than showing the placeholder; btnSend_Click rejects such a name.
            if (string.IsNullOrEmpty(txtName.Text))
            {
                txtName.ForeColor = Color.DarkGray;
                txtName.Text = name;
            }
        }

        private void txtName_Enter(object sender, EventArgs e)
        {
            // Clears only an exact placeholder match, so text the user typed survives moving focus
            // away and back.
            if (txtName.Text == name)
            {
                txtName.ForeColor = Color.Black;
                txtName.Text = "";
            }
        }

        private void txtPhone_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtPhone.Text))
            {
                txtPhone.ForeColor = Color.DarkGray;
                txtPhone.Text = phone;
            }
        }

        private void txtPhone_Enter(object sender, EventArgs e)
        {
            if (txtPhone.Text == phone)
            {
                txtPhone.ForeColor = Color.Black;
                txtPhone.Text = "";
            }
        }

        private void txtEmail_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtEmail.Text))
            {
                txtEmail.ForeColor = Color.DarkGray;
                txtEmail.Text = email;
            }
        }

        private void txtEmail_Enter(object sender, EventArgs e)
        {
            if (txtEmail.Text == email)
            {
                txtEmail.ForeColor = Color.Black;
                txtEmail.Text = "";
            }
        }

        private void txtMessage_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtMessage.Text))
            {
                txtMessage.ForeColor = Color.DarkGray;
                txtMessage.Text = message;
            }
        }

        private void txtMessage_Enter(object sender, EventArgs e)
        {
            if (txtMessage.Text == message)
            {
                txtMessage.ForeColor = Color.Black;
                txtMessage.Text = "";
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            string subject = "";
            string nameText = txtName.Text;
            string phoneText = txtPhone.Text;
            // Only the e-mail is trimmed, so surrounding spaces neither fail the empty check nor
            // reach the format check.
            string emailText = txtEmail.Text.Trim();
            string messageText = txtMessage.Text;
            // Turns placeholders back into empty strings so that hint text is neither validated
            // nor mailed.
            if (nameText == name)
            {
                nameText = "";
            }

            if (phoneText == phone)
            {
                phoneText = "";
            }

            if (emailText == email)
            {
                emailText = "";
            }

            if (messageText == message)
            {
                messageText = "";
            }

            // Checks run in order (name, then empty e-mail, then e-mail format), and the first
            // failure shows its message and stops. Activate brings this form forward again after
            // the message box closes.
            if (string.IsNullOrWhiteSpace(nameText))
            {
                new CustomMessageBox(this, isSuccess: false, OperationType.Send, "The your name cannot be empty").ShowDialog();
                Activate();
            }
            else if (string.IsNullOrWhiteSpace(emailText))
            {
                new CustomMessageBox(this, isSuccess: false, OperationType.Send, "The your e-mail cannot be empty").ShowDialog();
                Activate();
            }
            else if (!ValidationHelper.IsEmail(emailText))
            {
                new CustomMessageBox(this, isSuccess: false, OperationType.Send, "The e-mail format is incorrect").ShowDialog();
                Activate();
            }
            else
            {
                // subject is still empty here, so it always becomes "MT Contact us".
                if (string.IsNullOrWhiteSpace(subject))
                {
                    subject = "MT Contact us";
                }

                string body = string.Empty;
                body = body + "Name:" + nameText;
                body += "</br>";
                body = body + "Phone:" + phoneText;
                body += "</br>";
                body = body + "E-mail:" + emailText;
                body += "</br>";
                body += messageText;
                List<string> attachments = new List<string>();
                if (!string.IsNullOrWhiteSpace(enclosure_path))
                {
                    attachments.Add(enclosure_path);
                }
                // The user's e-mail is passed as the first argument. The form stays open after
                // both success and failure, and a failure shows the helper's FailMessage.
                SharedClass.Models.OperationResult operationResult = SendMailHelper.SendMail(emailText, subject, body, attachments);
                if (operationResult.IsSuccess)
                {
                    new CustomMessageBox(this, isSuccess: true, OperationType.Send, "Send Successfully").ShowDialog();
                }
                else
                {
                    new CustomMessageBox(this, isSuccess: false, OperationType.Send, operationResult.FailMessage).ShowDialog();
                }
            }
        }

        /// <summary>
        /// Releases the designer component container, if one was created, before the base form's
        /// own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: controls are created, positioned and added between SuspendLayout and
        /// ResumeLayout. The picture box's property setup is bracketed by BeginInit/EndInit, and
        /// the file link starts with no text and zero size.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            btnSend = new Button();
            btnCancel = new Button();
            txtName = new TextBox();
            txtPhone = new TextBox();
            txtEmail = new TextBox();
            txtMessage = new TextBox();
            PIC_enclosure = new PictureBox();
            LAB_Enclosure = new Label();
            LINK_Enclosure_Files = new LinkLabel();
            ((System.ComponentModel.ISupportInitialize)PIC_enclosure).BeginInit();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Font = new Font("Alibaba Sans", 11f, FontStyle.Bold);
            label1.Location = new Point(29, 46);
            label1.Name = "label1";
            label1.Size = new Size(292, 23);
            label1.TabIndex = 0;
            label1.Text = "Please send us your questions in here:";
            btnSend.BackColor = Color.FromArgb(11, 82, 138);
            btnSend.FlatAppearance.BorderColor = Color.FromArgb(11, 82, 138);
            btnSend.FlatStyle = FlatStyle.Flat;
            btnSend.Font = new Font("Alibaba Sans", 9.5f);
            btnSend.ForeColor = Color.White;
            btnSend.Location = new Point(580, 395);
            btnSend.Name = "btnSend";
            btnSend.Size = new Size(75, 30);
            btnSend.TabIndex = 1;
            btnSend.Text = "Send";
            btnSend.UseVisualStyleBackColor = false;
            btnCancel.FlatStyle = FlatStyle.Flat;
            btnCancel.Font = new Font("Alibaba Sans", 9.5f);
            btnCancel.Location = new Point(494, 395);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 30);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            txtName.Font = new Font("Alibaba Sans", 10.13f);
            txtName.Location = new Point(33, 82);
            txtName.Name = "txtName";
            txtName.Size = new Size(300, 28);
            txtName.TabIndex = 3;
            txtPhone.Font = new Font("Alibaba Sans", 10.13f);
            txtPhone.Location = new Point(355, 82);
            txtPhone.Name = "txtPhone";
            txtPhone.Size = new Size(300, 28);
            txtPhone.TabIndex = 4;
            txtEmail.Font = new Font("Alibaba Sans", 10.13f);
            txtEmail.Location = new Point(33, 124);
            txtEmail.Name = "txtEmail";
            txtEmail.Size = new Size(622, 28);
            txtEmail.TabIndex = 5;
            txtMessage.Font = new Font("Alibaba Sans", 10.13f);
            txtMessage.Location = new Point(33, 167);
            txtMessage.Multiline = true;
            txtMessage.Name = "txtMessage";
            txtMessage.Size = new Size(622, 193);
            txtMessage.TabIndex = 6;
            PIC_enclosure.Cursor = Cursors.Hand;
            PIC_enclosure.Location = new Point(36, 373);
            PIC_enclosure.Name = "PIC_enclosure";
            PIC_enclosure.Size = new Size(13, 14);
            PIC_enclosure.TabIndex = 7;
            PIC_enclosure.TabStop = false;
            LAB_Enclosure.AutoSize = true;
            LAB_Enclosure.Cursor = Cursors.Hand;
            LAB_Enclosure.Font = new Font("Alibaba Sans", 10.13f);
            LAB_Enclosure.Location = new Point(53, 369);
            LAB_Enclosure.Name = "LAB_Enclosure";
            LAB_Enclosure.Size = new Size(76, 22);
            LAB_Enclosure.TabIndex = 8;
            LAB_Enclosure.Text = "Enclosure";
            LINK_Enclosure_Files.AutoSize = true;
            LINK_Enclosure_Files.Font = new Font("Alibaba Sans", 9.7f);
            LINK_Enclosure_Files.Location = new Point(130, 369);
            LINK_Enclosure_Files.Name = "LINK_Enclosure_Files";
            LINK_Enclosure_Files.Size = new Size(0, 20);
            LINK_Enclosure_Files.TabIndex = 9;
            base.AutoScaleDimensions = new SizeF(7f, 18f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(689, 443);
            base.Controls.Add(LINK_Enclosure_Files);
            base.Controls.Add(LAB_Enclosure);
            base.Controls.Add(PIC_enclosure);
            base.Controls.Add(txtMessage);
            base.Controls.Add(txtEmail);
            base.Controls.Add(txtPhone);
            base.Controls.Add(txtName);
            base.Controls.Add(btnCancel);
            base.Controls.Add(btnSend);
            base.Controls.Add(label1);
            base.Font = new Font("Alibaba Sans", 9f);
            base.MaximizeBox = false;
            base.Name = "frmContactUs";
            base.Padding = new Padding(0, 34, 0, 0);
            base.ShowIcon = false;
            base.ShowLogo = false;
            base.StartPosition = FormStartPosition.CenterParent;
            Text = "Contact us";
            ((System.ComponentModel.ISupportInitialize)PIC_enclosure).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
