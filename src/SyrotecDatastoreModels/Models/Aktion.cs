/*
 * Plain data holder with an int id and four string fields; it carries no behavior or validation.
 */
namespace quaridex.SyrotecDatastoreModels.Models
{
    public class Aktion
    {
        public int Aktionid { get; set; }
        public string AktionName { get; set; }
        public string AktionVon { get; set; }
        public string AktionBis { get; set; }
        public string AktionMecs { get; set; }
    }
}
