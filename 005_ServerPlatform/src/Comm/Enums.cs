using System.ComponentModel.DataAnnotations;

namespace ServerPlatform.Comm
{
    /// <summary>Transport a report came in on.</summary>
    public enum Net_Type
    {
        TCP,
        UDP,
        Unknown
    }

    /// <summary>
    /// Outcome of Analyse: UNFINISHED when no frame was found (text or a partial packet), Success or
    /// Custom when one was parsed (Success for imported entries, Custom for live ones).
    /// </summary>
    public enum Report_Status
    {
        UNFINISHED,
        Success,
        Custom
    }

    public enum PortType
    {
        TCP,
        UDP
    }

    public enum MapType
    {
        Baidu,
        OpenStreetMap
    }

    /// <summary>Kind of message box: Fail and Successfully show an OK button, YesNo asks.</summary>
    public enum OperationType
    {
        Fail,
        Successfully,
        YesNo
    }

    /// <summary>Sort keys offered for a track file's points; the Display names fill the sort box.</summary>
    public enum EnmSort
    {
        [Display(Name = "Default")]
        Default,
        [Display(Name = "Count Number")]
        CountNumber,
        [Display(Name = "Record Count Number")]
        RecordCountNumber
    }

    public enum EnmSortAscDesc
    {
        [Display(Name = "Default")]
        Default,
        [Display(Name = "Asc")]
        Asc,
        [Display(Name = "Desc")]
        Desc
    }

    /// <summary>Which devices' points the map labels.</summary>
    public enum EnmMapShowType
    {
        ALL,
        Single,
        Many,
        Force
    }

    /// <summary>File kinds KMLHelpers writes under KML_Logs.</summary>
    public enum EnmOperationFileType
    {
        Unknown,
        GNSS,
        KML
    }

    public enum DataEncryptionAlgorithm
    {
        Aes256Encrypt,
        Aes256Decrypt
    }

    /// <summary>How the typed key is read: Automatic takes 64 hex digits as hex, anything else as ASCII.</summary>
    public enum DataEncryptionKeyType
    {
        Automatic,
        ASCII,
        Hex
    }
}
