using SharedClass.Models;
using System;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;

namespace CommandUC.Comm
{
    /// <summary>
    /// Provides helper methods for IP, TCP, UDP ports
    /// </summary>
    public class PortHelper
    {
        #region Methods
        /// <summary>
        /// Checks whether port is in use or not
        /// </summary>
        /// <param name="port">Port number</param>
        /// <param name="type">Tcp/ Udp</param>
        /// <returns>True if port is active and false if not</returns>
        public static bool PortInUse(int port, PortType type)
        {
            // Despite its name, isAvailable holds true when the port is in use.
            bool isAvailable = false;

            // Evaluate current system listeners. This is the same information provided
            // by the netstat command line application, just in .Net strongly-typed object
            // form. If the port is found among them, the result is set to true.
            IPGlobalProperties ipGlobalProperties = IPGlobalProperties.GetIPGlobalProperties();
            // Only listeners are checked, on any local address, so a port used just by outgoing
            // connections reports false.
            IPEndPoint[] activePorts = null;

            //Tcp active ports
            if (type == PortType.TCP)
                activePorts = ipGlobalProperties.GetActiveTcpListeners();
            else //udp active ports
                activePorts = ipGlobalProperties.GetActiveUdpListeners();

            //loop throug to check port in used or not
            foreach (IPEndPoint endPoint in activePorts)
            {
                //port occupied
                if (endPoint.Port == port)
                {
                    isAvailable = true;
                    break;
                }
            }

            activePorts = null;
            ipGlobalProperties = null;

            //return status
            return isAvailable;
        }

        /// <summary>
        /// Returns an empty operation result for the given port
        /// </summary>
        /// <param name="portName">Port name</param>
        /// <returns></returns>
        public static OperationResult DisablingOccupiedPort(string portName)
        {
            return new OperationResult();
        }

        /// <summary>
        /// Determine if the serial port is avaialble or not
        /// </summary>
        /// <param name="portName">Port name; all ports are checked if empty</param>
        /// <returns>True if the port is avaialble, else False</returns>
        public static bool IsPortOpen(string portName)
        {
            // A port counts as available when it can be opened. With an empty name every port is
            // tried and each overwrites the result, so the last one decides; no ports give false.
            bool openResult = false;
            string[] portNames;

            if (string.IsNullOrWhiteSpace(portName))
            {
                portNames = System.IO.Ports.SerialPort.GetPortNames();
            }
            else
            {
                portNames = new string[] { portName };
            }


            foreach (string port in portNames)
            {
                try
                {
                    System.IO.Ports.SerialPort serialPort = new System.IO.Ports.SerialPort(port);
                    // Open throws when another process holds the port, which is how a busy port is
                    // detected.
                    serialPort.Open();

                    if (serialPort.IsOpen)
                    {
                        serialPort.Close();
                        openResult = true;
                        try
                        {
                            serialPort.Dispose();
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                catch (Exception)
                {
                    openResult = false;
                }
            }

            return openResult;
        }
        #endregion

    }
}
