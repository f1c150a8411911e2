/*
 * A field definition holds default text, a length, Left and Right integers and an item list. It
 * also keeps a list of Modify_Type values, an enum whose five members match those five fields by
 * name.
 */
using Newtonsoft.Json;
using SharedClass.Comm;
using SharedClass.Models;
using System.Collections.Generic;
using System.Reflection.Emit;
using System.Security.Policy;

namespace ServerPlatform.Comm
{
    public class FieldDefineClass
    {
        public string Default = string.Empty;
        public int Len = 0;
        public int Left = 0;
        public int Right = 0;
        public List<string> List_Items = new List<string>();
        public List<Modify_Type> List_Modifytypes = new List<Modify_Type>();
        public enum Modify_Type
        {
            Len,
            Default,
            Left,
            Right,
            Items
        }
    }
}
