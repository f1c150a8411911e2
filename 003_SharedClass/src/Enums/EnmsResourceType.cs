using System.ComponentModel.DataAnnotations;

namespace SharedClass.Enums
{
    /// <summary>
    /// Numbered from 1, so a default zero is none of image, video or other.
    /// </summary>
    public enum EnmsResourceType
    {
        /// <summary>
        /// 图片文件
        /// </summary>
        [Display(Name = "图片文件")]
        Image = 1,

        /// <summary>
        /// 视频文件
        /// </summary>
        [Display(Name = "视频文件")]
        Video = 2,

        /// <summary>
        /// 其他文件
        /// </summary>
        [Display(Name = "其他文件")]
        OtherFile = 3,
    }
}
