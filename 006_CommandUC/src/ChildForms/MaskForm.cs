using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CommandUC.Comm;

namespace CommandUC.ChildForms
{
    /// <summary>
    /// Edits a data mask bit by bit, one box per bit, Bit0 being the lowest (rightmost) bit.
    /// Types 1-4 are 8-bit masks written as binary text ("00000101"), type 5 a 32-bit mask written as
    /// hexadecimal text ("ED3DFFFF"). Confirm hands the mask back in the same form.
    /// </summary>
    public class MaskForm : TForm
    {
        public delegate void ConfirmEventHandler(string val);
        public event ConfirmEventHandler ConfirmEvent;

        private readonly bool is_hex;
        private readonly List<CheckBox> list_bits = new List<CheckBox>();
        private readonly TButton BTN_CONFIRM = new TButton { Size = new Size(75, 26), Text = "Confirm" };

        /// <param name="uc">The page that opens the dialog; the dialog opens over it.</param>
        /// <param name="mask">The current mask text.</param>
        /// <param name="type">1-4: 8-bit binary mask; 5: 32-bit hexadecimal mask.</param>
        /// <param name="index">Which of the page's masks of this type is edited (0 when it has one).</param>
        public MaskForm(UC uc, string mask, string title, int type, int index)
        {
            is_hex = type == 5;
            int bits = is_hex ? 32 : 8;
            ulong value = 0;
            try
            {
                if (!string.IsNullOrWhiteSpace(mask))
                    value = Convert.ToUInt64(mask.Trim(), is_hex ? 16 : 2);
            }
            catch (Exception)
            {
                // A mask that is not valid text of its kind starts with every bit clear.
            }

            Text = index > 0 ? $"{title} {index}" : title;
            StartPosition = FormStartPosition.CenterParent;
            for (int i = 0; i < bits; i++)
            {
                var check = new CheckBox
                {
                    Text = "Bit" + i,
                    Checked = (value & (1UL << i)) != 0,
                    Location = new Point(15 + (i % 4) * 100, 45 + (i / 4) * 28),
                    Size = new Size(95, 24),
                };
                list_bits.Add(check);
                Controls.Add(check);
            }
            ClientSize = new Size(430, 45 + (bits / 4) * 28 + 50);
            BTN_CONFIRM.Location = new Point(ClientSize.Width - 90, ClientSize.Height - 40);
            Controls.Add(BTN_CONFIRM);
            PublicHelpers.SET_FORM_BORDER(this);

            BTN_CONFIRM.Click += (sender, e) =>
            {
                ulong result = 0;
                for (int i = 0; i < list_bits.Count; i++)
                {
                    if (list_bits[i].Checked)
                        result |= 1UL << i;
                }
                string text = is_hex
                    ? result.ToString("X8")
                    : Convert.ToString((long)result, 2).PadLeft(list_bits.Count, '0');
                ConfirmEvent?.Invoke(text);
                Close();
            };
        }
    }
}
