/*
 * Small conversion helpers: Unix-second timestamps to DateTime, DateTime to formatted text, hex
 * text to a string, a single line break in long text, and array chunking and slicing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SharedClass.Enums;
using System.Globalization;
using System.Drawing.Imaging;

namespace SharedClass.Helpers
{
    public static class SharedPublicHelperExt
    {

        public static DateTime ConvertIntDatetime(double utc)    
        {    
            // The epoch is built with DateTimeKind.Unspecified and no time-zone shift is applied,
            // so 86400 gives 1970-01-02 00:00:00.
            DateTime time_start = new DateTime(1970, 1, 1);    
   
            time_start = time_start.AddSeconds(utc);    
                
            return time_start;    
        }  

        /// <summary>
        /// Same conversion as the double overload, for whole seconds only.
        /// </summary>
        public static DateTime ConvertIntDatetime(int utc)
        {
            DateTime time_start = new DateTime(1970, 1, 1);

            time_start = time_start.AddSeconds(utc);

            return time_start;
        }      


        /// <summary>
        /// Formats with the current culture; the default pattern gives a 24-hour clock, such as
        /// 2000-01-02 13:04:05.
        /// </summary>
        public static string ToChangeDateTimeFormat(this DateTime dt, string format = "yyyy-MM-dd HH:mm:ss")
        {
            return dt.ToString(format);
        }



        public static string HexToStr(string mHex)
        {
            // Spaces are removed first, so "0A FF" and "0AFF" both give the bytes 0x0A and 0xFF.
            mHex = mHex.Replace(" ", "");
            if (mHex.Length <= 0) return "";
            byte[] vBytes = new byte[mHex.Length / 2];
            for (int i = 0; i < mHex.Length; i += 2)
                if (!byte.TryParse(mHex.Substring(i, 2), System.Globalization.NumberStyles.HexNumber, null, out vBytes[i / 2]))
                    vBytes[i / 2] = 0;
            // The bytes are decoded with the platform default encoding, so the same hex can give
            // different text on different systems.
            return Encoding.Default.GetString(vBytes);
        }

        

        /// <summary>
        /// Inserts at most one CRLF break, at or after position len; text of length len or shorter
        /// comes back unchanged.
        /// </summary>
        public static string StringNewLine(this string str, int len = 75, int  idx =0)
        {
            var rtv = str;
            try
            {
                if (rtv.Length > len)
                { 
                    
                    string next_word = "";
                    if(rtv.Length >= len+idx)
                    {
                        next_word  = rtv.Substring(len+idx , 1);
                    }

                    // The break goes in front of whitespace or a character that
                    // StringHelper.IsAllEnglishChar rejects; otherwise the call recurses with idx
                    // one higher. With len 5, the break slides right from index 5 until it reaches
                    // such a character.
                    if( string.IsNullOrWhiteSpace(next_word) || StringHelper.IsAllEnglishChar(next_word) == false)
                    {
                        rtv = rtv.Insert(len + idx, "\r\n");  
                    }
                    else
                    {
                        return StringNewLine(str, len, idx + 1);
                    }

                }
            }
            catch (Exception)
            {
            }
            return rtv;
            
        }

       

        public static List<T[]> SplitArray<T>(T[] data, int size)    
        {    
                List<T[]> list = new List<T[]>();    
                // Full chunks come first; 10 items with size 4 give chunks of 4 and 4.
                for (int i = 0; i < data.Length / size; i++)    
                {    
                    T[] childTWArray = new T[size];    
                    Array.Copy(data, i * size, childTWArray, 0, size);    
                    list.Add(childTWArray);    
                }    
                // The leftover items form a shorter final chunk, so 10 items with size 4 end with
                // a chunk of 2.
                if (data.Length % size != 0)    
                {    
                    T[] childTWArray = new T[data.Length % size];    
                    Array.Copy(data, data.Length - data.Length % size, childTWArray, 0, data.Length % size);    
                    list.Add(childTWArray);    
                }    
                return list;    
            }


            public static T[] SubArray<T>(T[] array, int startIndex, int length)    
            {    
                T[] result = new T[length];    
                // Copies length items starting at startIndex into a new array, leaving the source
                // untouched.
                Array.Copy(array, startIndex, result, 0, length);    
                return result;    
            }    

    }
}
