using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CommandUC.Comm;
using SharedClass.Models;

namespace CommandUC.ChildForms
{
    /// <summary>
    /// Edits a list of numbers (phone numbers, PLMN codes, IDs ...): entries are added from the box
    /// and removed from the list, and Confirm hands the new list back. In group mode (is_mod) it
    /// edits the values of one group (mod_index) of a ModItem list instead.
    /// </summary>
    public class PWLForm : TForm
    {
        public delegate void ConfirmEventHandler(List<string> new_list_numbers, List<ModItem> new_list_mod_numbers);
        /// <summary>
        /// Raised on Confirm with the edited list and, in group mode, the whole ModItem list with
        /// the edited group's values replaced (other groups unchanged).
        /// </summary>
        public event ConfirmEventHandler ConfirmEvent;

        private readonly int max_count;
        private readonly int max_length;
        private readonly bool check_digits;
        private readonly bool check_phone;
        private readonly bool check_hex;
        private readonly List<ModItem> list_mod_numbers;
        private readonly int mod_index;
        private readonly bool is_mod;

        private readonly ListBox LB_ITEMS = new ListBox { Location = new Point(15, 45), Size = new Size(300, 260) };
        private readonly TB TB_ITEM = new TB { Location = new Point(330, 70), Size = new Size(180, 26) };
        private readonly Label LB_ITEM = new Label { Location = new Point(330, 45), AutoSize = true };
        private readonly Label LB_TIP = new Label { Location = new Point(330, 175), Size = new Size(180, 60), ForeColor = Color.Red };
        private readonly TButton BTN_ADD = new TButton { Location = new Point(330, 105), Size = new Size(85, 26), Text = "Add" };
        private readonly TButton BTN_DELETE = new TButton { Location = new Point(425, 105), Size = new Size(85, 26), Text = "Delete" };
        private readonly TButton BTN_CONFIRM = new TButton { Location = new Point(435, 315), Size = new Size(75, 26), Text = "Confirm" };

        /// <param name="max_count">Most entries the list takes; 0 or less for no limit.</param>
        /// <param name="check_digits">Entries must be digits only.</param>
        /// <param name="check_phone">Entries must be phone numbers: digits with an optional leading '+'.</param>
        /// <param name="check_hex">Entries must be hexadecimal digits.</param>
        /// <param name="item_name">Label of the entry box; "Number" when empty.</param>
        /// <param name="max_length">Longest entry; 0 or less for no limit.</param>
        public PWLForm(List<string> list_numbers, string title = "Phone Allow List Settings", int max_count = 10,
            bool check_digits = false, bool check_phone = false, bool check_hex = false, string item_name = "",
            int max_length = 0, List<ModItem> list_mod_numbers = null, int mod_index = 0, bool is_mod = false)
        {
            this.max_count = max_count;
            this.max_length = max_length;
            this.check_digits = check_digits;
            this.check_phone = check_phone;
            this.check_hex = check_hex;
            this.list_mod_numbers = list_mod_numbers ?? new List<ModItem>();
            this.mod_index = mod_index;
            this.is_mod = is_mod;

            Text = title;
            ClientSize = new Size(530, 355);
            StartPosition = FormStartPosition.CenterParent;
            LB_ITEM.Text = string.IsNullOrEmpty(item_name) ? "Number" : item_name;
            if (max_length > 0)
            {
                TB_ITEM.MaxLength = max_length;
            }
            Controls.AddRange(new Control[] { LB_ITEMS, LB_ITEM, TB_ITEM, BTN_ADD, BTN_DELETE, LB_TIP, BTN_CONFIRM });
            PublicHelpers.SET_FORM_BORDER(this);

            IEnumerable<string> items = is_mod
                ? this.list_mod_numbers.Where(w => w.Index == mod_index).Select(s => s.Value)
                : (list_numbers ?? new List<string>());
            foreach (string item in items)
            {
                LB_ITEMS.Items.Add(item);
            }

            BTN_ADD.Click += BTN_ADD_Click;
            BTN_DELETE.Click += (sender, e) =>
            {
                if (LB_ITEMS.SelectedIndex >= 0)
                    LB_ITEMS.Items.RemoveAt(LB_ITEMS.SelectedIndex);
            };
            BTN_CONFIRM.Click += BTN_CONFIRM_Click;
        }

        private void BTN_ADD_Click(object sender, EventArgs e)
        {
            string item = TB_ITEM.Text.Trim();
            LB_TIP.Text = string.Empty;
            if (item.Length == 0)
                return;
            if (max_count > 0 && LB_ITEMS.Items.Count >= max_count)
                LB_TIP.Text = $"At most {max_count} entries.";
            else if (max_length > 0 && item.Length > max_length)
                LB_TIP.Text = $"At most {max_length} characters.";
            else if (check_digits && !Regex.IsMatch(item, "^[0-9]+$"))
                LB_TIP.Text = "Digits only.";
            else if (check_phone && !Regex.IsMatch(item, @"^\+?[0-9]+$"))
                LB_TIP.Text = "Not a phone number.";
            else if (check_hex && !Regex.IsMatch(item, "^[0-9A-Fa-f]+$"))
                LB_TIP.Text = "Hexadecimal digits only.";
            else if (LB_ITEMS.Items.Contains(item))
                LB_TIP.Text = "Already in the list.";
            else
            {
                LB_ITEMS.Items.Add(item);
                TB_ITEM.Text = string.Empty;
            }
        }

        private void BTN_CONFIRM_Click(object sender, EventArgs e)
        {
            List<string> new_list = LB_ITEMS.Items.Cast<string>().ToList();
            List<ModItem> new_mod = list_mod_numbers;
            if (is_mod)
            {
                new_mod = list_mod_numbers.Where(w => w.Index != mod_index).ToList();
                new_mod.AddRange(new_list.Select(s => new ModItem { Index = mod_index, Value = s }));
            }
            ConfirmEvent?.Invoke(new_list, new_mod);
            Close();
        }
    }
}
