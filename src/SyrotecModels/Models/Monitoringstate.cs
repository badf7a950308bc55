/*
 * Records one state entry for a Tabledata row from a source at a given time, with a long Id and a
 * required long TabledataId.
 */
using System;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public partial class Monitoringstate
    {
        public long Id { get; set; }
        public int OrganizationId { get; set; }
        public int? Version { get; set; }
        public int SourceId { get; set; }
        public DateTime Statedatetime { get; set; }
        public string State { get; set; }
        public long TabledataId { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual Tabledata Tabledata { get; set; }
    }
}
