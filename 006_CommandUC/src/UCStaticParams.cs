/*
 * Declares class-wide static events and fields, so all instances and subscribers share one device
 * object, one version model and one handler list per event.
 */
using System.Collections.Generic;
using System.Windows;
using CommandUC.Comm;
using SharedClass;
using SharedClass.Models;


namespace CommandUC
{
    public partial class UCStaticParams
    {
        /// <summary>
        /// Static events keep their handlers referenced until they are removed.
        /// </summary>
        public static event CommandSendEventHandle CommandSendEvent;
        public static event CommandReadEventHandle CommandReadEvent;
        public static event LinkCommandClickEventHandle LinkCommandClickEvent;
        public static event UCClickEventHandle UCClickEvent;
        public static event UCTopClickEventHandle UCTopClickEvent;
        public static DeviceObj device_obj;
        public static VersionModel MT_Version;

    }
}
