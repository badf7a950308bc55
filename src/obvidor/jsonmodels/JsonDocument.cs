using Newtonsoft.Json;
using System.Collections.Generic;

namespace obvidor.jsonmodels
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
        /// <summary>
        /// Erfassung von Menüs und Tischen
        /// </summary>
        public List<JsonSection> section { get { return listsection; } set { listsection = value; } }

        /// <summary>
        /// Erfassung von Menüs und Tischen
        /// </summary>
        public List<JsonSection> s { get { return listsection; } set { listsection = value; } }

        /// <summary>
        /// Erfassung von Menüs und Tischen
        /// </summary>
        private List<JsonSection> listsection = new List<JsonSection>();
    }
}
