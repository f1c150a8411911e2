using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommandUC.Comm;
using SharedClass.Models;

namespace CommandUC.ChildForms
{
    /// <summary>
    /// Edits a list of IDs, each with its ID type (ModItem Name) and ID (ModItem Value); Confirm
    /// hands the new list back.
    /// </summary>
    public class IDSForm : TForm
    {
        public delegate void ConfirmEventHandler(List<ModItem> new_list_numbers);
        public event ConfirmEventHandler ConfirmEvent;

        private readonly int max_count;
        private readonly List<ModItem> list_items;
        private readonly ListBox LB_ITEMS = new ListBox { Location = new Point(15, 45), Size = new Size(300, 260) };
        private readonly TB TB_TYPE = new TB { Location = new Point(330, 70), Size = new Size(180, 26) };
        private readonly TB TB_ID = new TB { Location = new Point(330, 125), Size = new Size(180, 26) };
        private readonly Label LB_TIP = new Label { Location = new Point(330, 200), Size = new Size(180, 40), ForeColor = Color.Red };
        private readonly TButton BTN_ADD = new TButton { Location = new Point(330, 160), Size = new Size(85, 26), Text = "Add" };
        private readonly TButton BTN_DELETE = new TButton { Location = new Point(425, 160), Size = new Size(85, 26), Text = "Delete" };
        private readonly TButton BTN_CONFIRM = new TButton { Location = new Point(435, 315), Size = new Size(75, 26), Text = "Confirm" };

        /// <param name="max_count">Most entries the list takes.</param>
        public IDSForm(List<ModItem> list_numbers, int max_count)
        {
            this.max_count = max_count;
            list_items = (list_numbers ?? new List<ModItem>()).Select(s => new ModItem { Name = s.Name, Value = s.Value }).ToList();

            Text = "ID Settings";
            ClientSize = new Size(530, 355);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = "ID Type", Location = new Point(330, 45), AutoSize = true });
            Controls.Add(new Label { Text = "ID", Location = new Point(330, 100), AutoSize = true });
            Controls.AddRange(new Control[] { LB_ITEMS, TB_TYPE, TB_ID, BTN_ADD, BTN_DELETE, LB_TIP, BTN_CONFIRM });
            PublicHelpers.SET_FORM_BORDER(this);
            ShowItems();

            BTN_ADD.Click += (sender, e) =>
            {
                LB_TIP.Text = string.Empty;
                if (string.IsNullOrWhiteSpace(TB_TYPE.Text) || string.IsNullOrWhiteSpace(TB_ID.Text))
                    return;
                if (max_count > 0 && list_items.Count >= max_count)
                {
                    LB_TIP.Text = $"At most {max_count} entries.";
                    return;
                }
                list_items.Add(new ModItem { Name = TB_TYPE.Text.Trim(), Value = TB_ID.Text.Trim() });
                TB_TYPE.Text = TB_ID.Text = string.Empty;
                ShowItems();
            };
            BTN_DELETE.Click += (sender, e) =>
            {
                if (LB_ITEMS.SelectedIndex >= 0)
                {
                    list_items.RemoveAt(LB_ITEMS.SelectedIndex);
                    ShowItems();
                }
            };
            BTN_CONFIRM.Click += (sender, e) =>
            {
                ConfirmEvent?.Invoke(list_items);
                Close();
            };
        }

        private void ShowItems()
        {
            LB_ITEMS.Items.Clear();
            foreach (var item in list_items)
            {
                LB_ITEMS.Items.Add($"{item.Name}: {item.Value}");
            }
        }
    }
}
