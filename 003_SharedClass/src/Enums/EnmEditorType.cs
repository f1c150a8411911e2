/*
 * Editor kinds numbered 1 to 9, so the zero default matches no member; None is 9.
 */
using System;

namespace SharedClass.Enums
{
    public enum EnmEditorType
    {
        Int = 1,
        Number = 2,
        Select = 3,
        Text = 4,
        MultipleText = 5,
        RichText = 6,
        Date = 7,
        DateTime=8,
        None=9
    }
}
