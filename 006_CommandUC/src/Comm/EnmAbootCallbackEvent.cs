namespace CommandUC.Comm
{
    // raise by eQFlashTool_DLL.
    public enum EnmAbootCallbackEvent
    {
        /// <summary>
        /// strUserData1:system log
        /// </summary>
        ABOOT_EVENT_SYSTEM_LOG = 0,

        /// <summary>
        /// nOption1:0x01 optional file
        ///          0x02 mandatory file
        ///          0x04 all files
        /// strUserData1:image file name
        /// strUserData2:init result info
        /// </summary>
        ABOOT_EVENT_DOWNLOAD_INIT = 1,

        /// <summary>
        /// nOption1:0x01 optional file
        ///          0x02 mandatory file
        ///          0x04 all files
        /// </summary>
        ABOOT_EVENT_DOWNLOAD_START = 2,

        /// <summary>
        /// strUserData1:image file name
        /// strUserData2:Percent(0~100)
        /// </summary>
        ABOOT_EVENT_DOWNLOAD_STOP = 3,

        /// <summary>
        /// strUserData1:image file name
        /// strUserData2:Percent(0~100) 
        /// </summary>
        ABOOT_EVENT_DOWNLOAD_GET_TRAININGS = 4,

        /// <summary>
        /// ABOOT_EVENT_DEVICE_NEW:that happens only on first detected device,
        ///                         even in the case of more the one device.
        /// strUserData1:device type
        /// </summary>
        ABOOT_EVENT_DEVICE_NEW = 5,

        /// <summary>
        /// strUserData1:path that identifies that device (different for UART and USB devices)
        /// </summary>
        ABOOT_EVENT_DEVICE_CHANGE = 6,

        /// <summary>
        /// strUserData1:Result
        /// </summary>
        ABOOT_EVENT_RELEASE_LIST_PRODUCTS = 7,

        /// <summary>
        /// strUserData1:Result
        /// </summary>
        ABOOT_EVENT_RELEASE_GENERATE = 8,

        /// <summary>
        /// strUserData1:Result
        /// </summary>
        ABOOT_EVENT_PRODMODE_START = 9,

        /// <summary>
        /// strUserData1:Result
        /// </summary>
        ABOOT_EVENT_PRODMODE_STOP = 10,

        /// <summary>
        /// strUserData1:Result
        /// </summary>
        ABOOT_EVENT_RELEASE_KEYGEN = 11
    }
}
