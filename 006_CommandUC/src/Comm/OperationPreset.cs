
namespace CommandUC.Comm
{
    /// <summary>
    /// Preset0 is zero, so an unset preset means all plans configured.
    /// </summary>
    public enum OperationPreset
    {
        //All Plans need to be configured
        Preset0,
        //The plan needs to be implemented
        Preset1,
        //Unspecified Plan
        Preset2,
        //All plans will not be implemented
        Preset3,
    }
}
