namespace LanmeTec
{
    /// <summary>
    /// The command names (each page's Command) that the main window and the .cfg import/export treat apart from
    /// the plain parameter pages.
    /// </summary>
    public static class StaticCommandKeys
    {
        public const string GEO = "GEO";
        public const string GTC = "GTC";
        public const string OUT = "OUT";
        public const string PASSCANF = "PASSCANF";
        public const string PASSDATA = "PASSDATA";
        public const string PASSTHRU = "PASSTHRU";
        public const string PROFILE = "PROFILE";
        public const string QRC = "QRC";
        public const string QSS = "QSS";
        public const string UPC = "UPC";
        public const string UPD = "UPD";
        /// <summary>The placeholder page UCStaticParams builds for a report or update it has no page for.</summary>
        public const string Unsupported = "Unsupported";
        /// <summary>Pages in CommandUC.Usercontrol (the "remark" alias) whose settings are not exported.</summary>
        public const string remark_PWL = "PWL";
        public const string remark_QRC50 = "QRC50";
    }
}
