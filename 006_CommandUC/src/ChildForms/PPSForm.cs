using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.ChildForms
{
    /// <summary>
    /// Orders profiles by priority: profiles are added from the left list to the right one, highest
    /// priority first, and can be moved up or removed. Confirm hands the ordered profile IDs back.
    /// </summary>
    public class PPSForm : TForm
    {
        public delegate void ConfirmEventHandler(List<int> new_list_profiles);
        public event ConfirmEventHandler ConfirmEvent;

        private readonly List<int> list_order;
        private readonly ListBox LB_PROFILES = new ListBox { Location = new Point(15, 45), Size = new Size(220, 260) };
        private readonly ListBox LB_ORDER = new ListBox { Location = new Point(340, 45), Size = new Size(220, 260) };
        private readonly TButton BTN_ADD = new TButton { Location = new Point(250, 100), Size = new Size(75, 26), Text = "Add >" };
        private readonly TButton BTN_REMOVE = new TButton { Location = new Point(250, 140), Size = new Size(75, 26), Text = "< Remove" };
        private readonly TButton BTN_UP = new TButton { Location = new Point(250, 180), Size = new Size(75, 26), Text = "Up" };
        private readonly TButton BTN_CONFIRM = new TButton { Location = new Point(485, 315), Size = new Size(75, 26), Text = "Confirm" };

        public PPSForm(List<int> list_profiles)
        {
            // Works on a copy, so the caller's list stays as it was until Confirm hands the edited
            // order back.
            list_order = (list_profiles ?? new List<int>()).ToList();

            Text = "Profile Priority Settings";
            ClientSize = new Size(575, 355);
            StartPosition = FormStartPosition.CenterParent;
            Controls.AddRange(new Control[] { LB_PROFILES, LB_ORDER, BTN_ADD, BTN_REMOVE, BTN_UP, BTN_CONFIRM });
            PublicHelpers.SET_FORM_BORDER(this);
            foreach (var profile in UCStaticParams.dic_id_profile)
            {
                LB_PROFILES.Items.Add($"{profile.Key}-{profile.Value}");
            }
            ShowOrder();

            BTN_ADD.Click += (sender, e) =>
            {
                if (LB_PROFILES.SelectedIndex < 0)
                    return;
                // Maps the row back to its ID by position. This holds only while dic_id_profile
                // enumerates in the same order as when the rows were filled.
                int id = UCStaticParams.dic_id_profile.Keys.ElementAt(LB_PROFILES.SelectedIndex);
                // Adding an ID that is already in the order does nothing, so each profile appears
                // at most once.
                if (!list_order.Contains(id))
                {
                    list_order.Add(id);
                    ShowOrder();
                }
            };
            BTN_REMOVE.Click += (sender, e) =>
            {
                if (LB_ORDER.SelectedIndex >= 0)
                {
                    list_order.RemoveAt(LB_ORDER.SelectedIndex);
                    ShowOrder();
                }
            };
            BTN_UP.Click += (sender, e) =>
            {
                int i = LB_ORDER.SelectedIndex;
                if (i > 0)
                {
                    // Swaps the selected entry with the one above it. The top entry (i == 0) can't
                    // move up.
                    list_order.Reverse(i - 1, 2);
                    ShowOrder();
                    // ShowOrder clears the list box, which drops the selection. Selecting the
                    // moved entry again lets repeated Up clicks keep moving the same profile.
                    LB_ORDER.SelectedIndex = i - 1;
                }
            };
            BTN_CONFIRM.Click += (sender, e) =>
            {
                // Passes the form's own list, not a copy.
                ConfirmEvent?.Invoke(list_order);
                Close();
            };
        }

        private void ShowOrder()
        {
            LB_ORDER.Items.Clear();
            foreach (int id in list_order)
            {
                // IDs missing from dic_id_profile still show, as the bare number, rather than
                // being dropped.
                LB_ORDER.Items.Add(UCStaticParams.dic_id_profile.ContainsKey(id) ? $"{id}-{UCStaticParams.dic_id_profile[id]}" : id.ToString());
            }
        }
    }
}
