/*
 * Kinds of external upgrade tool, with Unknown as the zero default and each Description and
 * Display Name repeating the member name.
 */
using System.ComponentModel;

namespace SharedClass.Enums
{
    public enum EnmExternalUpgraderType
    {
        [Description("Unknown")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Unknown", Order = 0)]
        Unknown,

        [Description("FlashTools")]
        [System.ComponentModel.DataAnnotations.Display(Name = "FlashTools", Order = 1)]
        FlashTools,
     
        [Description("QFirmwareUpgrader")]
        [System.ComponentModel.DataAnnotations.Display(Name = "QFirmwareUpgrader", Order = 2)]
        QFirmwareUpgrader,
        /// <summary>
        /// Shares Display Order 2 with QFirmwareUpgrader, so sorting by Order alone doesn't fix
        /// which of the two comes first.
        /// </summary>
        [Description("AbootUpgrader")]
        [System.ComponentModel.DataAnnotations.Display(Name = "AbootUpgrader", Order = 2)]
        AbootUpgrader
    }
}
