
/*
 * Operation kinds: read, send, upgrade, warning, yes/no prompt, or other.
 */
namespace CommandUC.Comm
{
    public enum OperationType
    {
        Read,
        Send,
        Upgrade,
        Warning,
        YesNo,
        Other
    }
}
