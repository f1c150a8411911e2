namespace SharedClass.Enums
{
    /// <summary>
    /// Values are implicit from 0 to 3 in flow order, so Prepare is the default.
    /// </summary>
    public enum Upgrade_Step_Custom
    {
        /// <summary>
        /// 准备升级
        /// </summary>
        Prepare,
        /// <summary>
        /// 开始升级中
        /// </summary>
        Upgrading,
        /// <summary>
        /// 升级成功
        /// </summary>
        Ok,
        /// <summary>
        /// 升级失败
        /// </summary>
        Fail
    }
}
