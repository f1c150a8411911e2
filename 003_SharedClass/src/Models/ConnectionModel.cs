/*
 * Describes one client connection: identifiers such as SysCode, IMEI, SessionID and ClientId,
 * local and remote endpoints and ports, a protocol type and status from SharedClass.Enums, and
 * connect and disconnect dates. Addresses, ports and dates are all strings, so callers format and
 * parse them.
 */
using SharedClass.Enums;

namespace SharedClass.Models
{
    /// <summary>
    /// ConnectionModel   
    /// </summary>
    public class ConnectionModel
    {
        public string SysCode { get; set; }
        public string IMEI { get; set; }
        public string SessionID { get; set; }
        public string ClientId { get; set; }
        public string IP { get; set; }
        public string IPv4 { get; set; }
        public string IPv6 { get; set; }
        public string Port { get; set; }
        public string IPAddress { get; set; }
        public string RemoteEndPoint { get; set; }
        public string RemotePort { get; set; }
        public string LocalEndPoint { get; set; }
        public string LocalPort { get; set; }        
        public EnmProtocolType ProtocolType { get; set; }
        public EnmConnectionStatus Status { get; set; }
        public string ConnectedDate { get; set; }
        public string DisconnectedDate { get; set; }
        public string Remarks { get; set; }
    }
}
