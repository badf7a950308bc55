/*
 * Log entry record in which Logtime is a plain int and Logsuccess an sbyte, not a DateTime or a
 * bool.
 */
namespace quaridex.SyrotecDatastoreModels.Models
{
    public class GeneralLog
    {
        public int Logid { get; set; }
        public int Logtime { get; set; }
        public string Logflag { get; set; }
        public string Logtext { get; set; }
        public sbyte Logsuccess { get; set; }
    }
}
