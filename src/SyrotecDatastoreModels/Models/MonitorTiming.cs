/*
 * Plain record of twelve fields, all int except the string Articlename.
 */
namespace quaridex.SyrotecDatastoreModels.Models
{
    public class MonitorTiming
    {
        public int Tablenumber { get; set; }
        public int Businessdate { get; set; }
        public int Tabledataid { get; set; }
        public int Articlenumber { get; set; }
        public string Articlename { get; set; }
        /// <summary>
        /// The six zone fields are independent ints, and nothing here orders or relates them to
        /// each other.
        /// </summary>
        public int Prezone { get; set; }
        public int Inzone { get; set; }
        public int Calledzone { get; set; }
        public int Workzone { get; set; }
        public int Servzone { get; set; }
        public int Outzone { get; set; }
        public int Boniert { get; set; }
    }
}
