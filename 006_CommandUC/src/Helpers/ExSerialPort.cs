using System.IO.Ports;
using Communication;

namespace CommandUC.Comm
{
    /// <summary>
    /// The serial port the upgrade code opens (port, baud rate, parity, data bits, stop bits). Its
    /// Open also makes DataReceived work under Mono, which does not raise it itself.
    /// </summary>
    public class ExSerialPort : SerialPort
    {
        public ExSerialPort(string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits)
            : base(portName, baudRate, parity, dataBits, stopBits)
        {
        }

        public new void Open()
        {
            base.Open();
            SerialPortDataReceived.Watch(this);
        }
    }
}
