/*
 * Size choices. 0 means unknown and is the default value.
 */
namespace CommandUC.Comm
{
    public enum EnmCurrentSize
    {
        CurrentSizeUnknown = 0,
        CurrentSize1050 = 1,
        CurrentSize1440 = 2,
        CurrentSize1920 = 3
    }
}
