using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace ServerPlatform.Comm
{
    /// <summary>
    /// AES-256 ECB with PKCS7 padding on device payloads (AES256Provider does the same with a hex key
    /// and hex text). The key is the text typed by the user: ASCII (its bytes, zero-padded or cut to
    /// 32) or hex (64 hex digits).
    /// </summary>
    public static class EncryptionDecryptHelper
    {
        public static byte[] Aes256EncryptASCII(string data, string key)
        {
            return Transform(Encoding.UTF8.GetBytes(data), AsciiKey(key), true);
        }

        public static byte[] Aes256EncryptHex(string data, string key)
        {
            return Transform(Encoding.UTF8.GetBytes(data), HexKey(key), true);
        }

        public static byte[] Aes256DecryptASCII(byte[] data, string key)
        {
            return Transform(data, AsciiKey(key), false);
        }

        public static byte[] Aes256DecryptHex(byte[] data, string key)
        {
            return Transform(data, HexKey(key), false);
        }

        /// <summary>Decrypts to UTF-8 text; a key of 64 hex digits is read as hex, any other as ASCII.</summary>
        public static string Aes256Decrypt(byte[] data, string key)
        {
            bool hex = key != null && key.Length == 64 && key.All(Uri.IsHexDigit);
            return Encoding.UTF8.GetString(hex ? Aes256DecryptHex(data, key) : Aes256DecryptASCII(data, key));
        }

        private static byte[] AsciiKey(string key)
        {
            byte[] result = new byte[32];
            byte[] text = Encoding.ASCII.GetBytes(key ?? "");
            Array.Copy(text, result, Math.Min(text.Length, 32));
            return result;
        }

        private static byte[] HexKey(string key)
        {
            string hex = (key ?? "").Replace(" ", "");
            if (hex.Length != 64)
            {
                throw new ArgumentException("An AES-256 hex key has 64 hex digits.");
            }
            return Enumerable.Range(0, 32).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
        }

        private static byte[] Transform(byte[] data, byte[] key, bool encrypt)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = key;
                aes.Mode = CipherMode.ECB;
                aes.Padding = PaddingMode.PKCS7;
                using (ICryptoTransform transform = encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor())
                {
                    return transform.TransformFinalBlock(data, 0, data.Length);
                }
            }
        }
    }
}
