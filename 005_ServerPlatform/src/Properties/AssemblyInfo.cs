using System.Reflection;

// The main window's title shows Major.Minor.Build of this version.
[assembly: AssemblyTitle("ServerPlatform")]
[assembly: AssemblyVersion("1.0.0.0")]
