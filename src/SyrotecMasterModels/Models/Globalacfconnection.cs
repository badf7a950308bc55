/*
 * Links one Globalacf to one Organization, each by an id integer and an object reference, with a
 * status text and nullable long values for opening and last activity.
 */
using System;

namespace quaridex.SyrotecMasterModels.Models
{
    public class Globalacfconnection
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public int GlobalacfId { get; set; }
        public int OrganizationId { get; set; }
        public string Status { get; set; }
        public long? Opened { get; set; }
        public long? LastActivity { get; set; }

        public virtual Globalacf Globalacf { get; set; }
        public virtual Organization Organization { get; set; }
    }
}
