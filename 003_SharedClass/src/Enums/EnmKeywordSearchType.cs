/*
 * Keyword search targets carrying only Display names; Unknown is the zero default.
 */
namespace SharedClass.Enums
{
    public enum EnmKeywordSearchType
    {
        [System.ComponentModel.DataAnnotations.Display(Name = "Unknown")]
        Unknown,

        [System.ComponentModel.DataAnnotations.Display(Name = "Log")]
        Log
    }
}
