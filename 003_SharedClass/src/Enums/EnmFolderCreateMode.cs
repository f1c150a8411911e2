/*
 * Folder creation modes with Unknown as the zero default, each Description matching its member
 * name.
 */
using System.ComponentModel;

namespace SharedClass.Enums
{
    public enum EnmFolderCreateMode
    {
        [Description("Unknown")]
        Unknown,

        [Description("RealFolder")]
        RealFolder,

        [Description("VirtualFolder")]
        VirtualFolder
    }
}
