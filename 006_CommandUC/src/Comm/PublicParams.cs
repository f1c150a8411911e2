/*
 * Process-wide settings for command handling: fixed string keys for the log type and protocol
 * tables, plus public static integers and a dictionary that any code may read or reassign at run
 * time, so a change is seen by every caller.
 */
namespace CommandUC.Comm
{
    using System.Collections.Generic;

    public class PublicParams
    {
        /// <summary>
        /// The log type of this program and command keys of the protocol tables.
        /// </summary>
        public const string StrMT = "MT";
        public const string StrOUT = "OUT";
        public const string StrAIS = "AIS";
        public const string StrDIS = "DIS";
        public const string StrCANALM = "CANALM";
        public const string StrCANQL = "CANQL";

        public static int StartIndexParseCommand = 7;

        public static int StartIndexParseCommandLength = 3;

        public static int StartIndexParseCommandLength_Change = 1;

        public static int StartIndexParseCommandLength_Import = 1;

        public static int IndexAdd = 2;

        public static int PublicRoundedCornersRadius_1050 = 4;

        public static int PublicRoundedCornersRadius_1440 = 4;

        public static int PublicRoundedCornersRadius_1920 = 4;

        /// <summary>
        /// Starts empty; as a static field, one instance is shared by every user in the process.
        /// </summary>
        public static Dictionary<string, string> Dic_Index_CommandContext_RTO = new Dictionary<string, string>();
    }
}
