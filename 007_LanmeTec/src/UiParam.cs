namespace LanmeTec
{
    /// <summary>
    /// The spacing, in pixels, of the pages stacked in the wizard panels and frames.
    /// </summary>
    public static class UiParam
    {
        /// <summary>Space above the first page of a wizard panel.</summary>
        public const int uc_top_frame = 10;

        /// <summary>Space between two stacked pages.</summary>
        public const int uc_space_uc = 8;
    }
}
