//------------------------------------------------------------------------------
// Strongly typed access to Properties/Resources.resx (the images the forms show).
//------------------------------------------------------------------------------

namespace LanmeTec.Properties {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("LanmeTec.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static global::System.Drawing.Bitmap Com_1_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Com_1_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Com_1_1440 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Com_1_1440", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Com_1_1920 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Com_1_1920", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Com_2_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Com_2_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Com_2_1440 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Com_2_1440", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Com_2_1920 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Com_2_1920", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Connected {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Connected", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Export_2_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Export_2_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Export_2_1440 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Export_2_1440", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Export_2_1920 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Export_2_1920", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap GTC_2_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("GTC_2_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap GTC_2_1440 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("GTC_2_1440", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap GTC_2_1920 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("GTC_2_1920", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Home_2_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Home_2_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Home_2_1440 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Home_2_1440", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Home_2_1920 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Home_2_1920", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Import_2_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Import_2_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Import_2_1440 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Import_2_1440", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Import_2_1920 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Import_2_1920", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Logo {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Logo", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Message_Exclamation {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Message_Exclamation", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Message_Failed {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Message_Failed", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Message_Successfully {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Message_Successfully", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Read_All_2_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Read_All_2_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Read_All_2_1440 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Read_All_2_1440", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Read_All_2_1920 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Read_All_2_1920", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Real_time_2_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Real_time_2_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Real_time_2_1440 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Real_time_2_1440", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Real_time_2_1920 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Real_time_2_1920", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Send_All_2_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Send_All_2_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Send_All_2_1440 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Send_All_2_1440", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Send_All_2_1920 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Send_All_2_1920", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Update_MouseHover {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Update_MouseHover", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Upgrade_2_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Upgrade_2_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Upgrade_2_1440 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Upgrade_2_1440", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap Upgrade_2_1920 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Upgrade_2_1920", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap close {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("close", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap download_1 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("download_1", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap download_2 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("download_2", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap email_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("email_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap email_1440 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("email_1440", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap email_1920 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("email_1920", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap enclosure_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("enclosure_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap facebook_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("facebook_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap facebook_1440 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("facebook_1440", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap facebook_1920 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("facebook_1920", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap home_default_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("home_default_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap in_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("in_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap in_1440 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("in_1440", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap in_1920 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("in_1920", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap info_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("info_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap info_1440 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("info_1440", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap info_1920 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("info_1920", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap line {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("line", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap link_failure {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("link_failure", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap logo_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("logo_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap mian_log_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("mian_log_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap mian_log_1440 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("mian_log_1440", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap mian_log_1920 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("mian_log_1920", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap next1_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("next1_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap next2_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("next2_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap panel_control_normal_1_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("panel_control_normal_1_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap panel_control_normal_1_1440 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("panel_control_normal_1_1440", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap panel_control_normal_1_1920 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("panel_control_normal_1_1920", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap panel_control_normal_2_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("panel_control_normal_2_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap panel_control_normal_2_1440 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("panel_control_normal_2_1440", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap panel_control_normal_2_1920 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("panel_control_normal_2_1920", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap panel_control_pressed_1_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("panel_control_pressed_1_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap panel_control_pressed_1_1440 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("panel_control_pressed_1_1440", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap panel_control_pressed_1_1920 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("panel_control_pressed_1_1920", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap panel_control_pressed_2_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("panel_control_pressed_2_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap panel_control_pressed_2_1440 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("panel_control_pressed_2_1440", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap panel_control_pressed_2_1920 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("panel_control_pressed_2_1920", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap panel_control_unfold_normal_1_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("panel_control_unfold_normal_1_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap panel_control_unfold_normal_1_1440 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("panel_control_unfold_normal_1_1440", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap panel_control_unfold_normal_1_1920 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("panel_control_unfold_normal_1_1920", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap panel_control_unfold_normal_2_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("panel_control_unfold_normal_2_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap panel_control_unfold_normal_2_1440 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("panel_control_unfold_normal_2_1440", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap panel_control_unfold_normal_2_1920 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("panel_control_unfold_normal_2_1920", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap panel_control_unfold_pressed_1_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("panel_control_unfold_pressed_1_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap panel_control_unfold_pressed_1_1440 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("panel_control_unfold_pressed_1_1440", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap panel_control_unfold_pressed_1_1920 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("panel_control_unfold_pressed_1_1920", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap panel_control_unfold_pressed_2_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("panel_control_unfold_pressed_2_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap panel_control_unfold_pressed_2_1440 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("panel_control_unfold_pressed_2_1440", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap panel_control_unfold_pressed_2_1920 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("panel_control_unfold_pressed_2_1920", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap running1_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("running1_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap running2_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("running2_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap search {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("search", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap search1 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("search1", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap serialport1_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("serialport1_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap serialport2_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("serialport2_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap showconfiquration1_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("showconfiquration1_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap showconfiquration2_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("showconfiquration2_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap torvanor_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("torvanor_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap torvanor_1440 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("torvanor_1440", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap torvanor_1920 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("torvanor_1920", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap version_state_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("version_state_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap yoguan_1050 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("yoguan_1050", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap yoguan_1440 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("yoguan_1440", resourceCulture)));
            }
        }

        internal static global::System.Drawing.Bitmap yoguan_1920 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("yoguan_1920", resourceCulture)));
            }
        }
    }
}
