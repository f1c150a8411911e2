/*
 * Two data holders with the same fields: IMEI, position, content, count and generated time as
 * strings, plus a creation time. CacheParameterModel stamps CreateDate with the local DateTime.Now
 * when it is built, while CacheModel leaves it null until set.
 */
using System;

namespace ServerPlatform.Models
{
    public class CacheModel
    {
        public string IMEI { get; set; }

        public string Longitude { get; set; }

        public string Latitude { get; set; }

        public string Altitude { get; set; }

        public string Content { get; set; }

        public string CountNumber { get; set; }

        public string GeneratedTime { get; set; }

        public DateTime? CreateDate { get; set; }
    }

    public class CacheParameterModel
    {
        public CacheParameterModel()
        {
            CreateDate = DateTime.Now;
        }

        public string IMEI { get; set; }

        public string Longitude { get; set; }

        public string Latitude { get; set; }

        public string Altitude { get; set; }

        public string Content { get; set; }

        public string CountNumber { get; set; }

        public string GeneratedTime { get; set; }

        public DateTime? CreateDate { get; set; }
    }
}
