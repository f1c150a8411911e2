/*
 * Draws grey hint text over an empty, unfocused text box by painting after the normal paint
 * message, and repaints whenever the text changes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanmeTec
{
    /// <summary>
    /// A TextBox that shows its Placeholder in grey while it is empty and not focused.
    /// </summary>
    public class PlaceholderTextBox : TextBox
    {
        private string placeholder = string.Empty;

        public PlaceholderTextBox()
        {
        }

        public PlaceholderTextBox(IContainer container) : this()
        {
            container?.Add(this);
        }

        public string Placeholder
        {
            get { return placeholder; }
            set
            {
                placeholder = value ?? string.Empty;
                Invalidate();
            }
        }

        protected override void WndProc(ref Message m)
        {
            // The base paint runs first so the hint is drawn on top of the box's own painting.
            base.WndProc(ref m);
            const int WM_PAINT = 0x000F;
            if (m.Msg == WM_PAINT && TextLength == 0 && !Focused && placeholder.Length > 0)
            {
                using (Graphics g = CreateGraphics())
                {
                    TextRenderer.DrawText(g, placeholder, Font, ClientRectangle, SystemColors.GrayText, BackColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
                }
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            // Repainting on every change makes the hint appear or vanish as the length crosses
            // zero.
            Invalidate();
        }
    }
}
