/*
 * Message box kinds: positive OK, negative OK, yes/no, or none.
 */
namespace CommandUC.Comm
{
    public enum NewMessageType
    {
        OK_Positive,
        OK_Negative,
        YESNO,
        NULL
    }
}
