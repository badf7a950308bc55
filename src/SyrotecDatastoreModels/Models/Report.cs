/*
 * Report record with an int id, two strings and an int ReportErweitert, with no logic.
 */
namespace quaridex.SyrotecDatastoreModels.Models
{
    public class Report
    {
        public int Reportid { get; set; }
        public string ReportName { get; set; }
        public string ReportDaily { get; set; }
        public int ReportErweitert { get; set; }
    }
}
