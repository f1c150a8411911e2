using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace LanmeTec
{
    /// <summary>
    /// Small checks and splits the program's code calls as extension methods.
    /// </summary>
    public static class Extensions
    {
        public static bool IsNotNull(this object value)
        {
            return value != null;
        }

        /// <summary>
        /// The words of a blank-separated list, empty entries left out: "APN  BSS " gives "APN", "BSS".
        /// </summary>
        public static List<string> GetStringListAssistV7(this string value)
        {
            return (value ?? string.Empty).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }
    }

    /// <summary>
    /// Whether the machine has a network connection, checked before the update server is asked.
    /// </summary>
    public static class GetInternetConStatus
    {
        public static bool Status
        {
            get
            {
                try
                {
                    return NetworkInterface.GetIsNetworkAvailable();
                }
                catch (NetworkInformationException)
                {
                    return false;
                }
            }
        }
    }
}
