/*
 * Map providers: Baidu (0, the default) or OpenStreetMap.
 */
namespace CommandUC.Comm
{
    using System.ComponentModel.DataAnnotations;

    public enum MapType
    {
        Baidu,
        OpenStreetMap
    }
}
