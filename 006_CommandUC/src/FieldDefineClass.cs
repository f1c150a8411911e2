/*
 * Records one field's adjustable properties (length, default, left and right values, allowed
 * items) plus a list of Modify_Type values naming those same properties.
 */
using System.Collections.Generic;

namespace CommandUC
{
    public class FieldDefineClass
    {
        public enum Modify_Type
        {
            Len, Default, Left, Right, Items
        }
        public int Len;
        public int Left;
        public int Right;
        public string Default = string.Empty;
        public List<string> List_Items = new List<string>();
        public List<Modify_Type> List_Modifytypes = new List<Modify_Type>();

    }
}
