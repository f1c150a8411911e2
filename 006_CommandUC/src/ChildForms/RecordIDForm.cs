using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.ChildForms
{
    /// <summary>
    /// Edits the list of record IDs of a page (PASSRCD): IDs are added from the box and removed from
    /// the list; Confirm hands the new list back.
    /// </summary>
    public class RecordIDForm : TForm
    {
        public delegate void ConfirmEventHandler(List<string> new_list_recordids);
        public event ConfirmEventHandler ConfirmEvent;

        private readonly ListBox LB_ITEMS = new ListBox { Location = new Point(15, 45), Size = new Size(300, 260) };
        private readonly TB TB_ITEM = new TB { Location = new Point(330, 70), Size = new Size(180, 26) };
        private readonly TButton BTN_ADD = new TButton { Location = new Point(330, 105), Size = new Size(85, 26), Text = "Add" };
        private readonly TButton BTN_DELETE = new TButton { Location = new Point(425, 105), Size = new Size(85, 26), Text = "Delete" };
        private readonly TButton BTN_CONFIRM = new TButton { Location = new Point(435, 315), Size = new Size(75, 26), Text = "Confirm" };

        /// <param name="uc">The page whose record IDs are edited; its command names the dialog.</param>
        public RecordIDForm(UC uc, List<string> list_recordids)
        {
            // With no page, the title is just "Record ID Settings".
            Text = (uc == null ? string.Empty : uc.Command + " ") + "Record ID Settings";
            ClientSize = new Size(530, 355);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = "Record ID", Location = new Point(330, 45), AutoSize = true });
            Controls.AddRange(new Control[] { LB_ITEMS, TB_ITEM, BTN_ADD, BTN_DELETE, BTN_CONFIRM });
            PublicHelpers.SET_FORM_BORDER(this);
            // A null list starts the dialog empty.
            foreach (string id in list_recordids ?? new List<string>())
            {
                LB_ITEMS.Items.Add(id);
            }

            BTN_ADD.Click += (sender, e) =>
            {
                string id = TB_ITEM.Text.Trim();
                // Empty or duplicate IDs are ignored without a message. The box keeps the text, so
                // it is clear nothing was added.
                if (id.Length > 0 && !LB_ITEMS.Items.Contains(id))
                {
                    LB_ITEMS.Items.Add(id);
                    TB_ITEM.Text = string.Empty;
                }
            };
            BTN_DELETE.Click += (sender, e) =>
            {
                if (LB_ITEMS.SelectedIndex >= 0)
                    LB_ITEMS.Items.RemoveAt(LB_ITEMS.SelectedIndex);
            };
            BTN_CONFIRM.Click += (sender, e) =>
            {
                // Builds a new list on each Confirm. The list passed in is never changed.
                ConfirmEvent?.Invoke(LB_ITEMS.Items.Cast<string>().ToList());
                Close();
            };
        }
    }
}
