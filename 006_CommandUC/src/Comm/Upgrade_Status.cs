/*
 * Steps of a firmware upgrade sequence, ending in OK, error or none.
 */
namespace CommandUC.Comm
{
    public enum Upgrade_Status
    {
        APP_WAKEUP,
        APP_VERSION,
        APP_RESET,
        HAND_SHAKE,
        WAIT_READY,
        SEND_PACKET,
        STATUS_OK,
        STATUS_ERR,
        STATUS_NONE
    }
}
