/*
 * Plain record of fourteen fields, made of ints, strings and sbyte values, with no logic.
 */
namespace quaridex.SyrotecDatastoreModels.Models
{
    public class MonitorMonitor
    {
        public int Monitorid { get; set; }
        public string Monitorname { get; set; }
        public int Monitorsno { get; set; }
        /// <summary>
        /// Monitorhaupt, Monitorworkflow, Monitorshowsidebar and Monitorshowtender are sbyte,
        /// ranging from -128 to 127, so nothing here limits them to 0 and 1.
        /// </summary>
        public sbyte Monitorhaupt { get; set; }
        /// <summary>
        /// Monitorip is stored as a plain string, and nothing here checks its format.
        /// </summary>
        public string Monitorip { get; set; }
        public int Monitorlastrefresh { get; set; }
        public string Monitorsorting { get; set; }
        public string Monitorgruppe { get; set; }
        public sbyte Monitorworkflow { get; set; }
        public int Monitorshowupto { get; set; }
        public int Monitorprintat { get; set; }
        public string Monitorshowname { get; set; }
        public sbyte Monitorshowsidebar { get; set; }
        public sbyte Monitorshowtender { get; set; }
    }
}
