// Stand-in for the programs that the update server hands out: AutoUpgrade.exe, the self-upgrader that
// UpgradeHelper.Upgrade unpacks from AutoUpgrade.zip and starts, and adb.exe (Android Debug Bridge), which
// UpgradeHelper.DownloadDependentFile_Adb unpacks from adb.zip. start.sh compiles it under each name; it only writes
// the arguments it was given, one a line, to <name>-args.txt beside itself.
using System.IO;

class ArgumentsWriter
{
    static void Main(string[] args)
    {
        File.WriteAllLines(Path.ChangeExtension(typeof(ArgumentsWriter).Assembly.Location, null) + "-args.txt", args);
    }
}
