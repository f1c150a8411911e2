namespace SharedClass.Models
{
    /// <summary>
    /// The running program's version (major.minor.build), set at start-up.
    /// </summary>
    public class VersionModel
    {
        public int Major { get; set; }
        public int Minor { get; set; }
        public int Build { get; set; }
    }
}
