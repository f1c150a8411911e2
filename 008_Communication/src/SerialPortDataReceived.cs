using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Reflection;
using System.Threading;

namespace Communication
{
    /// <summary>
    /// Mono's SerialPort never raises DataReceived. Watch raises it for an open port while bytes
    /// are waiting, one call at a time on a background thread, as .NET does; on .NET it does
    /// nothing.
    /// </summary>
    public static class SerialPortDataReceived
    {
        private static readonly bool isMono = Type.GetType("Mono.Runtime") != null;
        private static readonly MethodInfo onDataReceived = typeof(SerialPort).GetMethod("OnDataReceived",
            BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
        private static readonly HashSet<SerialPort> watched = new HashSet<SerialPort>();

        public static void Watch(SerialPort port)
        {
            if (!isMono || onDataReceived == null)
            {
                return;
            }
            lock (watched)
            {
                if (!watched.Add(port))
                {
                    return;
                }
            }
            object[] args = { Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
                BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { SerialData.Chars }, null) };
            new Thread(() =>
            {
                while (true)
                {
                    lock (watched)
                    {
                        // Decided under the lock, so a port reopened meanwhile keeps its watcher.
                        if (!port.IsOpen)
                        {
                            watched.Remove(port);
                            return;
                        }
                    }
                    try
                    {
                        if (port.BytesToRead > 0)
                        {
                            onDataReceived.Invoke(port, args);
                        }
                    }
                    catch (Exception)
                    {
                    }
                    Thread.Sleep(10);
                }
            }) { Name = "SerialPortDataReceived", IsBackground = true }.Start();
        }
    }
}
