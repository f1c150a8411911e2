/*
 * Stateless conversion helpers used across the platform. They convert timestamps between strings,
 * DateTime values and epoch seconds, and convert hex text to and from byte arrays under several
 * separator and padding conventions. They also render frames as hex dumps, read the declared
 * length of '+'/'-' short packets, route AES calls by algorithm and key encoding to
 * EncryptionDecryptHelper, and wait while pumping UI messages. The class has no fields, so calls
 * need no particular order. The hex parsers differ in how they handle spaces, odd lengths and bad
 * digits, so choose the one whose convention matches the input.
 */
using Newtonsoft.Json.Linq;
using SharedClass.Helpers;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace ServerPlatform.Comm
{
   public static class StaticPublicHelpers
    {


        /// <summary>
            /// 从字符串中 获取对应日期格式的字符串 ；格式yyyy-MM-dd HH:mm:ss
            /// </summary>
            /// <param name="str">源字符串</param>

            public static string GetSubstringDateTime(string str)
            {

                // Any failure returns an empty string instead of throwing: input shorter than 14
                // digits, a null string, or digits that do not form a valid date and time.
                try
                {
                    // Removing '-' and '/' lets both compact yyyyMMddHHmmss input and slash- or
                    // dash-separated dates reduce to one fixed-position digit run. A space or ':'
                    // in the input is not removed, so it shifts the positions read below.
                    str = str.Replace("-", "").Replace("/", "");
                    string year = str.Substring(0, 4);
                    string mouth = str.Substring(4, 2);
                    string day = str.Substring(6, 2);

                    // Each field is taken purely by position: characters 8-9, 10-11 and 12-13 are
                    // joined with ':' in that order into the time part.
                    string hour = str.Substring(8, 2);
                    string second = str.Substring(10, 2);
                    string minute = str.Substring(12, 2);
                    // Convert.ToDateTime parses the rebuilt text under the current culture.
                    // ToChangeDateTimeFormat then renders the parsed value with the given pattern.
                    return Convert.ToDateTime(year + "-" + mouth + "-" + day + " " + hour + ":" + second + ":" + minute).ToChangeDateTimeFormat("yyyy-MM-dd HH:mm:ss");

                }
                catch (Exception)
                {
                    return string.Empty;
                }
             
            }

            /// <summary>
            /// 描述：转换时间DateTime类型转时间戳
            /// </summary>
            /// <param name="time"></param>
            /// <returns></returns>
            public static int ConvertDateTimeInt(this DateTime time)
            {
                //int类型获取时间戳
                DateTime startTime = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 01, 01));
                // The epoch is first shifted into local time, so a local DateTime yields seconds
                // since the UTC epoch. The cast to int drops fractional seconds.
                return (int)(time - startTime).TotalSeconds;
            }

            /// <summary>
            /// 描述：获取Int64类型的时间戳转时间
            /// </summary>
            /// <param name="utc"></param>
            /// <returns></returns>
            public static DateTime ConvertIntDatetime(double utc)
            {
                //long类型转时间
                DateTime startTime = new DateTime(1970, 01, 01);
                // No time-zone shift is applied here. The result is midnight 1970-01-01 plus utc
                // seconds, with DateTimeKind.Unspecified.
                startTime = startTime.AddSeconds(utc);
                return startTime;
            }


            /// <summary>
            /// 字符串时间转时间戳 时间格式"yyyy-MM-dd HH:mm:ss"
            /// </summary>
            /// <param name="dateString"></param>
            /// <returns></returns>
            public static long ConvertStringToTimestamp(string dateString)
            {
                // The string must match the pattern exactly, or FormatException is thrown. A null
                // provider means the current culture.
                DateTime startTime = DateTime.ParseExact(dateString, "yyyy-MM-dd HH:mm:ss", null);
                DateTime time = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

                // The parsed value has Kind Unspecified, so the subtraction treats the input as
                // UTC. A string one minute after the epoch returns 60.
                return (long)(startTime - time).TotalSeconds;
            }

            /// <summary>
            /// 转换KML时间格式
            /// </summary>
            /// <param name="s"></param>
            /// <returns></returns>
            public static string KMLTime(this string s)
            {
                // Null, empty and "0" all mean "no time" and produce an empty string.
                if (string.IsNullOrEmpty(s))
                {
                    return "";
                }
                if (s == "0")
                {
                    return "";
                }
                // A value that already contains 'T' is taken to be in ISO form and is returned
                // unchanged.
                if (s.Contains("T"))
                {
                    return s;
                }
                // Expects at least 14 characters laid out as yyyyMMddHHmmss and reshapes them into
                // yyyy-MM-ddTHH:mm:ssZ. Shorter input throws ArgumentOutOfRangeException from
                // Substring.
                return string.Format("{0}-{1}-{2}T{3}:{4}:{5}Z",
                                 s.Substring(0, 4),
                                 s.Substring(4, 2),
                                 s.Substring(6, 2),
                                 s.Substring(8, 2),
                                 s.Substring(10, 2),
                                 s.Substring(12, 2));
            }

            /// <summary>
        /// 报文帧分割
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="idx"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string hexsplit(byte[] buffer, int idx, int len)
        {
            // Dumps len bytes starting at idx, each as two uppercase hex digits plus a space, so
            // {0x0A, 0xFF} gives "0A FF " with the trailing space kept. idx + len must not exceed
            // the buffer length.
            string result = "";

            for (int j = 0; j < len; j++)
            {
                result += buffer[j + idx].ToString("X2") + " ";
            }

            return result;
        }


        /// <summary>
        /// 报文帧分割
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public static string hexsplit(byte[] buffer)
        {
            // Same dump over the whole buffer. Bytes are appended one at a time by string
            // concatenation.
            string result = "";

            for (int j = 0; j < buffer.Length; j++)
            {
                result += buffer[j].ToString("X2") + " ";
            }

            return result;
        }

        /// <summary>
        /// 报文帧分割 无x2
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        public static string hexnox2split(byte[] buffer)
        {
            // Writes decimal byte values instead of hex, so {10, 255} gives "10 255 ".
            string result = "";

            for (int j = 0; j < buffer.Length; j++)
            {
                result += buffer[j].ToString() + " ";
            }

            return result;
        }

        public static string byteDecrypt(byte[] date, DataEncryptionAlgorithm dataEncryptionAlgorithm, string key)
        {
            // The result is whatever string Aes256Decrypt returns for this key.
            return EncryptionDecryptHelper.Aes256Decrypt(date, key);
        }

        public static byte[] byteDecryptByte(byte[] date, DataEncryptionAlgorithm dataEncryptionAlgorithm, DataEncryptionKeyType dataEncryptionKeyType, string key)
        {
            // Null is returned unless the algorithm is Aes256Decrypt and the key type is ASCII or
            // Hex. The key type selects which helper interprets the key string.
            byte[] result = null;
            if (dataEncryptionAlgorithm == DataEncryptionAlgorithm.Aes256Decrypt && dataEncryptionKeyType == DataEncryptionKeyType.ASCII)
            {
                result = EncryptionDecryptHelper.Aes256DecryptASCII(date, key);
            }
            else if (dataEncryptionAlgorithm == DataEncryptionAlgorithm.Aes256Decrypt && dataEncryptionKeyType == DataEncryptionKeyType.Hex)
            {
                result = EncryptionDecryptHelper.Aes256DecryptHex(date, key);
            }
            return result;
        }

        public static byte[] stringEncryptByte(string date, DataEncryptionAlgorithm dataEncryptionAlgorithm, DataEncryptionKeyType dataEncryptionKeyType, string key)
        {
            // Mirrors byteDecryptByte for encryption: only Aes256Encrypt with an ASCII or Hex key
            // produces bytes, and every other combination returns null.
            byte[] result = null;

            if (dataEncryptionAlgorithm == DataEncryptionAlgorithm.Aes256Encrypt && dataEncryptionKeyType == DataEncryptionKeyType.ASCII)
            {
                result = EncryptionDecryptHelper.Aes256EncryptASCII(date, key);
            }
            else if (dataEncryptionAlgorithm == DataEncryptionAlgorithm.Aes256Encrypt && dataEncryptionKeyType == DataEncryptionKeyType.Hex)
            {
                result = EncryptionDecryptHelper.Aes256EncryptHex(date, key);
            }
            return result;
        }

        /// <summary>
        /// 计算报文总长度
        /// </summary>
        /// <param name="buf"></param>
        /// <returns></returns>
        public static int hex_frame_length(byte[] buf)
        {
            // A zero length means "no header length found", and the method then falls back to the
            // buffer's own length.
            int length = 0;
            ///如果buff大于7字节，并且首字符代表短包的字符<代表3F> +或者-，dataflag 为0
            ///短包
            if (buf.Length > 3)
            {
                // Only frames starting with '+' (0x2B) or '-' (0x2D) carry a length header. buf[3]
                // must be smaller than the buffer length before either header form is read.
                if (buf[0] == 0x2B || buf[0] == 0x2D)
                {
                    if (buf[3] < buf.Length)
                    {
                        ///0x10为协议编号
                        int tempflag = buf[1];
                        int resultlen = 0;
                        // One-byte form: a '+' frame whose second byte is 0x10 takes its length
                        // from buf[2]. For example, 2B 10 05 01 ... gives 5.
                        if (buf[0] == 0x2B && tempflag == 0x10)
                        {
                            resultlen = buf[2] & 0xff;
                        }
                        // Two-byte form: second byte 0x00 means buf[2] and buf[3] hold a
                        // big-endian length. For example, a 10-byte frame 2D 00 00 08 ... gives (0
                        // << 8) + 8 = 8.
                        if (buf[1] == 0x00)
                        {
                            resultlen = buf[2] & 0xff;
                            resultlen = (resultlen << 8) + (buf[3] & 0xff);
                        }
                        length = resultlen;
                    }
                }
            }
            // A header that decodes to 0, or any frame not matching the header rules, reports
            // buf.Length.
            if (length != 0)
                return length;

            return buf.Length;

        }

        /// <summary>
        /// 字符串转16进制报文
        /// </summary>
        /// <param name="mStr">字符串</param>
        /// <returns></returns>
        public static string StrToHex(string mStr)
        {
            // BitConverter.ToString separates bytes with '-', and the Replace turns that into
            // spaces. With an ASCII-compatible Encoding.Default, "AB" becomes "41 42".
            return BitConverter.ToString(Encoding.Default.GetBytes(mStr)).Replace("-", " ");
        }

        /// <summary>
        /// 报文转字符串
        /// </summary>
        /// <param name="mHex">16进制报文</param>
        /// <returns></returns>
        public static string HexToStr(string mHex)
        {
            //20 20 48 11 45 31 35 30 30 30 30 35 38 34 35 35 30 30 31 31
            //   H           E  1  5  0  0  0  0  5  8  4  5  5  0  0  1  1
            mHex = mHex.Replace(" ", "");
            // After spaces are removed, an empty string returns "" before any array is allocated.
            if (mHex.Length <= 0) return "";
            // Pairs that byte.TryParse cannot read as hex become 0 rather than aborting, so
            // "41ZZ42" decodes its three bytes as 'A', 0, 'B'.
            byte[] vBytes = new byte[mHex.Length / 2];
            for (int i = 0; i < mHex.Length; i += 2)
                if (!byte.TryParse(mHex.Substring(i, 2), NumberStyles.HexNumber, null, out vBytes[i / 2]))
                    vBytes[i / 2] = 0;
            return Encoding.Default.GetString(vBytes);
        }


        /// <summary>
        /// 将16进制字符串转换成字节
        /// </summary>
        /// <param name="hex"></param>
        /// <returns></returns>
        public static byte[] StringToByteArray(string hex)
        {
            // Input must be unseparated hex. The pair count is Length / 2, so a trailing odd digit
            // is dropped, and a non-hex pair throws FormatException. "0AFF" gives {0x0A, 0xFF}.
            return Enumerable.Range(0, hex.Length / 2)
                             .Select(x => Convert.ToByte(hex.Substring(x * 2, 2), 16))
                             .ToArray();
        }

        /// <summary>
        /// 将ListBox WARNING_ARRAYLIST中16进制字符串转换成字节
        /// </summary>
        /// <param name="hex"></param>
        /// <returns></returns>
        public static byte[] StringArraylistToByteArray(string hex)
        {
            // Null, empty or whitespace-only input returns null, not an empty array.
            byte[] result = null;
            if (!string.IsNullOrWhiteSpace(hex))
            {
                hex = hex.Trim();
                // The array has one byte per space-separated token. Adjacent spaces produce empty
                // tokens, which pad to "00" and become zero bytes.
                result = new byte[hex.Split(' ').Length];

                int i = 0;
                foreach (string each in hex.Split(' '))
                {
                    // PadLeft lets single-digit tokens parse: "A" becomes "0A". Only the first
                    // byte of a longer token is kept, so "A FF 1" gives {0x0A, 0xFF, 0x01}.
                    result[i] = StringToByteArray(each.PadLeft(2, '0'))[0];
                    i++;
                }
            }

            return result;
        }

        /// <summary>
        /// 16进制转String
        /// </summary>
        /// <param name="hex"></param>
        /// <returns></returns>
        public static string HexToASCII(string hex)
        {
            // Pairs are read as in StringToByteArray and decoded as ASCII. Bytes above 0x7F come
            // out as '?' under the ASCII encoding's default replacement.
            return System.Text.Encoding.ASCII.GetString(Enumerable.Range(0, hex.Length / 2)
                          .Select(x => Convert.ToByte(hex.Substring(x * 2, 2), 16))
                          .ToArray());

        }

        /// <summary>
        /// 将十六进制的字符串转换为ascii字符串
        /// </summary>
        /// <param name="hexstring">字节数组</param>
        /// <returns>字符串</returns>
        public static string HexStringToASCII(string hexstring)
        {
            // Reads space-separated hex tokens, then maps each byte to the char with the same code
            // through a decimal text round trip. "41 42" gives "AB", and E9 gives U+00E9, not '?'.
            byte[] b = HexStringToBinary(hexstring);
            string st = "";
            for (int i = 0; i < b.Length; i++)
            {
                st += b[i].ToString() + " ";             
            }

            string[] NewValue = st.Trim().Split(' ');
            char[] charArray = new char[NewValue.Length];
            // convert from ascii code to char
            for (var n = 0; n < charArray.Length; n++)
            {
                int asciiCode = Convert.ToInt32(NewValue[n]);
                charArray[n] = (char)(asciiCode);
            }
            return new string(charArray);
        }

        /// <summary>
        /// 将十六进制的字符串转换为二进制字节数组
        /// </summary>
        /// <param name="hexstring">字节数组</param>
        /// <returns>字符串</returns>
        public static byte[] HexStringToBinary(string hexstring)
        {
            // Tokens come from splitting on single spaces after trimming the ends. Each token is
            // parsed as base-16 on its own, so one-digit tokens such as "A" work. A value above FF
            // throws OverflowException.
            string[] tmpArray = hexstring.Trim().Split(' ');
            byte[] b = new byte[tmpArray.Length];
            for (int i = 0; i < b.Length; i++)
            {
                b[i] = Convert.ToByte(tmpArray[i], 16);
            }
            return b;
        }

        /// <summary>
        /// 字符串转码
        /// </summary>
        /// <param name="hexString"></param>
        /// <returns></returns>
        public static byte[] HexStrToByte(string hexString)
        {
            // Spaces are removed first, so "0A FF" and "0AFF" give the same bytes.
            hexString = hexString.Replace(" ", "");

            // For odd-length input a space is appended, so the final pair handed to Convert.ToByte
            // is the last digit followed by a space.
            if ((hexString.Length % 2) != 0)    //判断奇偶性
                hexString += " ";

            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);  //把一个byte转化成16进制
            return returnBytes;
        }

        #region byte[] 与 string 转换

        /// <summary>
        /// 转换方式 byte[]转string
        /// </summary>
        /// <param name="bytes">byte[]值</param>
        /// <returns></returns>
        public static string ByteToHexStr(byte[] bytes)
        {
            // Null returns "". Bytes are written as uppercase pairs with no separator, so {0x0A,
            // 0xFF} gives "0AFF".
            string returnStr = "";
            if (bytes != null)
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    returnStr += bytes[i].ToString("X2");
                }
            }
            return returnStr;
        }

        /// <summary>
        /// 将字符串转换成byte[]
        /// </summary>
        /// <param name="str">例："00 00 00 00 B7 15 78 A8 08 00 45 00 00 28 00 C3"</param>
        /// <returns></returns>
        public static byte[] StringToByte(string str)
        {
            // Unlike HexStrToByte, odd input is padded with '0' on the right, so "ABC" becomes
            // "ABC0" and gives {0xAB, 0xC0}.
            str = str.Replace(" ", "");
            if (str.Length % 2 != 0)
                str = str + "0";

            byte[] returnBytes = new byte[str.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(str.Substring(i * 2, 2), 16);
            return returnBytes;
        }

        /// <summary>
        /// 将字符串转换成byte[] 不确定是否可用
        /// </summary>
        /// <param name="str">例："00 00 00 00 B7 15 78 A8 08 00 45 00 00 28 00 C3"</param>
        /// <returns></returns>
        public static byte[] StringToByteV2(string str)
        {
            str = str.Replace(" ", "");
            if (str.Length % 2 != 0)
                str = str + "0";

            byte[] returnBytes = new byte[str.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
            {
                // Reading each pair through Int32 and casting gives the same bytes as
                // StringToByte, because two hex digits never exceed 0xFF.
                int vValue = Convert.ToInt32(str.Substring(i * 2, 2), 16);
                returnBytes[i] = (byte)vValue;
            }
            return returnBytes;
        }
        #endregion


        public static byte[] strToToHexByte(string hexString)
        {
            // Same steps as HexStrToByte: strip spaces, append a space for odd lengths, then parse
            // pairs.
            hexString = hexString.Replace(" ", "");
            if ((hexString.Length % 2) != 0) hexString += " ";
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++)
                returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            return returnBytes;
        }



        /// <summary>
        /// 转换ASCII码
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static int StringToAscii(string s)
        {
            // Only a one-character string is converted. Any other length, including empty, returns
            // 0, and a non-ASCII character gives 63 ('?') from the ASCII encoder.
            if (s.Length == 1)
                return Encoding.ASCII.GetBytes(s)[0];
            return 0;
        }

        /// <summary>
        /// ASCII码转换
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static char AsciiToString(string s)
        {
            // The input is a decimal code parsed with int.Parse, which throws FormatException on
            // non-numeric text. Codes outside 0-255 return '\0', and the rest are cast straight to
            // char.
            int i = int.Parse(s);
            if (i >= 0 && i <= 255)
                return (char)i;
            return '\0';
        }


        /// <summary>  
        /// 获取字符串数值  修改时去除空格
        /// </summary>  
        /// <param name="str"> 原字符串</param>  
        /// <returns> 字符串</returns>  
        public static string GetStringMessage(string str)
        {
            // Blank input returns an empty string.
            string result = string.Empty;

            if (string.IsNullOrWhiteSpace(str))
            {
                return result;
            }

            // Words are collected until the first word containing '[', '+', '*' or '{'. Each word
            // is rebuilt with a single trailing space, so the rebuilt length matches the original
            // only when words were single-spaced.
            string[] info = str.Split(' ');

            foreach (string each in info)
            {
                if (!string.IsNullOrWhiteSpace(each))
                {
                    if (each.Contains("[") || each.Contains("+") || each.Contains("*") || each.Contains("{"))
                    {
                        break;
                    }
                    else
                    {
                        result = result + each + " ";
                    }
                }

            }
            // Up to three characters of the original are appended from the offset where the
            // collected text ends. "Speed 10 [0-99]" collects "Speed 10 " (9 chars), adds
            // Substring(9, 3) = "[0-", and returns "Speed 10 [0-".
            if (!string.IsNullOrWhiteSpace(result) && str.Length - result.Length >= 3)
            {
                result = result + str.Substring(result.Length, 3);
            }

            return result.Trim();
        }

        public static void Delay(int millSeconds, int millisecondsTimeout = 10)
        {
            // Blocks the calling thread while pumping messages with DoEvents. Other UI handlers
            // can run during the wait, including ones that call this again. Only a thread that runs
            // a message loop pumps: the report threads just sleep.
            int start = Environment.TickCount + millSeconds;
            while (Environment.TickCount < start)
            {
                System.Threading.Thread.Sleep(millisecondsTimeout);
                if (System.Windows.Forms.Application.MessageLoop)
                    System.Windows.Forms.Application.DoEvents();
            }
        }

        public static async System.Threading.Tasks.Task DelayAsync(int milliseconds, int millisecondsTimeout = 10)
        {
            // Elapsed time is summed from the requested step size rather than measured.
            // DelayAsync(25) loops three times (10, 20, 30), and real time can run longer.
            int totalDelay = 0;
            while (totalDelay < milliseconds)
            {
                await System.Threading.Tasks.Task.Delay(millisecondsTimeout);
                totalDelay += millisecondsTimeout;
                // DoEvents is called after every step without the MessageLoop check that Delay
                // makes.
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// 查找字符串S1中S2与S3之间的字符串
        /// </summary>
        /// <param name="s1"></param>
        /// <param name="s2"></param>
        /// <param name="s3"></param>
        /// <returns></returns>
        public static string SearchStr(string s1, string s2, string s3)
        {
            // i is the index just past the first s2, and j is the first s3 at or after i.
            // ("a[b]c", "[", "]") gives i = 2, j = 3 and returns "b". If s3 is absent, j is -1 and
            // Substring throws.
            int i = s1.IndexOf(s2, 0) + s2.Length;
            int j = s1.IndexOf(s3, i);
            return s1.Substring(i, j - i);
        }

        /// <summary>
        /// 将整数数组转换为byte数组
        /// </summary>
        /// <param name="matrix"></param>
        /// <returns></returns>
        public static byte[] ConvertIntArrayToBytes(List<int> matrix)
        {
            // Null input produces an empty array, not null.
            if (matrix == null)
            {
                return new byte[0];
            }
            using (var stream = new MemoryStream())
            {
                var writer = new BinaryWriter(stream);
                foreach (int each in matrix)
                {
                    // BinaryWriter writes each int as four little-endian bytes, so [1, 256]
                    // becomes 01 00 00 00 00 01 00 00.
                    writer.Write(each);
                }
                return stream.ToArray();
            }
        }


        /// <summary>
        /// 将byte数字转换为整数数组
        /// </summary>
        /// <param name="matrix"></param>
        /// <returns></returns>
        public static List<int> ConvertBytesToIntArray(byte[] matrix)
        {
            // Null input returns null. ConvertIntArrayToBytes handles null the other way,
            // returning an empty array.
            List<int> result = null;
            if (matrix == null)
            {
                return null;
            }
            result = new List<int>();
            using (var reader = new BinaryReader(new MemoryStream(matrix)))
            {
                // Only whole four-byte groups are read. One to three trailing bytes are ignored.
                int Length = matrix.Length / sizeof(int);
                for (int i = 0; i < Length; i++)
                {
                    result.Add(reader.ReadInt32());
                }
                return result;
            }
        }
    }

}
