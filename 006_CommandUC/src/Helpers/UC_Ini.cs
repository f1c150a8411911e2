using SharedClass.Comm;

namespace CommandUC.Comm
{
    /// <summary>
    /// The ini file reader/writer of this library: SharedClass's Shared_Ini under the name the
    /// CommandUC code uses.
    /// </summary>
    public class UC_Ini : Shared_Ini
    {
        public UC_Ini(string path) : base(path)
        {
        }
    }
}
