/*
 * Carries one received text payload and its timestamp. The text starts empty rather than null,
 * while the timestamp stays at the default DateTime until a sender sets it.
 */
using System;


namespace Communication
{
    public class AfterReceivedEventArgs : EventArgs
    {
        private string received_data = string.Empty;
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
