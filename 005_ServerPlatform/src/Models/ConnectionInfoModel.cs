using ServerPlatform.Comm;
using System.Net;

namespace ServerPlatform.Models
{
    /// <summary>
    /// Identity of one connection. Per the field notes, ClientId applies to MQTT and the endpoints
    /// to socket connections, as chosen by NetType.
    /// </summary>
    public class ConnectionInfoModel
    {
        /// <summary>
        /// 设备号IMEI
        /// </summary>
        public string IMEI { get; set; }

        /// <summary>
        /// 用于ServerPlatform平台送指令的ID
        /// </summary>
        public string SessionID { get; set; }

        /// <summary>
        /// SocketServer-Listen sever point
        /// </summary>
        public IPEndPoint LocalEndPoint { get; set; }

        /// <summary>
        /// RemoteEndPoin
        /// </summary>
        public IPEndPoint RemoteEndPoint { get; set; }

        /// <summary>
        /// For MQTT client , clid is unique
        /// </summary>
        public string ClientId { get; set; }

        /// <summary>
        /// 平台TCP、平台UDP、MQTT
        /// </summary>
        public PortType NetType { get; set; }
    }
}
