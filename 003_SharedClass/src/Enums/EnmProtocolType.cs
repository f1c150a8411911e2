/*
 * Transport protocol choice among TCP, UDP and MQTT, with Unknown as zero, the default for an
 * unset field.
 */
using System.ComponentModel.DataAnnotations;

namespace SharedClass.Enums
{
    public enum EnmProtocolType
    {
        [Display(Name = "未知")]
        Unknown = 0,

        [Display(Name = "TCP")]
        TCP = 1,

        [Display(Name = "UDP")]
        UDP = 2,

        [Display(Name = "MQTT")]
        MQTT = 3,
    }
}
