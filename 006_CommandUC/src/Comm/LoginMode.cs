/*
 * Login states. Null is value 0 and the default.
 */
namespace CommandUC.Comm
{
    public enum LoginMode
    {
        Null,
        Offline,
        Connected
    }
}
