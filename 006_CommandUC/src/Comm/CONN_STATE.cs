/*
 * Names the steps of a device connection sequence and its OK or error outcome.
 */
namespace CommandUC.Comm
{
    public enum CONN_STATE
    {
        STATE_WAKEUP,
        STATE_SOFTVER,
        STATE_HARDVER,
        STATE_PROTOCOLVER,
        STATE_BSI,
        STATE_SLEEP,
        STATE_OK,
        STATE_ERR,
    }
}
