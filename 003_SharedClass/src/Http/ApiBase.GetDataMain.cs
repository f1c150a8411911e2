/*
 * Splits a dot-separated class.method name, returning an empty string when the split yields no
 * parts and a fixed string otherwise; the dictionary argument is not read.
 */
using System;
using System.Collections.Generic;

namespace SharedClass.Http
{
    internal class ReturnDataBase
    {
        public string GetDataMain(string class_method, Dictionary<string, string> rec_data)
        {
            string[] arr_class_method=class_method.Split('.');
            
            //未指定调用类
            if (arr_class_method.Length == 1)
            {
                string method = arr_class_method[0];
            }

            if (arr_class_method.Length == 2)
            {
                string class_second = arr_class_method[1];  //调用类里方法名
            }
            if (arr_class_method.Length == 0)
            {
                return "";
            }
            return "cesh";
        }
    }
}
