/*
 * Email direction: Send (0, the default) or Receive.
 */
using System.ComponentModel.DataAnnotations;

namespace CommandUC.Comm
{
    public enum EnmSendEmailType
    {
        Send,
        Receive
    }
}
