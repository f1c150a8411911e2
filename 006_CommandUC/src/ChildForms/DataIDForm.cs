/*
 * Shows a dialog where the user picks data IDs from checkboxes and gets the result back through
 * ConfirmEvent. The constructor copies the caller's IDs into a working list and writes a text
 * summary of them. It then lays out one checkbox per named protocol ID: IDs below 80 go in the
 * upper panel and the rest in the lower panel. Each checkbox toggle updates the working list and
 * rebuilds the summary. Check All sets every box at once. Confirm passes a sorted copy of the list
 * to the subscriber and closes the form.
 */
using CommandUC.Comm;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CommandUC.ChildForms
{
    public partial class DataIDForm : TForm
    {
        public delegate void ConfirmEventHandler(List<int> new_list_dataids);
        public event ConfirmEventHandler ConfirmEvent;

        /// <summary>
        /// Working selection that changes with every toggle; it is re-sorted after each change so
        /// the summary always lists IDs in ascending order.
        /// </summary>
        List<int> list_selected_dataids = new List<int>();

        /// <summary>
        /// State of the Check All toggle only; it is not updated when boxes are changed one by one.
        /// </summary>
        bool ischeck = false;

        public DataIDForm(UC uc, List<int> list_dataids)
        {
            InitializeComponent();
            PublicHelpers.SET_FORM_BORDER(this);

            // A copy, so the checkbox toggles reach the caller only through Confirm.
            list_selected_dataids = new List<int>(list_dataids);

            // Builds the summary in the caller's order, skipping IDs that have no entry in
            // dic_id_data; for example [3, 5] gives "3 <name3>, 5 <name5>" once the trailing ", "
            // is cut.
            string result_dataids = string.Empty;
            foreach (int dataid in list_dataids)
            {
                if (UCStaticParams.dic_id_data.ContainsKey(dataid))
                {
                    result_dataids += $"{dataid} {UCStaticParams.dic_id_data[dataid]}, ";
                }
            }

            if (result_dataids.EndsWith(", "))
                result_dataids = result_dataids.Substring(0, result_dataids.Length - 2);

            LB_RESULT.Text = result_dataids;

            int columns = 1;
            int width = 0;
            int x = 15;
            int y = 5;
            int index = 0;

            // Columns hold 8 boxes each. The first column steps 270 px and the second steps 300
            // px, so the 9th box sits at x=285 and the 17th at x=585, with y reset to 5.
            foreach (var dataid in UCStaticParams.device_obj.Protocol_Obj.List_DataIds.OrderBy(o => o))
            {
                if (UCStaticParams.dic_id_data.Keys.Contains(dataid) && dataid < 80)
                {
                    index++;
                    var check = new CHECK();
                    check.Text = $"{dataid} {UCStaticParams.dic_id_data[dataid]}";
                    if (columns == 2)
                        check.Size = new Size(300, 24);
                    else
                        check.Size = new Size(270, 24);
                    check.Location = new Point(x, y);
                    // Checked is set before the handler is attached at the next lines, so the
                    // initial state does not add IDs to the list a second time.
                    check.Checked = list_dataids.Contains(dataid);

                    if (check.Checked)
                        width++;

                    check.Tag = dataid;
                    check.CheckedChanged += check_CheckedChanged;

                    PANEL_SINGLE.Controls.Add(check);
                    y += 25;
                    if (index % 8 == 0)
                    {
                        if (columns == 2)
                            x += 300;
                        else
                            x += 270;
                        y = 5;
                        columns++;
                    }
                }
            }

            x = 15;
            y = 5;
            index = 0;
            columns = 1;

            // Same layout for IDs 80 and above, except that columns 3 and 4 use the 300 px width
            // and step.
            foreach (var dataid in UCStaticParams.device_obj.Protocol_Obj.List_DataIds.OrderBy(o => o))
            {
                if (UCStaticParams.dic_id_data.Keys.Contains(dataid) && dataid >= 80)
                {
                    index++;
                    var check = new CHECK();
                    check.Text = $"{dataid} {UCStaticParams.dic_id_data[dataid]}";
                    if (columns == 3)
                        check.Size = new Size(300, 24);
                    else if (columns == 4)
                        check.Size = new Size(300, 24);
                    else
                        check.Size = new Size(270, 24);
                    check.Location = new Point(x, y);
                    check.Checked = list_dataids.Contains(dataid);

                    if (check.Checked)
                        width++;

                    check.Tag = dataid;
                    check.CheckedChanged += check_CheckedChanged;

                    PANEL_COMBINED.Controls.Add(check);
                    y += 25;
                    if (index % 8 == 0)
                    {
                        if (columns == 3)
                            x += 300;
                        else if (columns == 4)
                            x += 300;
                        else
                            x += 270;
                        y = 5;
                        columns++;
                    }
                }
            }

            // Draws only the top and bottom edges (DrawBorder takes left, top, right, bottom),
            // which separates this panel from its neighbours.
            PANEL_COMBINED.Paint += PANEL_COMBINED_Paint;
            BTN_CONFIRM.Click += BTN_CONFIRM_Click;
            BTN_CHECK_ALL.Click += BTN_CHECK_ALL_Click;
        }

        private void DataIDForm_Load(object sender, EventArgs e)
        {

        }

        private void DataIDForm_Shown(object sender, EventArgs e)
        {

        }

        private void PANEL_COMBINED_Paint(object sender, PaintEventArgs e)
        {
            Color clr = Color.LightGray;
            ControlPaint.DrawBorder(e.Graphics, PANEL_COMBINED.ClientRectangle,
           clr, 1, ButtonBorderStyle.None,
           clr, 1, ButtonBorderStyle.Solid,
           clr, 1, ButtonBorderStyle.None,
           clr, 1, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Tag holds the ID as set in the constructor. Checking adds the ID and unchecking removes
        /// one occurrence, so the list tracks the visible boxes as long as each toggle flips the
        /// state.
        /// </summary>
        private void check_CheckedChanged(object sender, EventArgs e)
        {
            var check = sender as CHECK;
            int dataid = int.Parse(check.Tag.ToString());

            if (check.Checked)
                list_selected_dataids.Add(dataid);
            else
                list_selected_dataids.Remove(dataid);

            list_selected_dataids.Sort();

            string result_dataids = string.Empty;
            foreach (int dataid1 in list_selected_dataids)
            {
                if (UCStaticParams.dic_id_data.ContainsKey(dataid1))
                {
                    result_dataids += $"{dataid1} {UCStaticParams.dic_id_data[dataid1]}, ";
                }
            }

            if (result_dataids.EndsWith(", "))
                result_dataids = result_dataids.Substring(0, result_dataids.Length - 2);

            LB_RESULT.Text = result_dataids;
        }

        private void BTN_CONFIRM_Click(object sender, EventArgs e)
        {
            // Passes a new sorted list, so later changes to the working list do not reach the
            // receiver.
            ConfirmEvent(list_selected_dataids.OrderBy(o => o).ToList());
            Close();
        }

        private void BTN_CHECK_ALL_Click(object sender, EventArgs e)
        {
            // Flips between checking and unchecking everything. The working list and the summary
            // change only through check_CheckedChanged, which the constructor attached to each
            // box.
            ischeck = !ischeck;
            if (ischeck)
            {
                BTN_CHECK_ALL.Text = "Uncheck All";
                // Widened so the longer "Uncheck All" text fits.
                BTN_CHECK_ALL.Width = 98;
            }
            else
            {
                BTN_CHECK_ALL.Text = "Check All";
                BTN_CHECK_ALL.Width = 85;
            }

            // Both panels must be walked, because the boxes are split between them by ID.
            foreach (Control ctrl in PANEL_SINGLE.Controls)
            {
                if (ctrl is CHECK)
                    (ctrl as CHECK).Checked = ischeck;
            }

            foreach (Control ctrl in PANEL_COMBINED.Controls)
            {
                if (ctrl is CHECK)
                    (ctrl as CHECK).Checked = ischeck;
            }
        }
    }
}
