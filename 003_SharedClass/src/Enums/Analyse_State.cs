/*
 * Result states for an analysis step: success, failure, unfinished, idle.
 */
namespace SharedClass.Enums
{
    public enum Analyse_State
    {
        State_OK,
        State_Fail,
        State_Unfinished,//待填充
        State_Idle, //空闲
    }
}
