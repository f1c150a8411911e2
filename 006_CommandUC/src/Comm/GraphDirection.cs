/*
 * Four directions numbered 1 to 4. 0 has no name but is the default.
 */
namespace CommandUC.Comm
{
    //计数循环方向
    public enum GraphDirection
    {
        Upward = 1,
        Downward = 2,
        Leftward = 3,
        Rightward = 4,
    }
}
