/*
 * Reports whether a local port already has an active listener, checking the system's current TCP
 * or UDP listener table taken from IPGlobalProperties.
 */
namespace ServerPlatform.Comm
{
    public class PortHelper
    {
        public static bool PortInUse(int port, PortType type)
        {
            bool inUse = false;
            System.Net.NetworkInformation.IPGlobalProperties ipProperties = System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties();
            System.Net.IPEndPoint[] ipEndPoints = null;
            if (type == PortType.TCP)
            {
                ipEndPoints = ipProperties.GetActiveTcpListeners();
            }
            else
            {
                ipEndPoints = ipProperties.GetActiveUdpListeners();
            }
            // A listener on any local address counts if its port matches. Any PortType other than
            // TCP is checked against the UDP listeners.
            foreach (System.Net.IPEndPoint endPoint in ipEndPoints)
            {
                if (endPoint.Port == port)
                {
                    inUse = true;
                    break;
                }
            }
            ipEndPoints = null;
            ipProperties = null;
            return inUse;
        }
    }
}
