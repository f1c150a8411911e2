/*
 * Holds one format progress report: the flash area, the total number of sections, and the section
 * reached.
 */
namespace UpgradeProcess
{
    /// <summary>
    /// 格式化进度报告 (FMT_HBD)：区域类型、总段数、当前段数
    /// </summary>
    public class FmtHbd
    {
        /// <summary>类型（哪个区域）</summary>
        public FlashType flashType { get; set; }
        /// <summary>总段数</summary>
        public uint totalSection { get; set; }
        /// <summary>当前段数</summary>
        public uint currentSection { get; set; }

        public FmtHbd()
        {
        }

        public FmtHbd(int flashType, uint totalSection, uint currentSection)
        {
            // The int is cast without a range check, so a value outside FlashType's names is kept
            // as a bare number.
            this.flashType = (FlashType)flashType;
            this.totalSection = totalSection;
            this.currentSection = currentSection;
        }
    }
}
