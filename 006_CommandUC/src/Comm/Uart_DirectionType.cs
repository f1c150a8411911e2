/*
 * UART traffic direction. Unknown is value 0 and the default.
 */
namespace CommandUC.Comm
{
    public enum Uart_DirectionType
    {
        Unknown,
        Received,
        Write,
    }
}
