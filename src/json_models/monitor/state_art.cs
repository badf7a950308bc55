/*
 * One counted entry with number, name, grouping and rank; tender nests further entries keyed by
 * int, forming a tree of any depth.
 */
using System.Collections.Generic;

namespace quaridex.json_models.monitor
{
    class state_art
    {
        public int artnr { get; set; }
        public long count { get; set; }
        public string name { get; set; }
        public int group_by_sno { get; set; }
        public int rank { get; set; }
        public Dictionary<int, state_art> tender { get; set; } = new Dictionary<int, state_art>(); 
    }
}
