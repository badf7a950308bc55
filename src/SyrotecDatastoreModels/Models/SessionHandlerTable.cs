/*
 * Holds a string Id, its string Data and an int Timestamp.
 */
namespace quaridex.SyrotecDatastoreModels.Models
{
    public class SessionHandlerTable
    {
        public string Id { get; set; }
        public string Data { get; set; }
        public int Timestamp { get; set; }
    }
}
