/*
 * Extension helpers for non-generic collections: a null-or-empty check, and a join of the items
 * into comma-separated text for an SQL IN list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace SharedClass.Helpers
{
    public static class CollectionHelper
    {
        /// <summary>
        /// 集合是否含有数据
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static bool HasItem(this ICollection source)
        {
            return source != null && source.Count > 0;
        }

        /// <summary>
        /// 转为查询SQL之IN中所需格式
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public static string ConvertToInSelect(this ICollection source)
        {
            var result = String.Empty;
            foreach (var item in source)
            {
                // Each item's text is followed by a comma, so {1,2,3} becomes "1,2,3," before the
                // trim; an empty collection gives an empty string.
                result += item + ",";
            }
            result = result.TrimEnd(',');
            return result;
        }
    }
}
