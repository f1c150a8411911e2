namespace SharedClass.Models
{
    /// <summary>
    /// One entry of a report record's DataIDs JSON, as ReportHelper reads it to pick data 81/82.
    /// </summary>
    public class DataIDInfoModel
    {
        public int DataID { get; set; }
    }
}
