/*
 * Error codes in two ranges: HTTP status codes, whose enum value is the status number itself, and
 * custom codes from 10001 upward, whose Display names are Chinese messages. Casting a member to
 * int gives its code, so (int)Http404 is 404 and (int)ParameterError is 10006. Because no member
 * is zero, default(EnmsCustomizeErrorCode) matches no named code, not even Unknown.
 */
using System.ComponentModel.DataAnnotations;

namespace SharedClass.Enums
{
    public enum EnmsCustomizeErrorCode
    {
        #region Http

        /// <summary>
        /// Each HTTP member's Display name is its number as text, so Http200 has the value 200 and
        /// shows as "200".
        /// </summary>
        [Display(Name = "200")]
        Http200 = 200,
        [Display(Name = "203")]
        Http203 = 203,
        [Display(Name = "400")]
        Http400 = 400,
        [Display(Name = "401")]
        Http401 = 401,
        [Display(Name = "403")]
        Http403 = 403,
        [Display(Name = "404")]
        Http404 = 404,
        [Display(Name = "405")]
        Http405 = 405,
        [Display(Name = "406")]
        Http406 = 406,
        [Display(Name = "408")]
        Http408 = 408,
        [Display(Name = "411")]
        Http411 = 411,
        [Display(Name = "412")]
        Http412 = 412,
        [Display(Name = "413")]
        Http413 = 413,
        [Display(Name = "414")]
        Http414 = 414,
        [Display(Name = "415")]
        Http415 = 415,
        [Display(Name = "416")]
        Http416 = 416,
        [Display(Name = "417")]
        Http417 = 417,
        [Display(Name = "500")]
        Http500 = 500,
        [Display(Name = "501")]
        Http501 = 501,
        [Display(Name = "502")]
        Http502 = 502,
        [Display(Name = "503")]
        Http503 = 503,
        [Display(Name = "504")]
        Http504 = 504,
        [Display(Name = "505")]
        Http505 = 505,

        #endregion

        #region Custom

        /// <summary>
        /// Unknown here is 10001, not zero. The custom codes start above every HTTP member's value,
        /// so the two ranges never overlap.
        /// </summary>
        [Display(Name = "未知错误")]
        Unknown = 10001,

        /// <summary>
        /// 上传的文件不能为空
        /// </summary>
        [Display(Name = "上传的文件不能为空")]
        CheckingUploadedFiles = 10002,

        /// <summary>
        /// 上传的文件不能为空，并跳转到登录界面
        /// </summary>
        [Display(Name = "上传的文件不能为空，并跳转到登录界面")]
        CheckingUploadedFilesToLogin = 10003,

        /// <summary>
        /// 该版本已存在，无须下载
        /// </summary>
        [Display(Name = "该版本已存在，无须下载")]
        VersionExists = 10004,

        /// <summary>
        /// 忽略，不执行
        /// </summary>
        [Display(Name = "忽略")]
        Ignore = 10005,

        /// <summary>
        /// 参数错误
        /// </summary>
        [Display(Name = "参数错误")]
        ParameterError = 10006,

        #endregion
    }
}
