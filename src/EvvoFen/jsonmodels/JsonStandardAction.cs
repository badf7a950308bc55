/*
 * Holds one "standard" string, also reachable as std, which has no JsonProperty and so uses the
 * key "std".
 */
using Newtonsoft.Json;

namespace EvvoFen.jsonmodels
{
    public class JsonStandardAction
    {
        [JsonLongName]
        [JsonProperty(PropertyName = "standard", NullValueHandling = NullValueHandling.Ignore)]
        public string standard { get; set; }

        public string std { get { return standard; } set { standard = value; } }
    }
}
