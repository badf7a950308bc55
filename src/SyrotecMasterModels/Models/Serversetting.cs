/*
 * A text value stored under a string Id, so entries are keyed by text.
 */
namespace quaridex.SyrotecMasterModels.Models
{
    public class Serversetting
    {
        public string Id { get; set; }
        public string Value { get; set; }
    }
}
