
/*
 * Preset operation kinds: Add (0, the default) or Replace.
 */
namespace CommandUC.Comm
{
    public enum OperationPresetType
    {
        Add,
        Replace,
    }
}
