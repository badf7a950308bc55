/*
 * Holds the archived form of a state entry: the same fields as Monitoringstate plus
 * TableheaderarchiveId, with its navigation pointing at Tabledataarchive instead of Tabledata.
 */
using System;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public partial class Monitoringstatearchive
    {
        public long Id { get; set; }
        public int OrganizationId { get; set; }
        public int? Version { get; set; }
        public int SourceId { get; set; }
        public DateTime Statedatetime { get; set; }
        public string State { get; set; }
        public long TabledataId { get; set; }
        public long TableheaderarchiveId { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual Tabledataarchive Tabledataarchive { get; set; }
    }
}
