namespace CommandUC.Comm
{
    using CommandUC.Helper;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Baidu is zero and therefore the default map.
    /// </summary>
    public enum MapType
    {
        Baidu,
        OpenStreetMap
    }
}
