/*
 * Integer-backed enums naming the buttons of the configure, main and other menus, and the main and
 * other menu kinds.
 */
namespace LanmeTec
{
    public enum ConfigureMenu_Button : int
    {
        Read_All = 0,
        Read_Initial = 1,
        Export = 2,
        Import = 3,
        /// <summary>
        /// Send_All is 4 here but 1 in OtherMenu_Button, so the two enums' integer values don't
        /// match.
        /// </summary>
        Send_All = 4,
        Open_Folder = 5
    }

    public enum MainMenu_Button : int
    {
        Auto_Scan = 0,
        Auto_Read = 1,
        Quick_Setup = 2,
        Device_Info = 3,
        Log = 4,
        SendLogs = 5,
        Protocol = 6,
        Server = 7,
        Update = 8,
        Issue = 9,
        Settings = 10,
        About = 11,
        Help = 12,
        Upgrade = 13,
        ContactUs = 14,
        Logout = 15,
        Exit = 16,
        Specification = 17,
        UserManual = 18,
        QuickStart = 19,
        Firmware = 20,
        ReportParser = 21,
        ManageTool = 22,
        Device = 23
    }

    public enum MainMenu_Type : int
    {
        Login = 0,
        Home = 1
    };

    public enum OtherMenu_Button : int
    {
        /// <summary>
        /// Being 0, Unknown is the default(OtherMenu_Button) value.
        /// </summary>
        Unknown = 0,
        Send_All = 1,
        Send_Only_Change = 2,
        Export_All = 3,
        Export_Change = 4
    }

    public enum OtherMenu_Type : int
    {
        /// <summary>
        /// These have no explicit values, so C# makes Send 0 and Export 1.
        /// </summary>
        Send,
        Export
    }
}
