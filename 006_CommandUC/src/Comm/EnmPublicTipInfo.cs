/*
 * Kinds of input control a tip can refer to, keyed by short Description codes such as NUD, TB and
 * CB. Unknown is value 0, the default, and its label is Chinese text rather than a short code.
 */
namespace CommandUC.Comm
{
    using System.ComponentModel;

    public enum EnmPublicTipInfo
    {
        [Description("未知")]
        Unknown,
        /// <summary>
        /// NUD
        /// </summary>
        [Description("NUD")]
        NUD,
        /// <summary>
        /// TextBox
        /// </summary>
        [Description("TB")]
        TB,
        /// <summary>
        /// Combobox
        /// </summary>
        [Description("CB")]
        CB,
        [Description("CHECK")]
        CHECK,
        [Description("CHECKLB")]
        CHECKLB,
        [Description("SWITCH")]
        SWITCH,
        [Description("TButton")]
        TButton,
        [Description("MyRichTextBox")]
        MyRichTextBox
    }
}
