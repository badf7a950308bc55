/*
 * Holds two int values, Groupid and Allowing1, with no logic or checks.
 */
namespace quaridex.SyrotecDatastoreModels.Models
{
    public class Allowing
    {
        public int Groupid { get; set; }
        public int Allowing1 { get; set; }
    }
}
