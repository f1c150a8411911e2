/*
 * Four directions: left to right, right to left, bottom to top, top to bottom.
 */
namespace CommandUC.Comm
{
    public enum EnmOrientation
    {
        Horizontal_LR,

        Horizontal_RL,

        Vertical_BT,

        Vertical_TB
    }
}
