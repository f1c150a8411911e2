using Newtonsoft.Json;
using ServerPlatform.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ServerPlatform.Cache
{
    /// <summary>
    /// Text-file cache of the points drawn on the map, so the map can be redrawn after it is cleared.
    /// Each device has one file, Cache_Txt\folder\imei.txt beside the program, holding one JSON
    /// CacheModel per line in the order the points were set.
    /// </summary>
    public static class TxtCache
    {
        private static readonly object fileLock = new object();

        private static string FolderPath(string folder)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Cache_Txt", folder);
        }

        private static string FilePath(string folder, string imei)
        {
            return Path.Combine(FolderPath(folder), imei + ".txt");
        }

        public static void setCache(CacheParameterModel model, string folder, string imei)
        {
            CacheModel cache = new CacheModel
            {
                IMEI = model.IMEI,
                Longitude = model.Longitude,
                Latitude = model.Latitude,
                Altitude = model.Altitude,
                Content = model.Content,
                CountNumber = model.CountNumber,
                GeneratedTime = model.GeneratedTime,
                CreateDate = model.CreateDate
            };
            lock (fileLock)
            {
                Directory.CreateDirectory(FolderPath(folder));
                File.AppendAllText(FilePath(folder, imei), JsonConvert.SerializeObject(cache) + Environment.NewLine);
            }
        }

        /// <summary>The cached points of one device, oldest first; empty when nothing is cached.</summary>
        public static List<CacheModel> getCache(string folder, string imei)
        {
            lock (fileLock)
            {
                string path = FilePath(folder, imei);
                if (!File.Exists(path))
                {
                    return new List<CacheModel>();
                }
                return File.ReadAllLines(path).Where(l => !string.IsNullOrWhiteSpace(l))
                    .Select(l => JsonConvert.DeserializeObject<CacheModel>(l)).ToList();
            }
        }

        public static void deleteCache(string folder, string imei)
        {
            lock (fileLock)
            {
                string path = FilePath(folder, imei);
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }
        }

        public static void deleteCacheFolder(string folder)
        {
            lock (fileLock)
            {
                if (Directory.Exists(FolderPath(folder)))
                {
                    Directory.Delete(FolderPath(folder), true);
                }
            }
        }
    }
}
