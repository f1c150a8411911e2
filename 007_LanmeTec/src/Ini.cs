using System;
using System.IO;
using System.Threading;
using SharedClass.Comm;

namespace LanmeTec
{
    /// <summary>
    /// SysConfiguration.ini access: SharedClass's Shared_Ini under the name this program uses. A read with
    /// isDirect false is the one the settings loader guards against a file still held by an earlier write: a
    /// read that fails is tried once more before it yields the empty value.
    /// </summary>
    public class Ini : Shared_Ini
    {
        public Ini(string path) : base(path)
        {
        }

        public string ReadValue(string section, string key, bool isDirect)
        {
            if (isDirect)
            {
                return ReadValue(section, key);
            }
            for (int i = 0; ; i++)
            {
                try
                {
                    return ReadValue(section, key);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
                {
                    if (i > 0)
                    {
                        return string.Empty;
                    }
                    Thread.Sleep(50);
                }
            }
        }
    }
}
