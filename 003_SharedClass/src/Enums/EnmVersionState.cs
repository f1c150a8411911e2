/*
 * Version flag with Unknown as the zero default and New as 1; names and Display Order mirror the
 * values.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace SharedClass.Enums
{
    public enum EnmVersionState
    {
        [Description("Unknown")]
        [Display(Name = "Unknown", Order = 0)]
        Unknown = 0,

        [Description("New")]
        [Display(Name = "New", Order = 1)]
        New = 1,
    }
}
