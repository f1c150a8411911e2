/*
 * Orders strings shorter-first, then by character code at the first differing position, so "9"
 * precedes "10" and "ab" precedes "ac".
 */
using System.Collections;
using System.Collections.Generic;

namespace SharedClass.Comm
{
    public class CustomComparer : IComparer
    {
        public int Compare(object x, object y)
        {
            // A non-string argument makes the cast throw InvalidCastException. A null passes the
            // cast and then fails on Length with NullReferenceException.
            string first = (string)x;
            string second = (string)y;

            // 首先比较它们的长度
            if (first.Length > second.Length)
            {
                return 1;
            }
            else if (first.Length < second.Length)
            {
                return -1;
            }

            // 如果长度相等，则按照自然顺序进行比较
            for (int i = 0; i < first.Length; i++)
            {
                if (first[i] > second[i])
                {
                    return 1;
                }
                else if (first[i] < second[i])
                {
                    return -1;
                }
            }

            // 如果所有比较都返回相等的结果，则两个字符串在字母表中的顺序相同
            return 0;
        }
    }



}
