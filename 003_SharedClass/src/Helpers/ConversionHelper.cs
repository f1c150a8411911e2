/*
 * Extension methods that turn integers into binary, octal, hex or decimal text through
 * Convert.ToString, parse binary and hex strings back to int, and read the low four bits of a
 * value as a set of numbered config flags. The methods are independent, with no shared state and
 * no required call order. Both config readers first round-trip the value through hex text and
 * Convert.ToByte, so they accept only 0–255 and look at bits 0–3 alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SharedClass.Helpers
{
    /// <summary>
    /// 类型转换
    /// </summary>
    public static class ConversionHelper
    {
        #region 10进制转为2进制

        /// <summary>
        /// 十进制转为二进制
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string DecimalismToBinary(this int value)
        {
            // Negative input yields the 32-bit two's-complement digits, e.g. -1 gives thirty-two
            // 1s.
            return Convert.ToString(value, 2);
        }

        /// <summary>
        /// 十进制转为二进制
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string DecimalismToBinary(this Int16 value)
        {
            // Short input uses the 16-bit overload, so -1 gives sixteen 1s.
            return Convert.ToString(value, 2);
        }

        /// <summary>
        /// 十进制转为二进制
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string DecimalismToBinary(this UInt16 value)
        {
            // UInt16 widens to int here, so the result never shows two's-complement digits, e.g. 5
            // gives "101".
            return Convert.ToString(value, 2);
        }

        #endregion

        #region 10进制转为8进制

        /// <summary>
        /// 十进制转为八进制
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string DecimalismToOctal(this int value)
        {
            return Convert.ToString(value, 8);
        }

        #endregion

        #region 10进制转为16进制

        /// <summary>
        /// 十进制转为十六进制
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string DecimalismToHexadecimal(this int value)
        {
            // Digits are lowercase and negatives come out as two's complement, e.g. 255 gives "ff"
            // and -1 gives "ffffffff".
            return Convert.ToString(value, 16);
        }

        /// <summary>
        /// 十进制转为十六进制
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string DecimalismToHexadecimal(this long value)
        {
            return Convert.ToString(value, 16);
        }

        #endregion

        #region 10进制 配置项解析

        /// <summary>
        /// 十进制转配置解析
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static int DecimalismToConfigsMax(this int value)
        {
            byte i = 1;
            // Formats as four hex digits and parses that back as a byte, so any value outside
            // 0–255 throws OverflowException.
            byte t = Convert.ToByte(value.ToString("X4"), 16);
            List<int> list = new List<int>();
            // Collects the indexes of bits 0–3 that are clear; a set bit's index is added and then
            // removed at once.
            for (var j = 0; j < 4; j++)
            {
                list.Add(j);
                if ((t & i) == i)
                {
                    list.Remove(j);
                }
                i <<= 1;
            }

            // Stays -1 only when all four low bits are set, e.g. for 15.
            int size = -1;
            // Walking the indexes in ascending order leaves size at the highest clear bit, e.g. 5
            // (0101) has bits 1 and 3 clear and returns 3, while 11 (1011) returns 2.
            foreach (int item in list.OrderBy(m => m))
            {
                switch (item)
                {
                    case 0:
                        size = 0;
                        break;
                    case 1:
                        size = 1;
                        break;
                    case 2:
                        size = 2;
                        break;
                    case 3:
                        size = 3;
                        break;
                }
            }


            return size;
        }

        /// <summary>
        /// 十进制转配置解析
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string DecimalismToConfigsInfo(this int value, bool isnumber = true)
        {
            byte i = 1;
            byte t = 0;
            // Round-trips through lowercase hex text; negatives become eight hex digits, and they,
            // like values above 255, overflow the byte parse.
            t = Convert.ToByte(value.DecimalismToHexadecimal(), 16);
            string size = string.Empty;
            int jie = 0;
            // Counts and names each set bit among bits 0–3.
            for (var j = 0; j < 4; j++)
            {
                if ((i & t) == i)
                {
                    jie++;
                    size += $"Config {j},";
                }
                i <<= 1;
            }
            if (!string.IsNullOrWhiteSpace(size))
            {
                // Parentheses are added only in number mode, e.g. 5 gives "2(Config 0,Config 2)",
                // and with isnumber false "Config 0,Config 2".
                size = (isnumber ? "(" : "") + size.TrimEnd(',') + (isnumber ? ")" : "");
            }

            if (!isnumber)
            {
                return size;
            }

            // With no low bits set this is "0" in number mode, while the other mode returns an
            // empty string.
            return jie + size;
        }

        #endregion

        #region 2进制转为10进制

        /// <summary>
        /// 二进制转为十进制
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static int BinaryToDecimalism(this string value)
        {
            // A 32-digit string whose first digit is 1 parses as a negative int.
            return Convert.ToInt32(value, 2);
        }

        #endregion

        #region 16进制转为2进制

        /// <summary>
        /// 十六进制转为二进制
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string HexadecimalToBinary(this int value)
        {
            // Takes an int rather than hex text, so it returns the same digits as
            // DecimalismToBinary.
            return Convert.ToString(value, 2);
        }

        #endregion

        #region 16进制转为10进制

        /// <summary>
        /// 十六进制转为十进制
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string HexadecimalToDecimalism(this int value)
        {
            // Plain decimal text of the int, e.g. 255 gives "255".
            return Convert.ToString(value, 10);
        }

        /// <summary>
        /// 十六进制转为十进制
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static int HexadecimalToDecimalism(this string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                // Blank or whitespace input is treated as zero instead of being passed to the
                // parser.
                value = "0";
            }
            // E.g. "1A" gives 26, and eight digits starting with 8–f give a negative result, like
            // "ffffffff" giving -1.
            return Convert.ToInt32(value, 16);
        }
        #endregion
    }
}
