/*
 * Passes a command's display text and the string read back for it to handlers. The two fields are
 * independent, and both stay null until a sender assigns them.
 */
using System;


namespace Communication
{
    public class AfterReadEventArgs : EventArgs
    {
        private string command;
        private string read_string;

        public string ShownCommand
        {
            get
            {
                return command;
            }
            set
            {
                command = value;
            }
        }

        public string Read_String
        {
            get
            {
                return read_string;
            }
            set
            {
                read_string = value;
            }
        }
    }
}
