/*
 * Two connection modes: Online (0, the default) or Offline.
 */
using System.ComponentModel.DataAnnotations;

namespace CommandUC.Comm
{
    public enum EnmConnectionMode
    {
        Online,
        Offline
    }
}
