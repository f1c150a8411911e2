/*
 * Keys, each with its own Description text, for file path, folder path, root folder path, app
 * executable name, unzip folder name and app id. They are numbered from 1 to 6.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace CommandUC.Comm
{
    public enum EnmType
    {
        [Description("FilePath")]
        FilePath = 1,
        [Description("FolderPath")]
        FolderPath = 2,
        [Description("RootFolderPath")]
        RootFolderPath = 3,
        [Description("MyAppExeName")]
        MyAppExeName = 4,
        [Description("UnzipFolderName")]
        UnzipFolderName = 5,
        [Description("MyAppId")]
        MyAppId = 6
    }
}
