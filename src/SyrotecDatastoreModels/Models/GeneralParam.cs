/*
 * Pairs a string Paramflag with a string Paramwert and has no id property of its own.
 */
namespace quaridex.SyrotecDatastoreModels.Models
{
    public class GeneralParam
    {
        public string Paramflag { get; set; }
        public string Paramwert { get; set; }
    }
}
