/*
 * Converts text to and from AES ciphertext carried as lowercase hex. Encrypt turns UTF-8 text into
 * cipher bytes and hands them to byteArray2HexStr; the string Decrypt reverses this through
 * hexStr2ByteArray, and the byte overload skips the hex step. The key in each cipher method is a
 * hex string decoded by hexStr2ByteArray, so 64 hex characters give a 32-byte key. All three
 * cipher methods use ECB with PKCS7 padding, so both sides must agree on key and settings. Every
 * method catches any exception and returns null instead of throwing.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace ServerPlatform.Comm
{
    public class AES256Provider
    {
        /// <summary>
        /// The private constructor blocks instances from outside; every member is static.
        /// </summary>
        private AES256Provider()
        {
        }

        /// <summary>
        /// AES256加密
        /// </summary>
        /// <param name="encryptStr">待加密字符串</param>
        /// <param name="key">密钥 KEY 32 位</param>
        /// <returns></returns>
        public static string Encrypt(string encryptStr, string key)
        {
            // PKCS7 pads the UTF-8 bytes up to the next 16-byte block and always adds at least one
            // byte: 3 bytes become 16 cipher bytes (32 hex characters), and exactly 16 bytes
            // become 32. A null key, or a key that decodes to a length Rijndael rejects, throws
            // inside this block and ends in null.
            try
            {
                //转成数组
                byte[] keyarray = hexStr2ByteArray(key);

                //将字符串转成数组
                byte[] encryArray = System.Text.Encoding.UTF8.GetBytes(encryptStr);


                //创建AES加密方式
                var rm = new System.Security.Cryptography.RijndaelManaged
                {
                    Key = keyarray,
                    Mode = System.Security.Cryptography.CipherMode.ECB,//密码算法PKCS7
                    Padding = System.Security.Cryptography.PaddingMode.PKCS7
                };

                //创建加密工具
                ICryptoTransform cTransform = rm.CreateEncryptor();

                //加密
                byte[] resultArray = cTransform.TransformFinalBlock(encryArray, 0, encryArray.Length);

                //返回加密结果
                return byteArray2HexStr(resultArray);
            }
            catch (Exception)
            {
            }
            return null;
        }
        /// <summary>
        /// AES256解密
        /// </summary>
        /// <param name="decryptStr">待解密字符串</param>
        /// <param name="key">密钥 KEY 32 位</param>
        /// <returns></returns>
        public static string Decrypt(string decryptStr, string key)
        {
            // A null or non-hex decryptStr gives a null array, so reading its Length throws and
            // null is returned; a wrong key usually fails the PKCS7 check and also ends in null.
            try
            {

                //转成数组
                byte[] keyarray = hexStr2ByteArray(key);

                //将加密字符串转成数组
                byte[] decryArray = hexStr2ByteArray(decryptStr);


                //创建AES加密方式
                var rm = new System.Security.Cryptography.RijndaelManaged
                {
                    Key = keyarray,
                    Mode = System.Security.Cryptography.CipherMode.ECB,//密码算法PKCS7
                    Padding = System.Security.Cryptography.PaddingMode.PKCS7
                };

                //创建加密工具
                ICryptoTransform cTransform = rm.CreateDecryptor();

                //解密
                byte[] resultArray = cTransform.TransformFinalBlock(decryArray, 0, decryArray.Length);

                //返回解密解密
                return Encoding.UTF8.GetString(resultArray);
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// AES256解密
        /// </summary>
        /// <param name="decryptStr">待解密字节</param>
        /// <param name="key">密钥 KEY 32 位</param>
        /// <returns></returns>
        public static string Decrypt(byte[] decryptStr, string key)
        {
            // Works like the string overload but takes raw cipher bytes, so no hex step is needed;
            // the length must be a multiple of 16 for decryption to succeed.
            try
            {
                //转成数组
                byte[] keyarray = hexStr2ByteArray(key);

                //将加密字符串转成数组
                byte[] decryArray = decryptStr;

                //创建AES加密方式
                RijndaelManaged rm = new RijndaelManaged()
                {
                    Key = keyarray,
                    Mode = System.Security.Cryptography.CipherMode.ECB,//密码算法PKCS7
                    Padding = System.Security.Cryptography.PaddingMode.PKCS7
                };

                //创建加密工具
                ICryptoTransform cTransform = rm.CreateDecryptor();

                //解密
                byte[] resultArray = cTransform.TransformFinalBlock(decryArray, 0, decryArray.Length);

                //返回解密结果
                return Encoding.UTF8.GetString(resultArray);
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// 转换16进制的字符串为byte数组
        /// </summary>
        /// <param name="hexString">待转换16进制字符串</param>
        /// <returns></returns>
        public static byte[] hexStr2ByteArray(string hexString)
        {
            try
            {
                // Null or empty input throws here and is caught below, so the caller gets null
                // rather than an empty array.
                if (string.IsNullOrEmpty(hexString))
                {
                    throw new Exception("this hexString must not be empty");
                }

                hexString = hexString.ToLower();
                // Length / 2 drops an odd trailing character: "abc" gives one byte, 0xab, and
                // ignores the "c".
                byte[] byteArray = new byte[hexString.Length / 2];
                int j = 0;
                for (int i = 0; i < byteArray.Length; i++)
                {
                    // Reads the two characters at offset j as base 16; any pair that is not hex
                    // throws, and the method returns null.
                    byteArray[i] = Convert.ToByte(hexString.Substring(j, 2), 16);
                    j += 2;
                }
                return byteArray;
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// 字节数组转16进制字符串
        /// </summary>
        /// <param name="byteArray">待转换字节数组</param>
        /// <returns></returns>
        public static string byteArray2HexStr(byte[] byteArray)
        {
            try
            {
                StringBuilder hexString = new StringBuilder();
                foreach (byte item in byteArray)
                {
                    // x2 writes each byte as two lowercase, zero-padded digits, so 10 becomes
                    // "0a". The output is always twice the input length, and hexStr2ByteArray
                    // reads it back exactly.
                    hexString.AppendFormat("{0:x2}", item);
                }

                return hexString.ToString().ToLower();
            }
            catch (Exception)
            {
            }
            return null;
        }
    }
}
