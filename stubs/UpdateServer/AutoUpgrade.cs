// Stand-in for AutoUpgrade.exe, the self-upgrader that UpgradeHelper.Upgrade unpacks from AutoUpgrade.zip and starts:
// it only writes the arguments it was given, one a line, to AutoUpgrade-args.txt beside itself.
using System.IO;

class AutoUpgrade
{
    static void Main(string[] args)
    {
        File.WriteAllLines(Path.Combine(Path.GetDirectoryName(typeof(AutoUpgrade).Assembly.Location), "AutoUpgrade-args.txt"), args);
    }
}
