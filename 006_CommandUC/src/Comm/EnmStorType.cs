/*
 * Flash storage targets, numbered from 1. Each Description repeats the member name exactly.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace CommandUC.Comm
{
    public enum EnmStorType
    {
        [Description("ap_flash")]
        ap_flash = 1,
        [Description("cp_flash")]
        cp_flash = 2
    }
}
