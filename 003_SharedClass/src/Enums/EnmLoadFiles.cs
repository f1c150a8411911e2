/*
 * File-loading actions whose Description gives a spaced label, e.g. Load_FW_Files becomes "Load FW
 * Files".
 */
using System.ComponentModel;

namespace SharedClass.Enums
{
    public enum EnmLoadFiles
    {
        [Description("Unknown")]
        Unknown,
        [Description("Set Backup File")]
        Set_Backup_File,
        [Description("Load Restore File")]
        Load_Restore_File,
        [Description("Load FW Files")]
        Load_FW_Files
    }
}
