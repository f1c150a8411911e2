/*
 * Plain data holder for one command: public mutable fields, with strings starting empty rather
 * than null and the context list empty, so unset values need no null checks.
 */
using System.Collections.Generic;

namespace Communication
{
    public class Command
    {
        public string shown_command = string.Empty;
        public string command = string.Empty;
        public Command_Type command_type;
        public string command_query = string.Empty;
        public List<string> list_context = new List<string>();
        public string command_password = string.Empty;
        public bool command_is_multi;
        public int command_timeout;
        public int command_count;
        public int command_index;
        /// <summary>
        /// Unlike the other numeric fields, this starts at 1; isSkipCSUB likewise starts true while
        /// the other flags start false.
        /// </summary>
        public int command_preset = 1;
        public bool isSkipPreset;
        public bool isSkipCSUB = true;
        public bool isSkipSleep;
        public bool isVerify;
    }
}
