using System.ComponentModel.DataAnnotations;

namespace SharedClass.Enums
{
    /// <summary>
    /// 授权类型
    /// </summary>
    public enum EnmScopeType
    {
        /// <summary>
        /// 全部数据
        /// </summary>
        [Display(Name = "全部数据", Order = 0)]
        All = 1,

        /// <summary>
        /// 公司数据
        /// </summary>
        [Display(Name = "公司数据", Order = 1)]
        Company = 4,

        /// <summary>
        /// 部门数据
        /// </summary>
        [Display(Name = "部门数据", Order = 2)]
        Department = 2,

        /// <summary>
        /// 个人数据
        /// </summary>
        [Display(Name = "个人数据", Order = 3)]
        Self = 3,

        /// <summary>
        /// 自定义数据
        /// </summary>
        [Display(Name = "自定义数据", Order = 4)]
        Custom = 5
    }
}
