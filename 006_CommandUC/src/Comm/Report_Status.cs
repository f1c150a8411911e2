/*
 * Report outcome codes: 0 is OK, 1 is FAIL, 2 is UNFINISHED.
 */
namespace CommandUC.Comm
{
    public enum Report_Status
    {
        OK = 0,
        FAIL = 1,
        UNFINISHED = 2
    }
}
