/*
 * Holds a Crc8Check flag, true until a caller sets it otherwise, and a free-text Des string.
 */
namespace SharedClass.Models
{
    /// <summary>
    /// CrcCheckModel   
    /// </summary>
    public class CrcCheckModel
    {
        private bool _crc8Check = true;
        public bool Crc8Check
        {
            get
            {
                return _crc8Check;
            }
            set
            {
                _crc8Check = value;
            }
        }
        public string Des { get; set; }
    }
}
