/*
 * Reply body sent back to the Socket.IO caller, carrying a status string and a message; ToString
 * renders it as compact single-line JSON for logging.
 */
using Newtonsoft.Json;

namespace quaridex.interfaces.Synchro.SocketIO.Operation.Impl.Response
{
    public class SyrotecSocketIOGenericResponse
    {
        [JsonProperty("status")]
        public string Status { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this, Formatting.None,
                new JsonSerializerSettings {ReferenceLoopHandling = ReferenceLoopHandling.Ignore});
        }
    }
}
