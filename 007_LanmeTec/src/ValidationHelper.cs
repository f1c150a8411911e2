using System.Text.RegularExpressions;

namespace LanmeTec
{
    /// <summary>
    /// Checks of what the user types in the mail forms.
    /// </summary>
    public static class ValidationHelper
    {
        private static readonly Regex email = new Regex(@"^[A-Za-z0-9._%+\-]+@[A-Za-z0-9.\-]+\.[A-Za-z]{2,}$");

        /// <summary>
        /// True for one address of the form name@domain.tld (surrounding blanks ignored).
        /// </summary>
        public static bool IsEmail(string text)
        {
            return !string.IsNullOrWhiteSpace(text) && email.IsMatch(text.Trim());
        }
    }
}
