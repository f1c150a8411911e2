/*
 * Collects an import request: one or more report files, an optional start and end time, and a
 * decrypt flag, then hands them to the subscriber of ConfirmEvent. Each date checkbox enables or
 * disables its picker, and clicking the label beside it toggles that checkbox. Confirm stops with
 * a message when no file is chosen; otherwise it raises the event and closes the form.
 */
using SharedClass.Comm;
using SharedClass.Models;
using System;
using System.Windows.Forms;

namespace ServerPlatform.ChildForms
{
    public partial class ImportForm : TForm
    {
        /// <summary>
        /// Add date range criteria to report module
        /// </summary>
        public delegate void ConfirmEventHandler(string path, string startDate, string endDate, bool decrypt);
        /// <summary>
        /// Raised once per accepted Confirm; an empty start or end string means that bound was left
        /// unchecked.
        /// </summary>
        public event ConfirmEventHandler ConfirmEvent;
        public ImportForm()
        {
            InitializeComponent();
            ServerPlatform.Comm.PublicHelpers.SET_FORM_BORDER(this);
            // Handlers are attached before Load runs, so the unchecking in ImportForm_Load fires
            // them and disables both pickers.
            CHECK_StartDate.CheckedChanged += CHECK_StartDate_CheckedChanged;
            LAB_StartDate.Click += LAB_StartDate_CheckedChanged;
            CHECK_EndDate.CheckedChanged += CHECK_EndDate_CheckedChanged;
            LAB_EndDate.Click += LAB_EndDate_CheckedChanged;
            BTN_IMPORT_FILE.Click += BTN_IMPORT_FILE_Click;
            BTN_Confirm.Click += BTN_Confirm_Click;
            Load += ImportForm_Load;
        }

        private void ImportForm_Load(object sender, EventArgs e)
        {
            // The designer starts both boxes checked; turning them off here opens the form with no
            // date limits and both pickers disabled.
            CHECK_StartDate.Checked = false;
            CHECK_EndDate.Checked = false;
        }

        /// <summary>
        /// Start date checkbox label checked changed
        /// </summary>
        private void LAB_StartDate_CheckedChanged(object sender, EventArgs e)
        {
            // Flipping Checked raises CheckedChanged, so the picker is enabled or disabled on a
            // label click too.
            CHECK_StartDate.Checked = !CHECK_StartDate.Checked;
        }
        private void CHECK_StartDate_CheckedChanged(object sender, EventArgs e)
        {
            if (CHECK_StartDate.Checked)
            {
                DTP_StartDate.Enabled = true;
            }
            else
            {
                DTP_StartDate.Enabled = false;
            }
        }

        /// <summary>
        /// End date checkbox label checked changed
        /// </summary>
        private void LAB_EndDate_CheckedChanged(object sender, EventArgs e)
        {
            CHECK_EndDate.Checked = !CHECK_EndDate.Checked;
        }
        private void CHECK_EndDate_CheckedChanged(object sender, EventArgs e)
        {
            if (CHECK_EndDate.Checked)
            {
                DTP_EndDate.Enabled = true;
            }
            else
            {
                DTP_EndDate.Enabled = false;
            }
        }

        /// <summary>
        /// Exit
        /// </summary>

        private void BTN_NO_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Import file
        /// </summary>
        private void BTN_IMPORT_FILE_Click(object sender, EventArgs e)
        {
            // Multiselect lets several .json or .txt files be picked in one dialog.
            using (OpenFileDialog openfiledialog = new OpenFileDialog()
            {
                Multiselect = true,
                Filter = "(*.json;*.txt)|*.json;*.txt",
            })
            {
                if (openfiledialog.ShowDialog() == DialogResult.OK)
                {
                    string filename = "";
                    // Builds a comma list with a trailing comma, e.g. picking a.json and b.txt
                    // gives "a.json,b.txt," before the trim below leaves "a.json,b.txt".
                    for (int i = 0; i < openfiledialog.FileNames.Length; i++)
                    {
                        filename += openfiledialog.FileNames[i] + ",";
                    }

                    if (!string.IsNullOrWhiteSpace(filename))
                    {
                        filename = filename.TrimEnd(',');
                    }

                    txtReportFile.Text = filename;
                }
            }
        }

        private void BTN_Confirm_Click(object sender, EventArgs e)
        {
            string timeStart = string.Empty, timeEnd = string.Empty;
            string path = txtReportFile.Text;
            bool decrypt = CHECK_Decrypt.Checked;
            // A checked bound yields the picker text in its yyyy-MM-dd HH:mm:ss custom format; an
            // unchecked one stays empty.
            if (CHECK_StartDate.Checked) { timeStart = DTP_StartDate.Text; }
            if (CHECK_EndDate.Checked) { timeEnd = DTP_EndDate.Text; }
            if (string.IsNullOrWhiteSpace(path))
            {
                new MyMessageBox(this, Comm.OperationType.Fail, "Please select the report file").ShowDialog();
                // Brings this form back to the front after the modal message closes so the user
                // can pick a file.
                Activate();
                return;
            }

            ConfirmEvent(path, timeStart, timeEnd, decrypt);
            this.Close();
        }
    }
}
