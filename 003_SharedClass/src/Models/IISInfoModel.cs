/*
 * Holds a site's domain-port string and its application pool name.
 */
namespace SharedClass.Models
{
    public class IISInfoModel
    {
        public string DomainPort { get; set; }
        public string AppPool { get; set; }
    }
}
