/*
 * Tells handlers which command is now executing, as its text and its command type. Both are plain
 * stored values with no checks, and the text is null until set.
 */
using System;


namespace Communication
{
    public class AfterExecCmdChangedEventArgs : EventArgs
    {
        private string command;
        private Command_Type command_type;
        
        public string CurrentCommand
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

        public Command_Type CommandType
        {
            get
            {
                return command_type;
            }
            set
            {
                command_type = value;
            }
        }
    } 
}
