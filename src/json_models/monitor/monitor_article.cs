/*
 * Describes one article entry of a monitor JSON payload, mapping dotted JSON keys onto properties
 * through Newtonsoft.Json attributes. Nested tender entries live in a concurrent dictionary keyed
 * by long that is not serialized, and are exposed to JSON as a list rebuilt on each read.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace quaridex.json_models.monitor
{
    public class monitor_article
    {
        [JsonProperty(PropertyName = "table.number")]
        public string table_number { get; set; }
        [JsonProperty(PropertyName = "table.id")]
        public long table_id { get; set; }
        [JsonProperty(PropertyName = "article.name")]
        public string article_name { get; set; }
        [JsonProperty(PropertyName = "article.number")]
        public int article_number { get; set; }
        [JsonProperty(PropertyName = "article.count")]
        public long article_count { get; set; }
        /// <summary>
        /// No attribute here, so this property uses the key "next_states" as written.
        /// </summary>
        public List<string> next_states { get; set; }
        [JsonProperty(PropertyName = "show.here")]
        public int show_here { get; set; }
        [JsonProperty(PropertyName = "waiter.number")]
        public int waiter_number { get; set; }
        [JsonProperty(PropertyName = "table.lastbookdatetime")]
        public string table_lastbookdatetime { get; set; }
        [JsonProperty(PropertyName = "table.lastmonitordatetime")]
        public string table_lastmonitordatetime { get; set; }
        [JsonProperty(PropertyName = "table.lastmonitorstatedatetime")]
        public string table_lastmonitorstatedatetime { get; set; }
        [JsonProperty(PropertyName = "article.monitoringstate")]
        public String article_monitoringstate { get; set; } = null;
        [JsonProperty(PropertyName = "sortorder.name")]
        public String sortorder_name { get; set; } = null;
        [JsonProperty(PropertyName = "sortorder.number")]
        public int sortorder_number { get; set; } = 0;
        [JsonProperty(PropertyName = "table.dataid")]
        public long table_dataid { get; set; }
        /// <summary>
        /// Excluded from JSON; the tender property reads from it instead.
        /// </summary>
        [JsonIgnore]
        public ConcurrentDictionary<long, monitor_article> tender_dict { get; set; }
        public List<monitor_article> tender { 
            get
            {
                // The property is read once into a local so the null check and the enumeration use
                // the same dictionary.
                ConcurrentDictionary<long, monitor_article> dict = tender_dict;
                if (dict == null) return null;
                // Builds a new list of the values on each read, in dictionary enumeration order.
                return dict.Select(c => { return c.Value; }).ToList();
            }
            // Any assigned value is discarded; entries are added through tender_dict.
            set { }
        }

    }
}
