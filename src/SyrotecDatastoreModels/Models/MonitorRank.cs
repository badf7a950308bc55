/*
 * Holds an Artnr and Zone pair with an int Rank and has no logic.
 */
namespace quaridex.SyrotecDatastoreModels.Models
{
    public class MonitorRank
    {
        public int Artnr { get; set; }
        public string Zone { get; set; }
        public int Rank { get; set; }
    }
}
