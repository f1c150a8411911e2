using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SharedClass.Models;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SharedClass.Helpers
{
    /// <summary>
    /// The StringHelper members 005_ServerPlatform calls (track files, KML text lines, log entries).
    /// </summary>
    public static partial class StringHelper
    {
        /// <summary>str without leading and trailing white space; null gives an empty string.</summary>
        public static string TrimSpace(string str)
        {
            return str == null ? string.Empty : str.Trim();
        }

        /// <summary>
        /// Splits comma-separated file paths into items: Name is the path, Value the file name
        /// without extension.
        /// </summary>
        public static List<ModItem> GetStringListAssistV6(string str)
        {
            if (string.IsNullOrWhiteSpace(str))
            {
                return new List<ModItem>();
            }
            return str.Split(',').Where(s => !string.IsNullOrWhiteSpace(s))
                .Select(s => new ModItem { Name = s, Value = Path.GetFileNameWithoutExtension(s) }).ToList();
        }

        /// <summary>
        /// Re-writes JSON text, indented when indented is true; text that is not JSON comes back as it
        /// is.
        /// </summary>
        public static string ConvertJsonString(string str, bool indented)
        {
            try
            {
                return JToken.Parse(str).ToString(indented ? Formatting.Indented : Formatting.None);
            }
            catch (JsonException)
            {
                return str;
            }
        }
    }
}
