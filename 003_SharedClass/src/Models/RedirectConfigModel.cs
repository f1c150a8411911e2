/*
 * Describes a port redirect: the listening port, the target host and port, and the protocol.
 * Helpers turn these into a socket endpoint and a protocol value.
 */
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace SharedClass.Models
{
    public class RedirectConfigModel
    {
        public string SysCode { get; set; }
        public string Name { get; set; }
        public int Port { get; set; }
        public string ToIPAddress { get; set; }
        public int ToPort { get; set; }
        public string ProtocolType { get; set; }
        public bool Mqtt { get; set; }
        public bool Enable { get; set; }

		bool IsIPAddress(string sToIPAddress)
		{
			// Matches only four dot-separated decimal octets, each from 0 to 255, such as
			// 192.168.1.10. A host name fails this test and is resolved through DNS instead.
			Regex r = new Regex(@"^((2[0-4]\d|25[0-5]|[01]?\d\d?)\.){3}(2[0-4]\d|25[0-5]|[01]?\d\d?)$");
			if (r.IsMatch(sToIPAddress))
				return true;
			else
				return false;
		}

        public IPEndPoint ToIPEndPoint()
        {
            IPAddress address = null;

			if (IsIPAddress(ToIPAddress))
			{
				address = IPAddress.Parse(ToIPAddress);
			}
			else
			{

				// Takes the first address that DNS returns for the name.
				address = Dns.GetHostEntry(ToIPAddress).AddressList[0];
			}
           
            return new IPEndPoint(address, ToPort);
        }

        public System.Net.Sockets.ProtocolType ToProtocolType()
        {
            // Only the exact, case-sensitive string TCP gives Tcp. Any other value, including
            // null, gives Udp.
            return this.ProtocolType == "TCP" ? System.Net.Sockets.ProtocolType.Tcp : System.Net.Sockets.ProtocolType.Udp;
        }
    }
}
