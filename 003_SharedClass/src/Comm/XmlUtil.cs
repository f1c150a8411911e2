/*
 * Wraps XmlSerializer to turn objects into XML text and back for a given Type; each call builds
 * its own serializer.
 */
using System;
using System.Xml.Serialization;
using System.IO;

namespace SharedClass.Comm
{
    public class XmlUtil
    {
        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="xml">XML字符串</param>
        /// <returns></returns>
        public static object Deserialize(Type type, string xml)
        {
            // Any failure is swallowed into a null return, whether malformed XML, a null string or
            // a type mismatch. Callers therefore cannot tell a failure from a null result.
            try
            {
                using (StringReader sr = new StringReader(xml))
                {
                    XmlSerializer xmldes = new XmlSerializer(type);
                    return xmldes.Deserialize(sr);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="stream">XML流</param>
        /// <returns></returns>
        public static object Deserialize(Type type, Stream stream)
        {
            // Unlike the string overload, this one lets exceptions propagate. Reading starts at
            // the stream's current position, and the stream is left open.
            XmlSerializer xmldes = new XmlSerializer(type);
            return xmldes.Deserialize(stream);
        }

        /// <summary>  
        /// 序列化  
        /// </summary>  
        /// <param name="type">类型</param>  
        /// <param name="obj">对象</param>  
        /// <returns></returns>  
        public static string Serializer(Type type, object obj)
        {
            MemoryStream Stream = new MemoryStream();
            XmlSerializer xml = new XmlSerializer(type);
            try
            {
                //序列化对象  
                xml.Serialize(Stream, obj);
            }
            catch (InvalidOperationException)
            {
                // The rethrow keeps the original stack trace, so serialization errors reach the
                // caller as InvalidOperationException.
                throw;
            }
            // Serialize leaves the position at the end; without this rewind, ReadToEnd would
            // return an empty string.
            Stream.Position = 0;
            StreamReader sr = new StreamReader(Stream);
            string str = sr.ReadToEnd();

            sr.Dispose();
            Stream.Dispose();

            return str;
        }
    }

}
