/*
 * Result kinds with lowercase member names; info is the implicit zero.
 */
namespace SharedClass.Enums
{
    /// <summary>
    /// 结果类型
    /// </summary>
    public enum ResultType
    {
        info,
        success,
        warning,
        error
    }
}
