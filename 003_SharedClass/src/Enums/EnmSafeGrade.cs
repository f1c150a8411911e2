/*
 * Login security level: normal, dynamic password, or local-only login; no member uses the value 2.
 */
using System.ComponentModel.DataAnnotations;

namespace SharedClass.Enums
{
    public enum EnmSafeGrade
    {
        [Display(Name = "普通")]
        Normal = 0,

        [Display(Name = "动态密码")]
        DynamicPassword = 1,

        [Display(Name = "只允许本地登陆")]
        Localhost = 3
    }
}
