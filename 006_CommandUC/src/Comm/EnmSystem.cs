/*
 * Operating system kinds, numbered from 1, so 0 has no name.
 */
using System.ComponentModel.DataAnnotations;

namespace CommandUC.Comm
{
    public enum EnmSystem
    {
        Windows = 1,
        Apple = 2
    }
}
