/*
 * Message outcome kinds with Chinese Description labels; Default is zero.
 */
using System.ComponentModel;

namespace SharedClass.Enums
{
    public enum EnmMessageType
    {
        [Description("默认")]
        Default,
        [Description("成功")]
        Successfully,
        [Description("失败")]
        Fail
    }
}
