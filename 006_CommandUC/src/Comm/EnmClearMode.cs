/*
 * Whether to clear user data, No (0, the default) or Clear (1), each with a matching Description
 * and Display label.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace CommandUC.Comm
{
    public enum EnmClearMode
    {
        [Description("Don't clear user data")]
        [Display(Name = "Don't clear user data", Order = 0)]
        No = 0,
        [Description("Clear user data")]
        [Display(Name = "Clear user data", Order = 1)]
        Clear
    }
}
