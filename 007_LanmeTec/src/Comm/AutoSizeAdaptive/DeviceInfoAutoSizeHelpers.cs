/*
 * Applies screen-size settings to a device information form. It works out the size class, taking
 * it from the form when the caller passes none, sets the form's fonts through SetControlsFont,
 * resizes BTN_EXPORT, then passes the form to the inherited SetAutoSizeFormBase.
 */
using CommandUC;
using CommandUC.Comm;
using CommandUC.Comm.AutoSizeAdaptive;
using System.Drawing;
using System.Windows.Forms;

namespace LanmeTec.Comm.AutoSizeAdaptive
{
    public class DeviceInfoAutoSizeHelpers: DeviceInfoAutoSizeCommHelpers
    {
        /// <summary>
        /// 设置属性自适应
        /// </summary>
        /// <param name="form"></param>
        public static void SetAutoSizeForm(TForm form, EnmCurrentSize currentSizeType = EnmCurrentSize.CurrentSizeUnknown)
        {
            // Because CurrentSizeUnknown is the default, callers may omit the size; an explicit
            // value skips the GetCurrentSizeType lookup.
            if (currentSizeType == EnmCurrentSize.CurrentSizeUnknown)
            {
                currentSizeType = StaticPublicHelpers.GetCurrentSizeType(form);
            }
            // This lookup runs before any branch, so BTN_EXPORT must exist somewhere in the form's
            // control tree even for sizes no branch handles; with no match, [0] throws.
            Button textBox = form.Controls.Find("BTN_EXPORT", true)[0] as Button;

            // The 1050 and 1440 branches are identical (15, 13 and a 90x30 button); only 1920
            // differs (16 and 98x35).
            if (currentSizeType == EnmCurrentSize.CurrentSize1050)
            {
                StaticPublicHelpers.SetControlsFont(
                                    form,
                                    EnmFamilyName.AlibabaSans,
                                    15,
                                    13,
                                    true,
                                    null);

                textBox.Size = new Size(90, 30);

            }
            else if (currentSizeType == EnmCurrentSize.CurrentSize1440)
            {
                StaticPublicHelpers.SetControlsFont(
                                    form,
                                    EnmFamilyName.AlibabaSans,
                                    15,
                                    13,
                                    true,
                                    null);

                textBox.Size = new Size(90, 30);
            }
            else if (currentSizeType == EnmCurrentSize.CurrentSize1920)
            {
                StaticPublicHelpers.SetControlsFont(
                                    form,
                                    EnmFamilyName.AlibabaSans,
                                    16,
                                    13,
                                    true,
                                    null);

                textBox.Size = new Size(98, 35);
            }
            // This call runs on every path, so for an unmatched size it is the only change made.
            SetAutoSizeFormBase(form);
        }
    }
}
