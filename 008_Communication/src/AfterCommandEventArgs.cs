/*
 * Reports the outcome of a command to event handlers. A sender fills the common fields (command
 * type, success flag, cause code, single-operation flag and display text), then the group that
 * matches the command. That group is either software and hardware versions, IMEI and failed items,
 * or device type and protocol version. Fields outside the chosen group keep their defaults, so a
 * handler should read only the group that fits the command type.
 */
using System;
using System.Collections.Generic;


namespace Communication
{
    public class AfterCommandEventArgs : EventArgs
    {
        private bool is_single_operation = false;
        private string single_shown_command;
        private Command_Type command_type;
        /// <summary>
        /// Starts false, so a sender that never sets it reports failure.
        /// </summary>
        private bool command_result = false;

        #region Read_Upgrade_Data
        private string sw_version;
        private string hw_version;
        private string imei;
        /// <summary>
        /// The failed-items list stays null until it is assigned, because it is not created here.
        /// Handlers must check for null before iterating.
        /// </summary>
        private List<string> list_faileditems;
        #endregion

        #region General_Command_Data
        /// <summary>
        /// Starts at -1 rather than zero, so a handler can tell an unset cause from a zero that a
        /// sender assigned.
        /// </summary>
        private int command_result_cause = -1;
        #endregion

        #region Device_Information
        /// <summary>
        /// These device-information strings start empty, unlike the version and IMEI strings above,
        /// which stay null until set.
        /// </summary>
        private string device_type = string.Empty;
        private string protocol_version = string.Empty;
        #endregion

        public bool Command_Result
        {
            set
            {
                command_result = value;
            }
            get
            {
                return command_result;
            }
        }

        public string Software_Version
        {
            set
            {
                sw_version = value;
            }
            get
            {
                return sw_version;
            }
        }

        public string Hardware_Version
        {
            set
            {
                hw_version = value;
            }
            get
            {
                return hw_version;
            }
        }

        public List<string> List_Failed_Items
        {
            set
            {
                list_faileditems = value;
            }
            get
            {
                return list_faileditems;
            }
        }

        public Command_Type CommandType
        {
            set
            {
                command_type = value;
            }
            get
            {
                return command_type;
            }
        }

        public bool Is_Single_Operation
        {
            set
            {
                is_single_operation = value;
            }
            get
            {
                return is_single_operation;
            }
        }

        public string Single_Shown_Command
        {
            set
            {
                single_shown_command = value;
            }
            get
            {
                return single_shown_command;
            }
        }

        public string IMEI
        {
            set
            {
                imei = value;
            }
            get
            {
                return imei;
            }
        }

        public string Device_Type
        {
            set
            {
                device_type = value;
            }
            get
            {
                return device_type;
            }
        }

        public string Protocol_Version
        {
            set
            {
                protocol_version = value;
            }
            get
            {
                return protocol_version;
            }
        }

        public int Command_Result_Cause
        {
            set
            {
                command_result_cause = value;
            }
            get
            {
                return command_result_cause;
            }
        }
    }
}
