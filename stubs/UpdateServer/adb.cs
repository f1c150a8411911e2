// Stand-in for adb.exe (Android Debug Bridge), which UpgradeHelper.DownloadDependentFile_Adb unpacks from adb.zip:
// it only writes the arguments it was given, one a line, to adb-args.txt beside itself.
using System.IO;

class Adb
{
    static void Main(string[] args)
    {
        File.WriteAllLines(Path.Combine(Path.GetDirectoryName(typeof(Adb).Assembly.Location), "adb-args.txt"), args);
    }
}
