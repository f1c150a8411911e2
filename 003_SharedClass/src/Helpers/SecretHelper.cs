/*
 * DES-encrypts and decrypts strings, carrying the ciphertext as uppercase hex. Both directions
 * derive the key and IV the same way from a password. When the password is missing or blank, a
 * fixed built-in password is used instead. Text encrypted with one password therefore decrypts
 * only with the same password. Plain text is converted with the system default encoding, so both
 * sides must share that encoding.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Web.Security;

namespace SharedClass.Helpers
{
    public class SecretHelper
    {
        private static String GetKey(String key)
        {
            if (!String.IsNullOrWhiteSpace(key))
            {
                return key;
            }
            return "Torvanor";
        }

        public static String DESEncrypt(String Text, String sKey = "")
        {
            sKey = GetKey(sKey);

            var mCrtp = new DESCryptoServiceProvider();

            var data = Encoding.Default.GetBytes(Text);
            // The key and the IV are the same value: the first 8 hex characters of the password's
            // MD5 hash, read as ASCII, which gives exactly the 8 bytes DES requires.
            mCrtp.Key = Encoding.ASCII.GetBytes(FormsAuthentication.HashPasswordForStoringInConfigFile(sKey, "md5").Substring(0, 8));
            mCrtp.IV = Encoding.ASCII.GetBytes(FormsAuthentication.HashPasswordForStoringInConfigFile(sKey, "md5").Substring(0, 8));

            var mStream = new MemoryStream();
            var mCStream = new CryptoStream(mStream, mCrtp.CreateEncryptor(), CryptoStreamMode.Write);
            mCStream.Write(data, 0, data.Length);
            mCStream.FlushFinalBlock();

            var strValue = new StringBuilder();
            foreach (var b in mStream.ToArray())
            {
                // Each ciphertext byte becomes two uppercase hex digits, so 10 becomes "0A" and
                // the output is always twice the ciphertext length.
                strValue.AppendFormat("{0:X2}", b);
            }
            return strValue.ToString();
        }

        public static String DESDecrypt(String Text, String sKey = "")
        {
            sKey = GetKey(sKey);

            var mCrtp = new DESCryptoServiceProvider();

            // Reverses the hex encoding two characters per byte, so "0A1F" gives bytes 10 and 31.
            // An odd trailing character is ignored, and non-hex characters make Convert.ToInt32
            // throw.
            var iLen = Text.Length / 2;
            var inputByteArray = new Byte[iLen];
            for (var x = 0; x < iLen; x++)
            {
                var i = Convert.ToInt32(Text.Substring(x * 2, 2), 16);
                inputByteArray[x] = (Byte)i;
            }
            mCrtp.Key = Encoding.ASCII.GetBytes(FormsAuthentication.HashPasswordForStoringInConfigFile(sKey, "md5").Substring(0, 8));
            mCrtp.IV = Encoding.ASCII.GetBytes(FormsAuthentication.HashPasswordForStoringInConfigFile(sKey, "md5").Substring(0, 8));

            var mStream = new MemoryStream();
            var mCStream = new CryptoStream(mStream, mCrtp.CreateDecryptor(), CryptoStreamMode.Write);
            mCStream.Write(inputByteArray, 0, inputByteArray.Length);
            mCStream.FlushFinalBlock();

            return Encoding.Default.GetString(mStream.ToArray());
        }
    }
}
