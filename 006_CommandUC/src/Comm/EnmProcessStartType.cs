/*
 * Kinds of process start. Each Description gives a text key, and the Firmwares member's key is
 * lowercase "firmwares", unlike the others.
 */
using System.ComponentModel;

namespace CommandUC.Comm
{
    public enum EnmProcessStartType
    {
        [Description("Browser")]
        Browser,
        [Description("MailTo")]
        MailTo,
        [Description("Protocol")]
        Protocol,
        [Description("firmwares")]
        Firmwares,
        [Description("ReturnFirmwaresUrl")]
        ReturnFirmwaresUrl,
        [Description("ProtocolDetails")]
        ProtocolDetails,
        [Description("Logs")]
        Logs
    }
}
