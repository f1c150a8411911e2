/*
 * Authentication kinds numbered from 1, so default(AutherRight) is 0 and matches no member; each
 * Description repeats its name.
 */
using System.ComponentModel;

namespace SharedClass.Enums
{
    public enum AutherRight
    {
        [DescriptionAttribute("ASP_NET")]
        ASP_NET=1,
        [DescriptionAttribute("Form")]
        Form = 2,
        [DescriptionAttribute("Windows")]
        Windows = 3,
        [DescriptionAttribute("Basic")]
        Basic = 4,
        [DescriptionAttribute("Anonymous")]
        Anonymous = 5,
        [DescriptionAttribute("Abstract")]
        Abstract = 6
    }
}
