/*
 * Extension methods that turn enum members into display text, item lists and dictionaries, and
 * turn text back into enum values. The text comes from reflection over each member's field:
 * DescriptionAttribute for GetEnumDescription and ToDescription, and DisplayAttribute for
 * GetEnmName and GetEnmList. GetEnmList builds the lookup table that ConvertToEnm and
 * ConvertValueToEnm search before they hand the string to Enum.Parse. ToDescription reads through
 * a static Hashtable that caches one name-to-description dictionary per enum type, filled the
 * first time that type is asked for.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using SharedClass.Models;

namespace SharedClass.Helpers
{
    /// <summary>
    /// 枚举辅助类
    /// </summary>
    public static class EnmHelper
    {
        /// <summary>
        /// 获取枚举的描述名
        /// </summary>
        /// <param name="sourceValue"></param>
        /// <returns></returns>
        public static string GetEnumDescription(this Enum sourceValue)
        {
            // The member name from ToString is used to find the member's public static field,
            // which carries the attribute. A value with no single named member, such as an
            // undefined number or a flags combination, finds no field and falls back to the plain
            // ToString text.
            DescriptionAttribute[] attributes = null;
            if (sourceValue != null)
            {
                FieldInfo fieldInfo = sourceValue.GetType().GetField(sourceValue.ToString());

                if (fieldInfo != null)
                {
                    attributes = (DescriptionAttribute[])fieldInfo.GetCustomAttributes(typeof(DescriptionAttribute), false);
                }
            }
            // Without a DescriptionAttribute the member name itself is returned, so a member Red
            // with no attribute yields "Red".
            if (attributes == null || attributes.Length < 1)
            {
                return sourceValue.ToString();
            }
            return attributes[0].Description;
        }

        /// <summary>
        /// 获取枚举的注释名
        /// </summary>
        /// <param name="sourceValue"></param>
        /// <returns></returns>
        public static string GetEnmName(this Enum sourceValue)
        {
            // Same lookup as GetEnumDescription, but it reads DisplayAttribute.Name and again
            // falls back to the member name when the attribute is absent.
            DisplayAttribute[] attributes = null;
            if (sourceValue != null)
            {
                FieldInfo fieldInfo = sourceValue.GetType().GetField(sourceValue.ToString());

                if (fieldInfo != null)
                {
                    attributes = (DisplayAttribute[])fieldInfo.GetCustomAttributes(typeof(DisplayAttribute), false);
                }
            }
            if (attributes == null || attributes.Length < 1)
            {
                return sourceValue.ToString();
            }
            return attributes[0].Name;
        }


        /// <summary>
        /// 获取枚类型数据集合
        /// </summary>
        /// <param name="enmType"></param>
        /// <returns></returns>
        public static List<ModItem> GetEnmList(this Type enmType)
        {
            // Each EnmItem holds the display name, the member name as StandbyName, the numeric
            // value as text, and the Display order. For example, Red = 2 with [Display(Name="红",
            // Order=1)] gives Name "红", StandbyName "Red", Value "2" and OrderIndex 1.
            List<EnmItem> list = new List<EnmItem>();
            var values = Enum.GetValues(enmType);
            foreach (Enum value in values)
            {
                DisplayAttribute[] nameAttributes = (DisplayAttribute[])value.GetType().GetField(value.ToString()).GetCustomAttributes(typeof(DisplayAttribute), false);
                EnmItem mod = new EnmItem();
                // Members without a DisplayAttribute are left out of the list, so the display-name
                // lookups in ConvertToEnm and ConvertValueToEnm can never match them.
                if (nameAttributes.Length > 0)
                {
                    mod.Name = nameAttributes[0].Name;
                    mod.StandbyName = value.ToString();
                    // Convert.ToInt32 requires the member's value to fit in an int.
                    mod.Value = Convert.ToInt32(value).ToString();
                    // GetOrder returns null when Order was not set, and that case is ranked as 0.
                    mod.OrderIndex = nameAttributes[0].GetOrder() ?? 0;
                    list.Add(mod);
                }
            }

            // OrderBy is stable, so members with equal OrderIndex keep the Enum.GetValues order,
            // which is sorted by underlying value. The items are returned typed as ModItem.
            return list.OrderBy(x => x.OrderIndex).Select(x => x as ModItem).ToList();
        }


        /// <summary>
        /// 将字符串转换成实体对象（要求枚举property Display Name值有值）
        /// </summary>
        /// <typeparam name="T">enm类型</typeparam>
        /// <param name="source">字符串</param>
        /// <returns></returns>
        public static T ConvertToEnm<T>(this string source)
        {
            // Generic wrapper that casts the boxed result of the Type-based overload to T.
            return (T)ConvertToEnm(source, typeof(T));
        }


        /// <summary>
        /// 将字符串转换成实体对象（要求枚举property Display Name值有值）
        /// </summary>
        /// <typeparam name="T">enm类型</typeparam>
        /// <param name="source">字符串</param>
        /// <returns></returns>
        public static T ConvertValueToEnm<T>(this string source)
        {
            // Generic wrapper over the Type-based ConvertValueToEnm, casting its boxed result to
            // T.
            return (T)ConvertValueToEnm(source, typeof(T));
        }


        /// <summary>
        /// string 到枚举转换
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="str"></param>
        /// <returns></returns>
        public static T ToEnum<T>(this string str)
        {

            // Enum.Parse accepts member names, comma-separated names and numeric strings. It
            // throws for text that is none of these.
            return (T)Enum.Parse(typeof(T), str);

        }


        /// <summary>
        /// 将字符串转换成实体对象（要求枚举property Display Name值有值）
        /// </summary>
        /// <param name="source">字符串</param>
        /// <param name="enmType">enm类型</param>
        /// <returns></returns>
        public static object ConvertToEnm(this string source, Type enmType)
        {
            // If Red = 2 has Display Name "红", the source "红" becomes "2" and Enum.Parse returns
            // Red. Text that matches no display name passes through unchanged, so a member name
            // such as "Red" or a number such as "2" still parses.
            var mod = GetEnmList(enmType).FirstOrDefault(x => x.Name == source);
            if (mod != null)
            {
                source = mod.Value;
            }
            return Enum.Parse(enmType, source);
        }


        /// <summary>
        /// 将字符串转换成实体对象（要求枚举property Display Name值有值）
        /// </summary>
        /// <param name="source">字符串</param>
        /// <param name="enmType">enm类型</param>
        /// <returns></returns>
        public static object ConvertValueToEnm(this string source, Type enmType)
        {
            // Matches on the numeric text, and a match sets source to that same text, so
            // Enum.Parse decides the result either way. For example, "2" gives Red.
            var mod = GetEnmList(enmType).FirstOrDefault(x => x.Value == source);
            if (mod != null)
            {
                source = mod.Value;
            }
            return Enum.Parse(enmType, source);
        }

        public static int ToInt(this Enum e)
        {

            return e.GetHashCode();
        }


        /// <summary>
        /// 得到枚举值对应的描述
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string ToDescription(this Enum value)
        {
            // A null value yields an empty string instead of reaching the reflection calls.
            if (value == null)
            {
                return "";
            }
            Type enumType = value.GetType();
            // Enum.GetName returns null for a value that is not a single defined member, and
            // GetDescription turns that into a null result.
            string enumText = Enum.GetName(enumType, value);
            return GetDescription(enumType, enumText);
        }
        /// <summary>
        /// 将枚举对应成 key-value的结构
        /// </summary>
        /// <typeparam name="TEnum"></typeparam>
        /// <returns></returns>
        public static Dictionary<int, string> ToDescriptionDictionary<TEnum>()
        {
            Array values = Enum.GetValues(typeof(TEnum));
            Dictionary<int, string> dectionary = new Dictionary<int, string>();
            foreach (Enum enumValue in values)
            {
                // Keys are the int values, so two members that share a value make Dictionary.Add
                // throw. Each text comes from ToDescription, so every member needs a
                // DescriptionAttribute.
                dectionary.Add(Convert.ToInt32(enumValue), enumValue.ToDescription());
            }
            return dectionary;
        }

        public static Dictionary<int, string> ToDictionary<TEnum>()
        {
            Array values = Enum.GetValues(typeof(TEnum));
            Dictionary<int, string> dectionary = new Dictionary<int, string>();
            foreach (Enum enumValue in values)
            {
                // Same as ToDescriptionDictionary, but the dictionary values are the member names.
                dectionary.Add(Convert.ToInt32(enumValue), enumValue.ToString());
            }
            return dectionary;
        }
        /// <summary>
        /// Per-type cache used by GetDescription: each key is an enum Type and each value is a
        /// Dictionary&lt;string,string&gt; from member name to description.
        /// </summary>
        private static Hashtable enumDesciption = GetDescriptionContainer();

        /// <summary>
        /// 得到存储 枚举类型与描述之间对应关系的容器的引用
        /// </summary>
        /// <returns></returns>
        private static Hashtable GetDescriptionContainer()
        {
            enumDesciption = new Hashtable();
            return enumDesciption;
        }

        /// <summary>
        /// 将枚举 及 对应成 key-value 对应起来
        /// </summary>
        /// <param name="enumType"></param>
        private static void AddToEnumDescription(Type enumType)
        {
            enumDesciption.Add(enumType, GetEnumDic(enumType));
        }

        /// <summary>
        /// 返回枚举及对应的描述的一个字典型表示
        /// </summary>
        /// <param name="enumType"></param>
        /// <returns></returns>
        private static Dictionary<string, string> GetEnumDic(Type enumType)
        {

            Dictionary<string, string> dic = new Dictionary<string, string>();


            // GetFields on an enum type also returns the public instance field value__, whose type
            // is the underlying integer type. The IsEnum check keeps only the members.
            FieldInfo[] fieldInfo = enumType.GetFields();

            foreach (FieldInfo field in fieldInfo)
            {

                if (field.FieldType.IsEnum)
                {

                    object[] objs = field.GetCustomAttributes(typeof(System.ComponentModel.DescriptionAttribute), false);

                    // Every member must carry a DescriptionAttribute, because the first one is
                    // read without a length check.
                    dic.Add(field.Name, ((DescriptionAttribute)objs[0]).Description);

                }


            }

            return dic;


        }


        private static string GetDescription(Type enumType, string enumText)
        {
            if (string.IsNullOrEmpty(enumText))
            {
                return null;
            }

            // A type's dictionary is built once, on first use, and reused after that.
            if (!enumDesciption.ContainsKey(enumType))
            {
                AddToEnumDescription(enumType);
            }
            object value = enumDesciption[enumType];
            if (value != null && !string.IsNullOrEmpty(enumText))
            {
                // Indexing by member name returns that member's description.
                return ((Dictionary<string, string>)value)[enumText];

            }
            else
            {
                throw new ApplicationException("不存在枚举的描述");
            }
        }

    }

    class EnmItem : ModItem
    {
        /// <summary>
        /// 索引
        /// </summary>
        public int OrderIndex { get; set; }
    }
}
