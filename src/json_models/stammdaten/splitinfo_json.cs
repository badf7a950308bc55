/*
 * A flat copy of a SplitJournalDTO; the parameterless constructor leaves every field at zero, and
 * the other copies Id, Zcount, Source, Target and TabledataId one to one.
 */
using quaridex.DAL.dtos.impl;

namespace quaridex.json_models.stammdaten
{
    public class splitinfo_json
    {
        public int id { get; set; }
        public int zcount { get; set; }
        public int source { get; set; }
        public int target { get; set; }
        public int tabledata_id { get; set; }

        public splitinfo_json() { }

        /// <summary>
        /// Reads item with no null check, so a null item throws a NullReferenceException at the
        /// first property read.
        /// </summary>
        public splitinfo_json(SplitJournalDTO item)
        {
            this.id = item.Id;
            this.zcount = item.Zcount;
            this.source = item.Source;
            this.target = item.Target;
            this.tabledata_id = item.TabledataId;
        }
    }
}
