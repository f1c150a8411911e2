namespace CommandUC.Comm
{
    /// <summary>
    /// Log categories (the name is the log type passed to PublicHelpers.SaveErrorLog).
    /// </summary>
    public enum EnmLogType
    {
        MT,
    }
}
