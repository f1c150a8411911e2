/*
 * Holds process-wide static settings shared by the communication code. These are the AT command
 * text for each command step, the SN and ICCID read commands, the candidate baud rates, the
 * Bluetooth mode flags, and per-step intervals and counts. All members are public mutable statics,
 * so a change made by one caller is seen by every other caller.
 */
using System.Collections.Generic;

namespace Communication
{
    public class StaticReference
    {
        public StaticReference()
        {

        }

        /// <summary>
        /// Each listed step maps to one command string. Reading a step that is not listed through
        /// the indexer throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<Command_Step, string> dic_step_command = new Dictionary<Command_Step, string>()
        {
            {Command_Step.WakeUp, "AT+ESLP=0"},
            {Command_Step.ReadSw, "AT+MCUCMD=1"},
            {Command_Step.ReadHw, "AT+MCUCMD=17"},
            {Command_Step.Sleep, "AT+ESLP=1"},
            {Command_Step.Preset, "AT+PRESET=$"},
            {Command_Step.CSUB, "AT+CSUB"}
        };

        public static string read_sn_command = "AT+QFCT=0201";

        public static string read_iccid_command = "AT+QFCT=0218";

        /// <summary>
        /// The rates are listed in the order 115200, 19200, 9600, and list order is kept when the
        /// list is enumerated.
        /// </summary>
        public static List<int> list_baud = new List<int> { 115200, 19200, 9600 };

        #region Bluetooth Reference
        public static bool Enable_Bluetooth = false;
        public static bool IsWindowsLowerThan8 = false;
        public static EnmConnectionMethod connection_method = EnmConnectionMethod.Unknown;
        public static EnmBluetoothStatus bluetooth_status = EnmBluetoothStatus.Unknown;
        #endregion
        public static int wakeup_interval = 200;
        public static int wakeup_count = 25;
        public static int readcsub_interval = 1000;
        public static int readcsub_count = 1;
        public static int readsw_interval = 1000;
        public static int readsw_count = 1;
        public static int readhw_interval = 1000;
        public static int readhw_count = 1;
        public static int sleep_interval = 2000;
        public static int sleep_count = 1;
        public static int command_interval = 6000;
    }
}
