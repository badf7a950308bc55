/*
 * JSON model of a standard action; std is a second name for standard, so reading or setting either
 * one uses the same value.
 */
using Newtonsoft.Json;

namespace obvidor.jsonmodels
{
    public class JsonStandardAction
    {
        /// <summary>
        /// Standardaktion
        /// </summary>
        [JsonLongName]
        [JsonProperty(PropertyName = "standard", NullValueHandling = NullValueHandling.Ignore)]
        public string standard { get; set; }

        public string std { get { return standard; } set { standard = value; } }
    }
}
