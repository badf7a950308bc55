/*
 * Holds the fields of one monitor response as settable properties with no logic of its own;
 * collection properties start empty, so readers get an empty collection rather than null unless
 * something assigns null.
 */
using System.Collections.Generic;

namespace quaridex.json_models.monitor
{
    class response
    {
        /// <summary>
        /// Inner dictionaries map int to state_art, whose tender property can nest further entries
        /// of the same type.
        /// </summary>
        public Dictionary<int, Dictionary<int, state_art>> art_per_waiter { get; set; } = new Dictionary<int, Dictionary<int, state_art>>();
        /// <summary>
        /// Same inner shape as art_per_waiter, but keyed by string.
        /// </summary>
        public Dictionary<string, Dictionary<int, state_art>> art_per_state { get; set; } = new Dictionary<string, Dictionary<int, state_art>>();
        public List<bon> bon_data { get; set; } = new List<bon>();
        /// <summary>
        /// Typed as object, so readers must check the runtime type before use.
        /// </summary>
        public object part_waiters { get; set; }
        public object statepics { get; set; }
        public object workflow { get; set; }
        public object showpricelevel { get; set; }
        public int? beep { get; set; }
        public string monitorrype { get; set; }
        public Dictionary<int, int> monitor_staus { get; set; } = new Dictionary<int, int>();
        public int? hauptmonitor { get; set; }
        public int showsituations { get; set; }
        public int showsites { get; set; }
        public int allowclose { get; set; }
        public int collapsegang { get; set; }
        public List<int> monitorsnos { get; set; } = new List<int>();
        public Dictionary<int, string> monitor_names { get; set; } = new Dictionary<int, string>();
        public string monitorshowname { get; set; }
        public bool abschluss_auf_neben { get; set; }
        public string servertime { get; set; }
        public int? success { get; set; }
        

    }
}
