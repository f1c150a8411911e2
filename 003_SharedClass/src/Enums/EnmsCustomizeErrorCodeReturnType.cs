using System;
using System.ComponentModel.DataAnnotations;

namespace SharedClass.Enums
{
    /// <summary>
    /// Numbered from 1, so zero is not a named choice and a default value matches none.
    /// </summary>
    public enum EnmsCustomizeErrorCodeReturnType
    {
        /// <summary>
        /// 返回对象文本
        /// </summary>
        [Display(Name = "Name")]
        Name = 1,

        /// <summary>
        /// 返回数值
        /// </summary>
        [Display(Name = "Int")]
        Int = 2,

        /// <summary>
        /// 返回字符串
        /// </summary>
        [Display(Name = "String")]
        String = 3,
    }
}
