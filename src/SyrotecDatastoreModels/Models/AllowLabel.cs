/*
 * Pairs an int Allowid with one string field and has no logic.
 */
namespace quaridex.SyrotecDatastoreModels.Models
{
    public class AllowLabel
    {
        public int Allowid { get; set; }
        public string Allowlabel1 { get; set; }
    }
}
