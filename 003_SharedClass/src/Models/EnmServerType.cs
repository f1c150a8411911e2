namespace SharedClass.Models
{
    /// <summary>The program an error log belongs to; its name is the log type (e.g. "Platform").</summary>
    public enum EnmServerType
    {
        Platform
    }
}
