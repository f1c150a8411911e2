/*
 * Link kinds with explicit values 0 to 2 and Unknown as zero. Description and Display Name repeat
 * the name, and Order equals the value.
 */
using System.ComponentModel;

namespace SharedClass.Enums
{
    public enum EnmLinkType
    {
        [Description("Unknown")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Unknown", Order = 0)]
        Unknown = 0,

        [Description("ManageTool")]
        [System.ComponentModel.DataAnnotations.Display(Name = "ManageTool", Order = 1)]
        ManageTool = 1,

        [Description("Link")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Link", Order = 2)]
        Link = 2
    }
}
