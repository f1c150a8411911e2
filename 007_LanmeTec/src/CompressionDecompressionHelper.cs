using System;
using System.IO;
using System.IO.Compression;
using SharedClass.Enums;
using SharedClass.Models;

namespace LanmeTec
{
    /// <summary>
    /// Packs the log folder into one zip for sending.
    /// </summary>
    public static class CompressionDecompressionHelper
    {
        /// <summary>
        /// Zips the files under directory (sub-folders included, paths kept relative to it) into zipFile. Only files
        /// written in the period dateType names are taken: today, today and yesterday, the last seven days, or all.
        /// A level of 0 stores the files; any other level compresses them. With includeBaseDirectory the entries sit
        /// under the folder's own name. Fails when the folder is missing or holds no file of the period.
        /// </summary>
        public static OperationResult CompressDirectory(string directory, string zipFile, int level, bool includeBaseDirectory, EnmLogDateType dateType)
        {
            try
            {
                string dir = directory.Replace('\\', Path.DirectorySeparatorChar).TrimEnd(Path.DirectorySeparatorChar);
                string zip = zipFile.Replace('\\', Path.DirectorySeparatorChar);
                if (!Directory.Exists(dir))
                {
                    return new OperationResult("The log folder does not exist");
                }
                DateTime since = DateTime.MinValue;
                switch (dateType)
                {
                    case EnmLogDateType.Today: since = DateTime.Today; break;
                    case EnmLogDateType.TodayYesterday: since = DateTime.Today.AddDays(-1); break;
                    case EnmLogDateType.OneWeek: since = DateTime.Today.AddDays(-6); break;
                }
                string prefix = includeBaseDirectory ? Path.GetFileName(dir) + "/" : string.Empty;
                int count = 0;
                if (File.Exists(zip))
                {
                    File.Delete(zip);
                }
                using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
                {
                    foreach (string file in Directory.GetFiles(dir, "*", SearchOption.AllDirectories))
                    {
                        if (File.GetLastWriteTime(file) < since)
                        {
                            continue;
                        }
                        string entry = prefix + file.Substring(dir.Length + 1).Replace(Path.DirectorySeparatorChar, '/');
                        archive.CreateEntryFromFile(file, entry, level == 0 ? CompressionLevel.NoCompression : CompressionLevel.Optimal);
                        count++;
                    }
                }
                if (count == 0)
                {
                    File.Delete(zip);
                    return new OperationResult("No log file in the chosen period");
                }
                return new OperationResult();
            }
            catch (Exception ex)
            {
                return new OperationResult(ex.Message);
            }
        }
    }
}
