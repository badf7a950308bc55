/*
 * Models one named section of a JsonDocument that holds a list of datasets, each exposed under a
 * JsonLongName property and a short alias sharing one storage. The list starts empty so callers
 * can add datasets directly, as the asql error reply does.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace obvidor.jsonmodels
{
    public class JsonSection
    {
        [JsonLongName]
        public string name { get; set; }

        /// <summary>
        /// Name der Sektion "Menues" oder "Tische"
        /// </summary>
        [JsonProperty(PropertyName = "n", NullValueHandling = NullValueHandling.Ignore)]
        public string n { get { return name; } set { name = value; } }

        [JsonLongName]
        public List<JsonDataset> dataset { get { return datasetlist; } set { datasetlist = value; } }

        [JsonProperty(PropertyName = "ds", NullValueHandling = NullValueHandling.Ignore)]
        public List<JsonDataset> ds { get { return datasetlist; } set { datasetlist = value; } }

        /// <summary>
        /// Menü oder Tischdaten
        /// </summary>
        private List<JsonDataset> datasetlist = new List<JsonDataset>();
    }
}
