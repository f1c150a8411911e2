/*
 * Two upgrade choices: keep user data (No, value 0 and the default) or clear it. Description and
 * Display carry the same label.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace CommandUC.Comm
{
    public enum EnmChoseErase
    {
        [Description("Upgrade FW Only")]
        [Display(Name = "Upgrade FW Only", Order = 0)]
        No = 0,
        [Description("Upgrade FW and Clear User Data")]
        [Display(Name = "Upgrade FW and Clear User Data", Order = 1)]
        Clear, 
    }
}
