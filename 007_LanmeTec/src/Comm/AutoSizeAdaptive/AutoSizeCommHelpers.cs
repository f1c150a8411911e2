using System.Drawing;
using System.Windows.Forms;

namespace CommandUC.Comm.AutoSizeAdaptive
{
    /// <summary>
    /// The sizing every window's own helper (MainFormAutoSizeHelpers, LoginAutoSizeHelpers, ...) ends with, after
    /// it has set the sizes for the screen: the window is kept within the working area of its screen (shrunk to
    /// it and moved inside it), and its layout is redone with the new sizes.
    /// </summary>
    public class AutoSizeCommHelpers
    {
        public static void SetAutoSizeFormBase(Form form)
        {
            Rectangle area = Screen.FromControl(form).WorkingArea;
            if (form.WindowState == FormWindowState.Normal)
            {
                int width = System.Math.Min(form.Width, area.Width);
                int height = System.Math.Min(form.Height, area.Height);
                if (width != form.Width || height != form.Height)
                {
                    form.Size = new Size(width, height);
                }
                int x = System.Math.Max(area.Left, System.Math.Min(form.Left, area.Right - form.Width));
                int y = System.Math.Max(area.Top, System.Math.Min(form.Top, area.Bottom - form.Height));
                if (form.Visible && (x != form.Left || y != form.Top))
                {
                    form.Location = new Point(x, y);
                }
            }
            form.PerformLayout();
        }
    }

    /// <summary>The base sizing of the main window.</summary>
    public class MainFormAutoSizeCommHelpers : AutoSizeCommHelpers
    {
    }

    /// <summary>The base sizing of the sign-in dialog.</summary>
    public class LoginAutoSizeCommHelpers : AutoSizeCommHelpers
    {
    }

    /// <summary>The base sizing of the log window.</summary>
    public class LogAutoSizeCommHelpers : AutoSizeCommHelpers
    {
    }

    /// <summary>The base sizing of the device information dialog.</summary>
    public class DeviceInfoAutoSizeCommHelpers : AutoSizeCommHelpers
    {
    }
}
