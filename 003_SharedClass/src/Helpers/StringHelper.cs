using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SharedClass.Helpers
{
    /// <summary>
    /// String splitting and masking used by the report, crash and grid helpers.
    /// </summary>
    public static partial class StringHelper
    {
        /// <summary>
        /// True when str is non-empty and holds only the letters A-Z and a-z.
        /// </summary>
        public static bool IsAllEnglishChar(string str)
        {
            return !string.IsNullOrEmpty(str) && str.All(c => (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z'));
        }

        /// <summary>
        /// Cuts str into pieces of len characters joined by single spaces; the last piece may be
        /// shorter. An empty str gives an empty string.
        /// </summary>
        public static string customString(string str, int len)
        {
            if (string.IsNullOrEmpty(str) || len <= 0)
                return string.Empty;
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < str.Length; i += len)
            {
                if (i > 0) sb.Append(' ');
                sb.Append(str.Substring(i, System.Math.Min(len, str.Length - i)));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Splits a ';'-joined list of paths, dropping empty entries.
        /// </summary>
        public static List<string> GetStringList(string str)
        {
            return string.IsNullOrEmpty(str) ? new List<string>() : str.Split(new[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        /// <summary>
        /// Splits a command text at its commas, keeping empty fields:
        /// "AT@X=pwd,1,,2,FFFF$" gives "AT@X=pwd", "1", "", "2", "FFFF$".
        /// </summary>
        public static List<string> GetStringListAssistV8(string str)
        {
            return string.IsNullOrEmpty(str) ? new List<string>() : str.Split(',').ToList();
        }

        /// <summary>
        /// Masks the middle of a number for display: the first 3 and last 4 characters stay
        /// ("13812345678" gives "138****5678"); a shorter text keeps only its first and last.
        /// </summary>
        public static string EncryptNumber(this string str)
        {
            if (string.IsNullOrEmpty(str) || str.Length < 3)
                return str;
            int head = str.Length > 7 ? 3 : 1, tail = str.Length > 7 ? 4 : 1;
            return str.Substring(0, head) + new string('*', str.Length - head - tail) + str.Substring(str.Length - tail);
        }

        /// <summary>
        /// Masks a name for display: two characters keep the first ("AB" gives "A*"), longer
        /// names keep the first and last ("Alice" gives "A***e").
        /// </summary>
        public static string EncryptName(this string str)
        {
            if (string.IsNullOrEmpty(str) || str.Length < 2)
                return str;
            if (str.Length == 2)
                return str.Substring(0, 1) + "*";
            return str.Substring(0, 1) + new string('*', str.Length - 2) + str.Substring(str.Length - 1);
        }
    }
}
