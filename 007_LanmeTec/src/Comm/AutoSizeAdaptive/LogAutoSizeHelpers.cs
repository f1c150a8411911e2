/*
 * Sets a log form's fonts according to its screen-size class, detecting the class from the form
 * when the caller leaves it unknown, then calls the inherited SetAutoSizeFormBase.
 */
using CommandUC;
using CommandUC.Comm;
using CommandUC.Comm.AutoSizeAdaptive;

namespace LanmeTec.Comm.AutoSizeAdaptive
{
    public class LogAutoSizeHelpers: LogAutoSizeCommHelpers
    {
        /// <summary>
        /// 设置属性自适应
        /// </summary>
        /// <param name="form"></param>
        public static void SetAutoSizeForm(TForm form, EnmCurrentSize currentSizeType = EnmCurrentSize.CurrentSizeUnknown)
        {
            // An explicit size from the caller skips detection through GetCurrentSizeType.
            if (currentSizeType == EnmCurrentSize.CurrentSizeUnknown)
            {
                currentSizeType = StaticPublicHelpers.GetCurrentSizeType(form);
            }

            // The three branches differ only in the third argument to SetControlsFont: 13.55f for
            // 1050, and 14 for both 1440 and 1920.
            if (currentSizeType == EnmCurrentSize.CurrentSize1050)
            {
                StaticPublicHelpers.SetControlsFont(
                                    form,
                                    EnmFamilyName.AlibabaSans,
                                    13.55f,
                                    13,
                                    true,
                                    null);
            }
            else if (currentSizeType == EnmCurrentSize.CurrentSize1440)
            {
                StaticPublicHelpers.SetControlsFont(
                                    form,
                                    EnmFamilyName.AlibabaSans,
                                    14,
                                    13,
                                    true,
                                    null);
            }
            else if (currentSizeType == EnmCurrentSize.CurrentSize1920)
            {
                StaticPublicHelpers.SetControlsFont(
                                    form,
                                    EnmFamilyName.AlibabaSans,
                                    14,
                                    13,
                                    true,
                                    null);
            }
            // This call follows the size branch on every path; a size class outside the three
            // listed leaves the fonts untouched, and only this call takes effect.
            SetAutoSizeFormBase(form);
        }
    }
}
