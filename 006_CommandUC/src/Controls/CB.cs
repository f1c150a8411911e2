using System.ComponentModel;
using System.Windows.Forms;

namespace CommandUC
{
    /// <summary>
    /// Combo box whose items read "code-text" (e.g. "1-Tracker firmware"). Real_Value is the code
    /// of the selected item; setting it selects the item with that code, and "-1", "" or an
    /// unknown code selects none.
    /// </summary>
    public class CB : ComboBox
    {
        public CB()
        {
            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public CB(IContainer container) : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// The code of an item: the text before its first '-' or '–' (or ':'), or the whole item, trimmed.
        /// </summary>
        public static string ItemCode(object item)
        {
            string s = item == null ? string.Empty : item.ToString();
            int i = s.IndexOfAny(new[] { '-', '–' });
            if (i < 0) i = s.IndexOf(':');
            return (i > 0 ? s.Substring(0, i) : s).Trim();
        }

        [Browsable(true)]
        [DefaultValue("")]
        public string Real_Value
        {
            get { return this.SelectedIndex < 0 ? string.Empty : ItemCode(this.SelectedItem); }
            set
            {
                int index = -1;
                if (!string.IsNullOrEmpty(value) && value != "-1")
                {
                    for (int i = 0; i < this.Items.Count; i++)
                    {
                        if (ItemCode(this.Items[i]) == value)
                        {
                            index = i;
                            break;
                        }
                    }
                }
                this.SelectedIndex = index;
            }
        }

        /// <summary>
        /// Replaces the items, keeping the selected code when the new items still hold it.
        /// </summary>
        public void Update_Items(string[] items)
        {
            string old = this.Real_Value;
            this.BeginUpdate();
            this.Items.Clear();
            this.Items.AddRange(items);
            this.EndUpdate();
            this.Real_Value = old;
        }
    }
}
