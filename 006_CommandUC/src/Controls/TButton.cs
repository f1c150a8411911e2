/*
 * Gives a flat, borderless button temporary colours while the mouse is over it or pressed, and the
 * original colours back when the mouse leaves. The original colours are stored at the first change
 * and put back on leave. Radius clips the button to a rounded rectangle through its Region. The
 * Region is rebuilt on every size change because it is computed from the current width and height.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CommandUC
{
    /// <summary>
    /// Flat button with rounded corners (Radius) and its own colours while the mouse is over it
    /// (Enter/Hover) and while it is pressed (Press).
    /// </summary>
    public class TButton : Button
    {
        /// <summary>
        /// The colours held before the first mouse-driven change; valid only while normalSaved is
        /// true.
        /// </summary>
        private Color normalBackColor;
        private Color normalForeColor;
        private bool normalSaved;
        private int radius;

        public TButton()
        {
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
            // Mono lays a button's text out inside a margin and drops a line that doesn't fit there, so a
            // 22-pixel button with a 9 pt font (a result box's OK) showed no text; the text may use the margin.
            if (Type.GetType("Mono.Runtime") != null)
                this.Padding = new Padding(0, -3, 0, -3);
        }

        [DefaultValue(0)]
        public int Radius
        {
            get { return radius; }
            // Setting the radius reshapes the button at once; 0 or less returns it to a plain
            // rectangle.
            set { radius = value; UpdateRegion(); }
        }

        /// <summary>
        /// Color.Empty in any of these six leaves the current colour in place for that state.
        /// </summary>
        public Color EnterBackColor { get; set; } = Color.Empty;
        public Color EnterForeColor { get; set; } = Color.Empty;
        public Color HoverBackColor { get; set; } = Color.Empty;
        public Color HoverForeColor { get; set; } = Color.Empty;
        public Color PressBackColor { get; set; } = Color.Empty;
        public Color PressForeColor { get; set; } = Color.Empty;

        private void SetColors(Color back, Color fore)
        {
            // Only the first change saves the colours, so Enter, then Hover, then Press still
            // restore the real originals, not an earlier hover colour.
            if (!normalSaved)
            {
                normalBackColor = this.BackColor;
                normalForeColor = this.ForeColor;
                normalSaved = true;
            }
            if (!back.IsEmpty) this.BackColor = back;
            if (!fore.IsEmpty) this.ForeColor = fore;
        }

        private void RestoreColors()
        {
            if (normalSaved)
            {
                this.BackColor = normalBackColor;
                this.ForeColor = normalForeColor;
                normalSaved = false;
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            SetColors(EnterBackColor, EnterForeColor);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseHover(EventArgs e)
        {
            SetColors(HoverBackColor, HoverForeColor);
            base.OnMouseHover(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            SetColors(PressBackColor, PressForeColor);
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // After release the hover colours apply, or the enter colours when no hover colour is
            // set. When both are empty, the press colours stay until the mouse leaves.
            SetColors(HoverBackColor.IsEmpty ? EnterBackColor : HoverBackColor, HoverForeColor.IsEmpty ? EnterForeColor : HoverForeColor);
            base.OnMouseUp(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // The original colours come back only when something was saved, and the flag is
            // cleared so the next entry saves afresh.
            RestoreColors();
            base.OnMouseLeave(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateRegion();
        }

        private void UpdateRegion()
        {
            if (radius <= 0 || this.Width <= 0 || this.Height <= 0)
            {
                this.Region = null;
                return;
            }
            // The corner diameter is capped by the shorter side. Radius 10 on an 80x22 button
            // gives d 20, while radius 15 gives d 22, so each end becomes a full half circle.
            int d = Math.Min(radius * 2, Math.Min(this.Width, this.Height));
            using (GraphicsPath path = new GraphicsPath())
            {
                // The four quarter arcs go clockwise from the top-left corner, and CloseFigure
                // adds the straight edges between them.
                path.AddArc(0, 0, d, d, 180, 90);
                path.AddArc(this.Width - d, 0, d, d, 270, 90);
                path.AddArc(this.Width - d, this.Height - d, d, d, 0, 90);
                path.AddArc(0, this.Height - d, d, d, 90, 90);
                path.CloseFigure();
                this.Region = new Region(path);
            }
        }
    }
}
