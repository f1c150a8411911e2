/*
 * Holds one block of data received over Bluetooth, as text and as raw bytes, together with a
 * timestamp that the sender supplies.
 */
using System;

namespace Communication
{
    public class AfterBluetoothReceivedEventArgs : EventArgs
    {
        /// <summary>
        /// The text starts empty rather than null, while the byte array stays null and the date
        /// stays at its default until a sender assigns them.
        /// </summary>
        private string received_data = string.Empty;
        private byte[] data;
        private DateTime datetime;

        public string Received_Data
        {
            get
            {
                return received_data;
            }
            set
            {
                received_data = value;
            }
        }

        public byte[] Received_Data_Byte
        {
            get
            {
                return data;
            }
            set
            {
                data = value;
            }
        }

        public DateTime Datetime
        {
            get
            {
                return datetime;
            }
            set
            {
                datetime = value;
            }
        }
    }
}
