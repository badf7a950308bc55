/*
 * Record for a Globalacf entry belonging to one organization, holding address, Tan, Pendtan and a
 * nullable connection limit, along with the Globalacfconnection rows that point back to it. The
 * organization is stored twice, as the OrganizationId integer and as the Organization reference,
 * and nothing in this class keeps the two in step.
 */
using System;
using System.Collections.Generic;

namespace quaridex.SyrotecMasterModels.Models
{
    public class Globalacf
    {
        /// <summary>
        /// Creating an empty HashSet means callers can add connections at once without a null
        /// check; with no Equals override, adding the same instance twice keeps only one.
        /// </summary>
        public Globalacf()
        {
            Globalacfconnections = new HashSet<Globalacfconnection>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Code { get; set; }
        public int OrganizationId { get; set; }
        public int? Online { get; set; }
        public string IpAddr { get; set; }
        public string Tan { get; set; }
        public string Pendtan { get; set; }
        public int? Maxconn { get; set; }
        public string Acfipaddress { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual ICollection<Globalacfconnection> Globalacfconnections { get; set; }
    }
}
