using System;

namespace CommandUC.Comm
{
    /// <summary>
    /// One log entry; the constructor stores direction, time and content as given, without checks.
    /// </summary>
    public class Log_Data
    {
        public DateTime datetime;
        public string log_direction;
        public string log_context;

        /// <summary>
        /// Log verilerinin tutulduğu sınıf
        /// </summary>
        /// <param name="_direction">Yön kodu</param>
        /// <param name="dt">Datetime</param>
        /// <param name="_context">Veri</param>
        public Log_Data(string _direction, DateTime dt, string _context)
        {
            log_direction = _direction;
            datetime = dt;
            log_context = _context;
        }
    }
}
