/*
 * Dynamic library kinds with Unknown as the zero default; Description and Display Name repeat each
 * member's name, and Order equals its value.
 */
using System.ComponentModel;

namespace SharedClass.Enums
{
    public enum EnmDynamicLibraryType
    {
        [Description("Unknown")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Unknown", Order = 0)]
        Unknown,

        [Description("aboot")]
        [System.ComponentModel.DataAnnotations.Display(Name = "aboot", Order = 1)]
        aboot,

        [Description("WtptpDownLoad")]
        [System.ComponentModel.DataAnnotations.Display(Name = "WtptpDownLoad", Order = 2)]
        WtptpDownLoad
    }
}
