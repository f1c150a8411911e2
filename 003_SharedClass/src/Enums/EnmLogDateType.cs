/*
 * Log date ranges with Display labels for presentation; Today is the zero default and All is the
 * last member.
 */
namespace SharedClass.Enums
{
    public enum EnmLogDateType
    {
        [System.ComponentModel.DataAnnotations.Display(Name = "Today")]
        Today,

        [System.ComponentModel.DataAnnotations.Display(Name = "Today + Yesterday")]
        TodayYesterday,

        [System.ComponentModel.DataAnnotations.Display(Name = "One Week")]
        OneWeek,

        [System.ComponentModel.DataAnnotations.Display(Name = "All")]
        All
    }
}
