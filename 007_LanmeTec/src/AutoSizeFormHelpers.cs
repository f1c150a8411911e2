namespace LanmeTec
{
    /// <summary>
    /// The main window's sizing helper object; the sizing itself is done by the static MainFormAutoSizeHelpers.
    /// </summary>
    public class AutoSizeFormHelpers
    {
    }
}
