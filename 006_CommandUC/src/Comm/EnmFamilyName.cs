using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace CommandUC.Comm
{
    /// <summary>
    /// Unknown is zero and the default. Description holds each family's display name, and explicit
    /// values mean a new family never shifts existing numbers.
    /// </summary>
    public enum EnmFamilyName
    {
        [Description("未知")]
        Unknown = 0,

        /// <summary>
        /// アリババ（中国）有限公司
        /// 阿里巴巴（中国）有限公司
        /// </summary>
        [Description("Alibaba Sans")]
        AlibabaSans = 1,

        /// <summary>
        /// アリババ（中国）有限公司
        /// 阿里巴巴（中国）有限公司
        /// </summary>
        [Description("Alibaba Sans Black")]
        AlibabaSansBlack = 2,

        /// <summary>
        /// アリババ（中国）有限公司
        /// 阿里巴巴（中国）有限公司
        /// </summary>
        [Description("Alibaba Sans Heavy")]
        AlibabaSansHeavy = 3,
        
        /// <summary>
        /// アリババ（中国）有限公司
        /// 阿里巴巴（中国）有限公司
        /// </summary>
        [Description("Alibaba Sans Light")]
        AlibabaSansLight = 4,
        /// <summary>
        /// アリババ（中国）有限公司
        /// 阿里巴巴（中国）有限公司
        /// </summary>
        [Description("Alibaba Sans Medium")]
        AlibabaSansMedium = 5,

    }
}
