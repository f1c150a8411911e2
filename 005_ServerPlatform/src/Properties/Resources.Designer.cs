//------------------------------------------------------------------------------
// Strongly typed access to ServerPlatform.Properties.Resources (src/Properties/Resources.resx).
// Missing art: every image is the blank placeholder Resources/blank.png.
//------------------------------------------------------------------------------

namespace ServerPlatform.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ServerPlatform.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static global::System.Drawing.Bitmap About_MouseHover
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("About_MouseHover", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap About_Normal
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("About_Normal", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap Exit_MouseHover
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Exit_MouseHover", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap Exit_Normal
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Exit_Normal", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap Logo
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Logo", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap Protocol_MouseHover
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Protocol_MouseHover", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap Protocol_Normal
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Protocol_Normal", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap SwitchOff
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("SwitchOff", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap SwitchOn
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("SwitchOn", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap logo_old
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("logo_old", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap panel_control_normal
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("panel_control_normal", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap panel_control_pressed
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("panel_control_pressed", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap panel_control_unfold_normal
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("panel_control_unfold_normal", resourceCulture); }
        }

        internal static global::System.Drawing.Bitmap panel_control_unfold_pressed
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("panel_control_unfold_pressed", resourceCulture); }
        }
    }
}
