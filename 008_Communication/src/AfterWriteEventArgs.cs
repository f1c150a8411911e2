/*
 * Carries one block of written text and its timestamp. The text starts empty rather than null,
 * while the timestamp stays at the default DateTime until a sender sets it.
 */
using System;


namespace Communication
{
    public class AfterWriteEventArgs : EventArgs
    {
        private string write_data = string.Empty;
        private DateTime datetime;
        public string Write_Data
        {
            get
            {
                return write_data;
            }
            set
            {
                write_data = value;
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
