using SharedClass.Helpers;

namespace ServerPlatform.Comm
{
    /// <summary>The string helpers the server calls as extensions, handing on to the existing helpers.</summary>
    public static class StringExtensions
    {
        /// <summary>Writes the text to the platform error log, as PublicHelpers.SaveErrorLog(text, "Platform").</summary>
        public static void SaveErrorLog(this string message)
        {
            PublicHelpers.SaveErrorLog(message, "Platform");
        }

        public static bool IsIntValidation(this string str)
        {
            return SharedPublicHelper.IsIntValidation(str);
        }

        public static bool IsCharsDigits(this string str, int len)
        {
            return SharedPublicHelper.IsCharsDigits(str, len);
        }
    }
}
