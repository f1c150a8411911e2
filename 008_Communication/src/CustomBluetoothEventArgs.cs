/*
 * Holds a tip text, an error text and a raw byte payload for one Bluetooth event, all stored
 * exactly as the sender sets them.
 */
using System;

namespace Communication
{
    public class CustomBluetoothEventArgs : EventArgs
    {
        private string tip_message;
        private string error_message;
        /// <summary>
        /// Unlike the text payloads elsewhere, none of these fields has an initial value, so all
        /// three stay null until assigned.
        /// </summary>
        private byte[] data;

        public string Tip_Message
        {
            get
            {
                return tip_message;
            }
            set
            {
                tip_message = value;
            }
        }

        public string Error_Message
        {
            get
            {
                return error_message;
            }
            set
            {
                error_message = value;
            }
        }

        public byte[] Data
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

    }
}
