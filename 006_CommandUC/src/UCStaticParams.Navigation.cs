/*
 * Maps navigation parent labels to image resources and passes navigation names through unchanged.
 * GetNavigationParentImage matches a label exactly, then picks one of four images for it by a
 * numeric size code. It returns null for any label it does not list. Both members are static and
 * keep no state, so they can be called in any order.
 */
using System.Drawing;

namespace CommandUC
{
    public partial class UCStaticParams
    {
        /// <summary>
        /// Matching is exact and case-sensitive. A null str matches no case and reaches the default
        /// branch instead of throwing. Within every case, size 1, 2 and 3 each pick a sized
        /// variant. Any other value falls through to the last else, including the default 0,
        /// negative numbers and values of 4 or more.
        /// </summary>
        public static Image GetNavigationParentImage(string str, int size = 0)
        {
            switch (str)
            {
                // For example, ("Network Settings", 2) fails the size 1 test, matches size 2 and
                // returns network_1_1440. With size 0 the same label returns driving_monitoring
                // instead.
                case "Network Settings":
                    if (size == 1)
                        return Properties.Resources.network_1_1050;
                    else if (size == 2)
                        return Properties.Resources.network_1_1440;
                    else if (size == 3)
                        return Properties.Resources.network_1_1920;
                    else
                        return Properties.Resources.driving_monitoring;
                case "Call Setting":
                    if (size == 1)
                        return Properties.Resources.configuration_1_1050;
                    else if (size == 2)
                        return Properties.Resources.configuration_1_1440;
                    else if (size == 3)
                        return Properties.Resources.configuration_1_1920;
                    else
                        return Properties.Resources.configuration;
                case "Device Configuration":
                    if (size == 1)
                        return Properties.Resources.device_1_1050;
                    else if (size == 2)
                        return Properties.Resources.device_1_1440;
                    else if (size == 3)
                        return Properties.Resources.device_1_1920;
                    else
                        return Properties.Resources.device;
                case "Profile Configuration":
                    if (size == 1)
                        return Properties.Resources.profiles_1_1050;
                    else if (size == 2)
                        return Properties.Resources.profiles_1_1440;
                    else if (size == 3)
                        return Properties.Resources.profiles_1_1920;
                    else
                        return Properties.Resources.profiles;
                case "Alarm Settings":
                    if (size == 1)
                        return Properties.Resources.alarm_1_1050;
                    else if (size == 2)
                        return Properties.Resources.alarm_1_1440;
                    else if (size == 3)
                        return Properties.Resources.alarm_1_1920;
                    else
                        return Properties.Resources.alarm;
                case "Report Configuration":
                    if (size == 1)
                        return Properties.Resources.inputs_1_1050;
                    else if (size == 2)
                        return Properties.Resources.inputs_1_1440;
                    else if (size == 3)
                        return Properties.Resources.inputs_1_1920;
                    else
                        return Properties.Resources.inputs;
                case "Recorder Settings":
                    if (size == 1)
                        return Properties.Resources.OBD_1_1050;
                    else if (size == 2)
                        return Properties.Resources.OBD_1_1440;
                    else if (size == 3)
                        return Properties.Resources.OBD_1_1920;
                    else
                        return Properties.Resources.OBD;
                case "Bluetooth Settings":
                    if (size == 1)
                        return Properties.Resources.bluetooth_1_1050;
                    else if (size == 2)
                        return Properties.Resources.bluetooth_1_1440;
                    else if (size == 3)
                        return Properties.Resources.bluetooth_1_1920;
                    else
                        return Properties.Resources.bluetooth;
                // For any size other than 1 to 3, this label falls back to intefaces_1050. That is
                // a different resource from the intefaces_1_1050 returned for size 1.
                case "Peripheral Interfaces":
                    if (size == 1)
                        return Properties.Resources.intefaces_1_1050;
                    else if (size == 2)
                        return Properties.Resources.intefaces_1_1440;
                    else if (size == 3)
                        return Properties.Resources.intefaces_1_1920;
                    else
                        return Properties.Resources.intefaces_1050;
                // Both labels share one case body, so they get the same "other" images at every
                // size. Any label added to this group is tied to that image set.
                case "Location Care Settings":
                case "Media Request":
                    if (size == 1)
                        return Properties.Resources.other_1_1050;
                    else if (size == 2)
                        return Properties.Resources.other_1_1440;
                    else if (size == 3)
                        return Properties.Resources.other_1_1920;
                    else
                        return Properties.Resources.other;
                // Both labels share the history images. The sized variants here are named
                // history_1050, history_1440 and history_1920, without the _1 segment the other
                // cases use.
                case "Tracking Settings":
                case "History":
                    if (size == 1)
                        return Properties.Resources.history_1050;
                    else if (size == 2)
                        return Properties.Resources.history_1440;
                    else if (size == 3)
                        return Properties.Resources.history_1920;
                    else
                        return Properties.Resources.history;
                // Any unlisted label and a null label both return null here, so callers must check
                // the result before drawing it.
                default:
                    return null;
            }
        }
        /// <summary>
        /// Returns navigationName exactly as passed, and null stays null. isFullName is never read,
        /// so true and false give the same result.
        /// </summary>
        public static string navigation_abbreviation(string navigationName, bool isFullName = false)
        {
            return navigationName;
        }
    }
}
