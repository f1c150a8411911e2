/*
 * Attribute that stores an EnmEncryptDisplayType, chosen in its constructor and changeable through
 * DisplayType afterwards.
 */
using SharedClass.Enums;
using System;

namespace SharedClass.Comm
{
    public class EncryptDisplayAttribute : Attribute
    {
        public EncryptDisplayAttribute(EnmEncryptDisplayType displayType)
        {
            DisplayType = displayType;
        }
        public EnmEncryptDisplayType DisplayType { get; set; }
    }

}
