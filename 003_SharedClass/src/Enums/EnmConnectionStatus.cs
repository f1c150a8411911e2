/*
 * Connection states with Chinese Display names for presentation; Unknown is 0, so an unset value
 * reads as unknown.
 */
namespace SharedClass.Enums
{
    public enum EnmConnectionStatus
    {
        [System.ComponentModel.DataAnnotations.Display(Name = "未知")]
        Unknown ,
        [System.ComponentModel.DataAnnotations.Display(Name = "未连接")]
        Unconnected ,
        [System.ComponentModel.DataAnnotations.Display(Name = "已连接")]
        Connected,
        [System.ComponentModel.DataAnnotations.Display(Name = "已断开连接")]
        Disconnected 
    }
}
