/*
 * Models a named document with a message id and a list of sections, each section having a name and
 * a list of datasets; every value has a long property and a short alias that read and write the
 * same storage.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace EvvoFen.jsonmodels
{
    public class JsonDocument
    {
        [JsonLongName]
        public string name { get; set; }
        public string n { get { return name; } set { name = value; } }

        [JsonLongName]
        public int messageid { get; set; }
        public int mid { get { return messageid; } set { messageid = value; } }

        [JsonLongName]
        public List<JsonSection> section { get { return listsection; } set { listsection = value; } }
        public List<JsonSection> s { get { return listsection; } set { listsection = value; } }
        /// <summary>
        /// Starts empty and is shared by section and s; Newtonsoft reuses an existing list by
        /// default, so items read under both keys land in this one list.
        /// </summary>
        private List<JsonSection> listsection = new List<JsonSection>();
    }

    public class JsonSection
    {
        [JsonLongName]
        public string name { get; set; }
        /// <summary>
        /// Nulls are skipped only for the "n" key; name has no such setting, so by default a null
        /// name is still written under "name".
        /// </summary>
        [JsonProperty(PropertyName = "n", NullValueHandling = NullValueHandling.Ignore)]
        public string n { get { return name; } set { name = value; } }

        [JsonLongName]
        public List<JsonDataset> dataset { get { return datasetlist; } set { datasetlist = value; } }
        [JsonProperty(PropertyName = "ds", NullValueHandling = NullValueHandling.Ignore)]
        public List<JsonDataset> ds { get { return datasetlist; } set { datasetlist = value; } }
        private List<JsonDataset> datasetlist = new List<JsonDataset>();
    }
}
