/*
 * Copies matching public properties from one object onto another, compares two values and builds
 * instances through a parameterless constructor. CloneTo pairs properties by name and exact type,
 * converts enums through EnmHelper, and passes strings whose source property carries
 * EncryptDisplayAttribute through the EncryptNumber or EncryptName string extensions before
 * writing them. The other members are thin wrappers over Equals and reflection constructor calls.
 */
using System;
using System.Linq;
using System.Reflection;
using SharedClass.Comm;
using SharedClass.Enums;

namespace SharedClass.Helpers
{
    /// <summary>
    /// Object 物件 處理
    /// </summary>
    public static class ObjectHelper
    {
        /// <summary>
        /// 物件相同欄位轉成另一物件
        /// <para> 功能說明：物件相同欄位轉成另一物件 </para>
        /// <para> 完成階段：程式開發階段 </para>
        /// </summary>
        /// <param name="source">來源物件</param>
        /// <param name="target">目的物件</param>
        public static void CloneTo(this object source, object target)
        {
            // Each source property is paired with a target property of the same name, so the
            // source and target may be different classes.
            PropertyInfo[] fromArray = source.GetType().GetProperties();
            foreach (PropertyInfo fromInfo in fromArray)
            {
                if (fromInfo.CanRead == false)
                    continue;
                // The lookup runs on the target's runtime type, so properties declared only on a
                // derived target class are found too.
                PropertyInfo toInfo = target.GetType().GetProperty(fromInfo.Name);
                if (toInfo == null)
                    continue;
                if (toInfo.CanWrite == false)
                    continue;
                // Only exactly equal property types are copied; no conversion is tried, so an int
                // source never fills a long or nullable target.
                if (toInfo.PropertyType != fromInfo.PropertyType)
                    continue;
                if (toInfo.PropertyType.IsEnum)
                {
                    // Enum values go through their text name and EnmHelper.ConvertToEnm rather
                    // than being assigned directly.
                    toInfo.SetValue(target, EnmHelper.ConvertToEnm(fromInfo.GetValue(source, null).ToString(), toInfo.PropertyType), null);
                    continue;
                }
                else if(toInfo.PropertyType.Name == "String")
                {
                    var metadatas = fromInfo.GetCustomAttributes(false);
                    // Only EncryptDisplayAttribute instances count, and when several are present
                    // only the first one decides the display type.
                    metadatas = metadatas.Where(a => a is EncryptDisplayAttribute).ToArray();
                    if(CollectionHelper.HasItem(metadatas))
                    {
                        var display_attribute = metadatas[0] as EncryptDisplayAttribute;
                        // Stays null when the source value is null, so a null source string writes
                        // null to the target.
                        string value = null;
                        object fromValue = fromInfo.GetValue(source, null);
                        if(fromValue != null)
                        {
                            switch (display_attribute.DisplayType)
                            {
                                case EnmEncryptDisplayType.Number:
                                    value = fromValue.ToString().EncryptNumber();
                                    break;
                                case EnmEncryptDisplayType.Name:
                                    value = fromValue.ToString().EncryptName();
                                    break;
                                default:
                                    value = fromValue.ToString();
                                    break;
                            }
                        }
                        toInfo.SetValue(target , value  , null);
                    }
                    else
                    {
                        toInfo.SetValue(target, fromInfo.GetValue(source, null), null);
                        continue;
                    }
                }
                else
                {
                    toInfo.SetValue(target, fromInfo.GetValue(source, null), null);
                    continue;
                }
                
            }
        }

        /// <summary>
        /// 判斷資料是否相同
        /// <para> 功能說明：判斷資料是否相同 </para>
        /// <para> 完成階段：程式開發階段 </para>
        /// </summary>
        /// <param name="source">來源資料</param>
        /// <param name="obj">比較資料</param>
        /// <returns>bool </returns>
        public static bool ValueEquals(this object source, object obj)
        {
            // A null comparand always yields false, even when source is itself null.
            if (obj == null)
                return false;

            // The result rests entirely on the runtime type's Equals override, so reference types
            // without one compare by reference.
            if (source.Equals(obj))
                return true;
            return false;
        }

        /// <summary>
        /// 取得型別的物件
        /// <para> 功能說明：取得型別的物件 </para>
        /// <para> 完成階段：程式開發階段 </para>
        /// </summary>
        /// <typeparam name="T">型別</typeparam>
        /// <returns>物件</returns>
        public static T CreateInstance<T>() where T : class
        {
            // T needs a public parameterless constructor; otherwise GetConstructor returns null
            // and the Invoke call fails.
            return typeof(T).GetConstructor(new Type[] { }).Invoke(null) as T;
        }

        /// <summary>
        /// 取得型別的物件
        /// <para> 功能說明：取得型別的物件 </para>
        /// <para> 完成階段：程式開發階段 </para>
        /// </summary>
        /// <typeparam name="T">型別</typeparam>
        /// <param name="type">型別</param>
        /// <returns>物件</returns>
        public static T CreateInstance<T>(Type type) where T : class
        {
            // The instance is built from the given type, not from T, so a type not assignable to T
            // yields null through the as cast.
            return type.GetConstructor(new Type[] { }).Invoke(null) as T;
        }
        
    }
}
