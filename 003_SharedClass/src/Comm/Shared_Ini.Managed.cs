using System;
using System.Collections.Generic;
using System.IO;

namespace SharedClass.Comm
{
    /// <summary>
    /// Managed stand-in for the kernel32 profile API where it does not exist (Mono off Windows), with
    /// its semantics: section and key names match without regard to case, a read value is trimmed and
    /// loses one pair of enclosing quotes, a write creates the file, section and key as needed, and a
    /// null value removes the key. A file that cannot be written is left as it is.
    /// </summary>
    public partial class Shared_Ini
    {
        private static readonly bool UseProfileApi = Environment.OSVersion.Platform == PlatformID.Win32NT;
        // Reads and writes are serialised in the process, as the profile API does.
        private static readonly object FileLock = new object();

        private string ManagedPath
        {
            get { return (sPath ?? string.Empty).Replace('\\', Path.DirectorySeparatorChar); }
        }

        /// <summary>
        /// Returns the index of the section's header line and the index just past its last entry.
        /// </summary>
        private static int FindSection(List<string> lines, string section, out int end)
        {
            int start = -1;
            end = lines.Count;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (!line.StartsWith("[") || line.IndexOf(']') < 0)
                    continue;
                if (start >= 0)
                {
                    end = i;
                    break;
                }
                if (string.Equals(line.Substring(1, line.IndexOf(']') - 1).Trim(), section.Trim(), StringComparison.OrdinalIgnoreCase))
                    start = i;
            }
            return start;
        }

        private static int FindKey(List<string> lines, int start, int end, string key)
        {
            for (int i = start + 1; i < end; i++)
            {
                int eq = lines[i].IndexOf('=');
                if (eq >= 0 && string.Equals(lines[i].Substring(0, eq).Trim(), key.Trim(), StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }

        private List<string> ReadLines()
        {
            string path = ManagedPath;
            lock (FileLock)
                return path.Length > 0 && File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
        }

        private string ManagedRead(string section, string key, string def, int size)
        {
            string value = def;
            if (section != null && key != null)
            {
                List<string> lines = ReadLines();
                int end;
                int start = FindSection(lines, section, out end);
                int idx = start < 0 ? -1 : FindKey(lines, start, end, key);
                if (idx >= 0)
                {
                    value = lines[idx].Substring(lines[idx].IndexOf('=') + 1).Trim();
                    if (value.Length >= 2 && (value[0] == '"' || value[0] == '\'') && value[value.Length - 1] == value[0])
                        value = value.Substring(1, value.Length - 2);
                }
            }
            return value.Length > size - 1 ? value.Substring(0, size - 1) : value;
        }

        private bool ManagedWrite(string section, string key, string value)
        {
            if (section == null)
                return false;
            try
            {
                lock (FileLock)
                {
                    List<string> lines = ReadLines();
                    int end;
                    int start = FindSection(lines, section, out end);
                    if (key == null)
                    {
                        if (start >= 0) lines.RemoveRange(start, end - start);
                    }
                    else if (start < 0)
                    {
                        if (value == null)
                            return true;
                        lines.Add("[" + section + "]");
                        lines.Add(key + "=" + value);
                    }
                    else
                    {
                        int idx = FindKey(lines, start, end, key);
                        if (value == null)
                        {
                            if (idx >= 0) lines.RemoveAt(idx);
                        }
                        else if (idx >= 0)
                        {
                            lines[idx] = key + "=" + value;
                        }
                        else
                        {
                            // A new key goes after the section's last non-blank line.
                            while (end > start + 1 && lines[end - 1].Trim().Length == 0)
                                end--;
                            lines.Insert(end, key + "=" + value);
                        }
                    }
                    File.WriteAllText(ManagedPath, string.Join("\r\n", lines) + "\r\n");
                    return true;
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is NotSupportedException)
            {
                return false;
            }
        }
    }
}
