using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace CommandUC.Comm
{
    /// <summary>
    /// Unknown is zero and the default. Display Order equals each numeric value, 0 to 3; unlike
    /// EnmChoseErase, Upgrade FW Only is 1 here, not 0.
    /// </summary>
    public enum EnmUpgradeFWType
    {
        /// <summary>
        /// 未知
        /// </summary>
        [Description("Unknown")]
        [Display(Name = "Unknown", Order = 0)]
        Unknown,

        /// <summary>
        /// Upgrade FW Only
        /// </summary>
        [Description("Upgrade FW Only")]
        [Display(Name = "Upgrade FW Only", Order = 1)]
        Upgrade_FW_Only,

        /// <summary>
        /// Upgrade FW and Clear User Data
        /// </summary>
        [Description("Upgrade FW and Clear User Data")]
        [Display(Name = "Upgrade FW and Clear User Data", Order = 2)]
        Upgrade_FW_and_Clear_User_Data,

        /// <summary>
        /// Upgrade FW and Clear Nvm,calnedor_param Data
        /// </summary>
        [Description("Upgrade FW and Clear Nvm,calnedor_param Data")]
        [Display(Name = "Upgrade FW and Clear Nvm,calnedor_param Data", Order = 3)]
        Upgrade_FW_and_Clear_Nvm_calnedor_param_Data,
    }
}
