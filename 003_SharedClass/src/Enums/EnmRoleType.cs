/*
 * Role categories with Chinese display labels; values start at 1, so a default of zero matches no
 * named member.
 */
using System.ComponentModel.DataAnnotations;

namespace SharedClass.Enums
{
    public enum EnmRoleType
    {
        [Display(Name = "纳入上级统计")]
        InUp = 1,

        [Display(Name = "不纳入统计")]
        OutDepartment = 2,

        [Display(Name = "超级管理员")]
        SuperAdmin = 3,

        [Display(Name = "纳入本级统计")]
        InThis = 4,
    }
}
