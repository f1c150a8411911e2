/*
 * Reads and writes single INI values in the file whose path the constructor stores. It uses the
 * Win32 private-profile functions when UseProfileApi is true and ManagedWrite/ManagedRead
 * otherwise.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace SharedClass.Comm
{
    public partial class Shared_Ini
    {
        private string sPath;
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, System.Text.StringBuilder lpReturnedString, int nSize, string lpFileName);
        public Shared_Ini(string path)
        {
            sPath = path;
        }
        public void WriteValue(string section, string key, string value)
        {
            if (!UseProfileApi) { ManagedWrite(section, key, value); return; }
            WritePrivateProfileString(section, key, value, sPath);
        }
        public string ReadValue(string section, string key)
        {
            // The Win32 call copies at most 254 characters plus a terminator into this
            // 255-character buffer, and yields "" when the key is absent. The managed branch is
            // handed the same "" and 255.
            StringBuilder RetVal = new StringBuilder(255);
            if (UseProfileApi) GetPrivateProfileString(section, key, "", RetVal, 255, sPath);
            else RetVal.Append(ManagedRead(section, key, "", 255));
            return RetVal.ToString();
        }
    }
}
