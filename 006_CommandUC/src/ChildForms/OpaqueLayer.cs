using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommandUC.ChildForms
{
    /// <summary>
    /// A half-transparent dark layer laid over a window (or control) while a dialog or menu is up
    /// in front of it; a click on the layer closes it.
    /// </summary>
    public class OpaqueLayer : Form
    {
        private readonly Control target;

        public OpaqueLayer() : this(null)
        {
        }

        public OpaqueLayer(Control control)
        {
            this.target = control;
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.BackColor = Color.Black;
            this.Opacity = 0.4;
            this.Click += (sender, e) => this.Close();
            if (control != null)
            {
                Form owner = control as Form ?? control.FindForm();
                if (owner != null && owner != this)
                {
                    this.Owner = owner;
                }
                this.Bounds = control.RectangleToScreen(control.ClientRectangle);
            }
            else
            {
                this.Bounds = Screen.PrimaryScreen.Bounds;
            }
        }

        /// <summary>
        /// Mono disables every other window while a dialog is modal, and ignores Close on a disabled window.
        /// </summary>
        public new void Close()
        {
            this.Enabled = true;
            base.Close();
        }

        protected override void OnShown(EventArgs e)
        {
            if (this.target != null && !this.target.IsDisposed)
            {
                this.Bounds = this.target.RectangleToScreen(this.target.ClientRectangle);
            }
            base.OnShown(e);
        }
    }
}
