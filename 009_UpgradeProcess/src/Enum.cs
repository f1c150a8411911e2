/*
 * Declares the enumerations for a firmware upgrade: the flash region targeted, the outcome codes,
 * and the ordered protocol steps, whose later stages each have an error and a timeout result.
 */
namespace UpgradeProcess
{
    public enum FlashType
    {
        /// <summary>
        /// ExtFlash implicitly takes 2, so no member is 0 and default(FlashType) matches none.
        /// </summary>
        McuFlash = 1,
        ExtFlash
    }

    public enum UpgradeResult
    {
        /// <summary>
        /// Members are numbered 0 to 27 in declaration order, so Success is 27.
        /// </summary>
        ManualStop = 0,
        IsUpgrading,
        CommErr,
        FwReadErr,
        FwCheckErr,
        HandShakeErr,
        HandShakeTimeout,
        SwitchBaudErr,
        SwitchBaudTimeout,
        ReHandShakeErr,
        ReHandShakeTimeout,
        FwHeaderExtErr,
        FwHeaderExtTimeout,
        FwHeaderBasicErr,
        FwHeaderBasicTimeout,
        FormatStartErr,
        FormatStartTimeout,
        FormatHbdErr,
        FormatHbdTimeout,
        FormatEndErr,
        FormatEndTimeout,
        FwStartErr,
        FwStartTimeout,
        FwDataErr,
        FwDataTimeout,
        FwEndErr,
        FwEndTimeout,
        Success
    }

    public enum UpgradeStep
    {
        /// <summary>
        /// Steps run 0 to 14 in protocol order, with OK (13) and ERROR (14) as the end states.
        /// </summary>
        CMM_SYNC1 = 0,
        CMM_SYNC2,
        CMM_BAUD,
        CMM_SYNC3,
        CMM_SYNC4,
        FW_HEADER_EXT,
        FW_HEADER_BASIC,
        FMT_START,
        FMT_HBD,
        FMT_END,
        FW_START,
        FW_DATA,
        FW_END,
        OK,
        ERROR
    };

}
