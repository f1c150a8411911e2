namespace Communication
{
    /// <summary>
    /// 指令流程的步骤 (fun_command)
    /// </summary>
    public enum Command_Step
    {
        WakeUp,
        CSUB,
        ReadSw,
        ReadHw,
        Preset,
        Execute,
        Sleep,
        Finish
    }

    /// <summary>
    /// 指令类型：Read 等待 +QRY 响应，Special/SpecialSend 等待 +ACK 响应，Open 为打开操作
    /// </summary>
    public enum Command_Type
    {
        Read,
        Special,
        SpecialSend,
        Open
    }

    /// <summary>
    /// 指令（探测）结果
    /// </summary>
    public enum Command_Status
    {
        Null,
        Command_Ok,
        Command_Fail,
        Parameter_Error,
        Uart_Error,
        SerialPort_Error
    }

    /// <summary>
    /// 旧版升级流程的状态 (Upgrade)
    /// </summary>
    public enum Upgrade_Status
    {
        App_WakeUp,
        App_Version,
        App_Reset,
        Hand_Shake,
        Wait_Ready,
        Send_Packet,
        Status_Ok,
        Status_Fail,
        Status_Null
    }

    /// <summary>
    /// 文件传输流程的状态 (Transfer)
    /// </summary>
    public enum Trans_Status
    {
        File_WakeUp,
        File_Type,
        File_Size,
        Packet_Size,
        Packet_Context,
        File_Crc,
        File_Ok,
        File_Fail,
        File_Null
    }

    /// <summary>
    /// 升级事件报告的阶段
    /// </summary>
    public enum Upgrade_Step
    {
        Prepare,
        Upgrading,
        Ok,
        Fail
    }

    /// <summary>
    /// 传输事件报告的阶段
    /// </summary>
    public enum Transfer_Step
    {
        Prepare,
        Checking,
        Transferring,
        Ok,
        Fail
    }

    /// <summary>
    /// 连接方式
    /// </summary>
    public enum EnmConnectionMethod
    {
        Unknown,
        Bluetooth
    }

    /// <summary>
    /// 蓝牙状态
    /// </summary>
    public enum EnmBluetoothStatus
    {
        Unknown
    }

    /// <summary>
    /// 收发方向
    /// </summary>
    public enum Uart_DirectionType
    {
        Unknown,
        Received,
        Write
    }

    /// <summary>
    /// 设备信息类型：+PROBE 响应中 "&lt;id&gt;|&lt;值&gt;" 的 id 即此枚举的数值
    /// </summary>
    public enum Info_Type
    {
        SN,
        IMEI,
        IMSI,
        ICCID,
        DeviceTypeName,
        ProtocolVer,
        CustomerCode,
        AppVersion,
        HardVersion,
        BootloaderVer,
        ModemFirmVersion,
        BLEFirmwareVersion,
        BLEBootloaderVersion,
        BLEMACAddress,
        WiFiFirmwareVersion,
        WifiHardVersion,
        WifiMAC,
        OBDHardVersion,
        CoprocessorFirmVersion,
        CURR_RUNNING_CONFIG,
        SUPPORTED_CONFIGS
    }
}
