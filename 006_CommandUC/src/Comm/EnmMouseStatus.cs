/*
 * Mouse states: pointer enter, leave, button down and button up.
 */
namespace CommandUC.Comm
{
    public enum EnmMouseStatus
    {
        Enter,
        Leave,
        Down,
        Up
    }
}
