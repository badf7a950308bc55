/*
 * Serialisable monitor model for one table's order: header fields, state ranges and the articles
 * that belong to it. Articles live in articles_dict, keyed by a 64-bit id, and callers fill that
 * dictionary directly. Only the read-only articles list reaches the JSON output, while the
 * dictionary itself is left out.
 */
using quaridex.DAL.dtos.impl;
using quaridex.HelperClasses;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace quaridex.json_models.monitor
{
    public class bon
    {

        public string tablenumber { get; set; }
        public long? transaction_number { get; set; }
        public string error_msg { get; set; }
        public int min_state { get; set; }
        public int max_state { get; set; }
        public int last_action { get; set; }

        public int? pager { get; set; }
        public String billtype { get; set; }
        public string waiter { get; set; }
        public int waiter_number { get; set; }
        public long tableid { get; set; }
  
        public int max_state_this_mon { get; set; }
        public int min_state_this_mon { get; set; }

        public string[] next_states { get; set; }

        public string curr_state { get; set; }

        public int oldest_entry { get; set; }

        /// <summary>
        /// Starts at 0 rather than null, so an object whose show_here is never set still serialises
        /// a number.
        /// </summary>
        public int? show_here { get; set; } = 0;

        public List<monitor_article> articles
        {

            get
            {
                // Builds a new list on every read, so edits to the returned list are lost;
                // articles with a higher show_here come first, e.g. 2 before 0.
                return articles_dict
                    .Select(c => c.Value)
                    .OrderByDescending(c => c.show_here)
                    .ToList();
            }
            // Any value given here is dropped, so deserialising an articles array never fills
            // articles_dict.
            set
            {
                //da sonst beim erzeugen des Json-Objektes fehler auftreten!
            }
        }

        /// <summary>
        /// Kept out of JSON so the articles appear only once, through the ordered list above.
        /// </summary>
        [JsonIgnore]
        public Dictionary<Int64, monitor_article> articles_dict { get; set; } = new Dictionary<Int64, monitor_article>();

        public bon()
        {
        }
    }

}
