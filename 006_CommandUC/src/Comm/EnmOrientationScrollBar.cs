
/*
 * Scroll bar orientation. Horizontal is value 0 and the default.
 */
namespace CommandUC.Comm
{
    public enum EnmOrientationScrollBar
    {
        Horizontal,
        Vertical,
    }
}
