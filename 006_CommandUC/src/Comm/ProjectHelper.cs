namespace CommandUC.Comm
{
    /// <summary>
    /// Represents project helper methods from loaded project
    /// </summary>
    public class ProjectHelper
    {
    }
}
