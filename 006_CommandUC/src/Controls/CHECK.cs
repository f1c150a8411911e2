/*
 * CHECK and CHECKLB are the stock check box and checked list box, and their second constructor
 * adds them to a designer container. SWITCH paints a check box as a toggle: a track and a white
 * knob, drawn only from Checked and Enabled.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CommandUC
{
    public class CHECK : CheckBox
    {
        public CHECK()
        {
        }

        public CHECK(IContainer container) : this()
        {
            container.Add(this);
        }
    }

    public class CHECKLB : CheckedListBox
    {
        public CHECKLB()
        {
        }

        public CHECKLB(IContainer container) : this()
        {
            container.Add(this);
        }
    }

    /// <summary>
    /// On/off toggle: a check box drawn as a rounded switch (a BackgroundImage, when set, is drawn
    /// instead of the track).
    /// </summary>
    public class SWITCH : CheckBox
    {
        public SWITCH()
        {
            // UserPaint hands all drawing to OnPaint below, and double buffering keeps the redraw
            // from flickering on each toggle.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.Size = new Size(44, 22);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // The area outside the rounded track shows the parent's colour, so the corners blend
            // into whatever the switch sits on.
            g.Clear(this.Parent != null ? this.Parent.BackColor : this.BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int h = this.Height - 2, w = this.Width - 2;
            if (this.BackgroundImage != null)
            {
                base.OnPaint(e);
                return;
            }
            Color track = !this.Enabled ? Color.LightGray : (this.Checked ? Color.FromArgb(0, 120, 215) : Color.FromArgb(180, 180, 180));
            using (GraphicsPath path = new GraphicsPath())
            {
                // Two half circles of diameter h, joined by CloseFigure, form the pill shape; at
                // the default 44x22, h is 20 and w is 42, so the arcs span x 0–20 and 22–42.
                path.AddArc(0, 0, h, h, 90, 180);
                path.AddArc(w - h, 0, h, h, 270, 180);
                path.CloseFigure();
                using (Brush b = new SolidBrush(track))
                {
                    g.FillPath(b, path);
                }
            }
            // The knob is h-4 across; at 44x22 it sits at x 24 when checked and x 2 when not.
            int x = this.Checked ? w - h + 2 : 2;
            g.FillEllipse(Brushes.White, x, 2, h - 4, h - 4);
        }
    }
}
