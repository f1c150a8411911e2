namespace SharedClass.Enums
{
    /// <summary>
    /// 强制模式、忽略模式
    /// </summary>
    public enum PermissionMode
    {
        /// <summary>
        /// Values are implicit, so Enforce is 0 and the default, and Ignore is 1.
        /// </summary>
        Enforce,
        Ignore
    }
}
