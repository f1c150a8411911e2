/*
 * Two comparers for dash-separated keys such as "12-3". One orders key/value pairs by their
 * leading number and falls back to text order; the other compares strings strictly as
 * number-dash-number.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SharedClass.Comm
{
    public class CustomKeyValuePairComparer : IComparer<string>, IComparer<KeyValuePair<string, string>>
    {

        public int Compare(KeyValuePair<string, string> x, KeyValuePair<string, string> y)
        {
            string[] xParts = x.Key.Split('-');
            string[] yParts = y.Key.Split('-');

            int xFirstPart = 0;
            int yFirstPart = 0;

            // A key counts as numeric only when it contains a dash and its first part parses, so
            // "7" on its own and "x-1" both fall to text order.
            bool isXNumeric = xParts.Length > 1 && int.TryParse(xParts[0], out xFirstPart);
            bool isYNumeric = yParts.Length > 1 && int.TryParse(yParts[0], out yFirstPart);

            // Equal leading numbers, as in "4-b" and "4-a", fall through to the culture-sensitive
            // key comparison.
            if (isXNumeric && isYNumeric)
            {
                int numericComparison = xFirstPart.CompareTo(yFirstPart);
                if (numericComparison != 0)
                {
                    return numericComparison;
                }
            }

            // 如果一个是纯数字组合，而另一个不是，纯数字组合排在前面
            if (isXNumeric && !isYNumeric)
            {
                return -1;
            }
            else if (!isXNumeric && isYNumeric)
            {
                return 1;
            }

            // 默认按字符串比较
            return x.Key.CompareTo(y.Key);
        }


        public int Compare(string x, string y)
        {
            string[] xParts = x.Split('-');
            string[] yParts = y.Split('-');

            // int.Parse throws FormatException for a non-numeric first part. A missing second part
            // counts as 0, so "3" equals "3-0", and parts after the second are ignored.
            int xFirstPart = int.Parse(xParts[0]);
            int yFirstPart = int.Parse(yParts[0]);

            int firstComparison = xFirstPart.CompareTo(yFirstPart);
            if (firstComparison != 0)
            {
                return firstComparison;
            }

            int xSecondPart = xParts.Length > 1 ? int.Parse(xParts[1]) : 0;
            int ySecondPart = yParts.Length > 1 ? int.Parse(yParts[1]) : 0;

            return xSecondPart.CompareTo(ySecondPart);
        }
    }
}
