/*
 * Size choices with explicit values 0 to 3; CurrentSizeUnknown is the zero default.
 */
namespace SharedClass.Enums
{
    public enum EnmCurrentSizeShared
    {
        CurrentSizeUnknown=0,
        CurrentSize1050=1,
        CurrentSize1440=2,
        CurrentSize1920=3,
    }
}
