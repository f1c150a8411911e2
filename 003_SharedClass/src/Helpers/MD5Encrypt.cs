/*
 * Hashes a string's UTF-8 bytes with MD5 and returns the 16-byte digest as 32 uppercase hex
 * characters with no separators.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace SharedClass.Helpers
{
    public static class MD5Encrypt
    {
        public static string Encrypt(string valueNeedEncrypt)
        {
            return BitConverter.ToString(new MD5CryptoServiceProvider().ComputeHash(Encoding.UTF8.GetBytes(valueNeedEncrypt)))
                .Replace("-", string.Empty)
                .ToUpper();
        }
    }
}
