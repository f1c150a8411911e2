/*
 * Exposes the MD5 and DES helpers as string extension methods. Each one returns null, empty or
 * whitespace input unchanged instead of processing it. The DES wrappers pass no password, so they
 * always use SecretHelper's built-in fallback password.
 */
namespace SharedClass.Helpers
{
    public static class SecretHelperExt
    {
        public static string ToMD5Encrypt(this string value, bool isCustomCharacter = false, string customCharacter = "MT")
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return value;
            }
            string newValue = value;
            // The prefix is added only when requested and not blank. For example, "abc" with
            // isCustomCharacter true hashes "MTabc", and with false hashes "abc".
            if (isCustomCharacter && !string.IsNullOrWhiteSpace(customCharacter))
            {
                newValue = customCharacter + newValue;
            }
            return MD5Encrypt.Encrypt(newValue);
        }

        /// <summary>
        /// 使用des算法加密
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ToDESEncrypt(this string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return value;
            }
            return SecretHelper.DESEncrypt(value);
        }

        /// <summary>
        /// 使用des算法解密
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ToDESDecrypt(this string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return value;
            }
            return SecretHelper.DESDecrypt(value);
        }
    }
}
