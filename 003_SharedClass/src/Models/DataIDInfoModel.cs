namespace SharedClass.Models
{
    /// <summary>
    /// One entry of a report record's DataIDs JSON (DataID, or ID where DataID is absent), as ReportHelper and 005 read it.
    /// </summary>
    public class DataIDInfoModel
    {
        public int DataID { get; set; }
        public int ID { get; set; }
    }
}
