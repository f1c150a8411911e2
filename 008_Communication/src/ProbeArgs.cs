/*
 * Collects the settings and results of probing a device connection. These cover status, port name
 * and baud rate, a password and whether it was accepted, device type, protocol type, root and
 * version, and a map of info values keyed by Info_Type. Every string here starts empty and the
 * status starts at Command_Status.Null, so a handler sees known defaults rather than nulls until a
 * sender fills a field.
 */
using System;
using System.Collections.Generic;

namespace Communication
{
    public class ProbeArgs: EventArgs
    {
        #region Probe_Configure
        /// <summary>
        /// Starts at Command_Status.Null and keeps that value until a sender records a result.
        /// </summary>
        private Command_Status conn_status = Command_Status.Null;
        public Command_Status Conn_Status
        {
            get
            {
                return conn_status;
            }
            set
            {
                conn_status = value;
            }
        }

        private string conn_portname = string.Empty;
        public string Conn_Portname
        {
            get
            {
                return conn_portname;
            }
            set
            {
                conn_portname = value;
            }
        }

        /// <summary>
        /// Starts at zero, and nothing here limits it to a set of supported rates.
        /// </summary>
        private int conn_baudrate;
        public int Conn_Baudrate
        {
            get
            {
                return conn_baudrate;
            }
            set
            {
                conn_baudrate = value;
            }
        }

        /// <summary>
        /// The password is held as an ordinary string and passed along with the event arguments
        /// wherever they go.
        /// </summary>
        private string device_password = string.Empty;
        public string Device_Password
        {
            get
            {
                return device_password;
            }
            set
            {
                device_password = value;
            }
        }

        /// <summary>
        /// Starts false, so the password counts as not accepted until a sender sets this.
        /// </summary>
        private bool is_correct_password = false;
        public bool Is_Correct_Password
        {
            get
            {
                return is_correct_password;
            }
            set
            {
                is_correct_password = value;
            }
        }

        private string device_type = string.Empty;
        public string Device_Type
        {
            get
            {
                return device_type;
            }
            set
            {
                device_type = value;
            }
        }

        private string protocol_type = string.Empty;
        public string Protocol_Type
        {
            get
            {
                return protocol_type;
            }
            set
            {
                protocol_type = value;
            }
        }

        private string protocol_root = string.Empty;
        public string Protocol_Root
        {
            get
            {
                return protocol_root;
            }
            set
            {
                protocol_root = value;
            }
        }

        private string protocol_version = string.Empty;
        public string Protocol_Version
        {
            get
            {
                return protocol_version;
            }
            set
            {
                protocol_version = value;
            }
        }

        /// <summary>
        /// The map is created with the instance, so handlers can add or look up entries without a
        /// null check. The setter replaces the whole map and accepts null, which would bring that
        /// check back.
        /// </summary>
        private Dictionary<Info_Type, string> dic_infotype_value = new Dictionary<Info_Type, string>();
        public Dictionary<Info_Type, string> Dic_InfoType_Value
        {
            get
            {
                return dic_infotype_value;
            }
            set
            {
                dic_infotype_value = value;
            }
        }

        /// <summary>
        /// This is the only flag here that starts true, so a sender must clear it explicitly to
        /// turn it off.
        /// </summary>
        private bool is_prompt_message = true;
        public bool Is_Prompt_Message
        {
            get
            {
                return is_prompt_message;
            }
            set
            {
                is_prompt_message = value;
            }
        }

        #endregion
    }
}
