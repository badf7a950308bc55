/*
 * Entity for one organization's cancellation reason, with the common Number, Name, Description and
 * Image columns and two child collections, one for live Tabledata rows and one for archived
 * Tabledataarchive rows.
 */
using System;
using System.Collections.Generic;

namespace quaridex.SyrotecModels.Models
{
    public class Cancellationreason
    {
        public Cancellationreason()
        {
            // Both collections start empty rather than null, so a new reason can gather live and
            // archived rows before it is saved.
            Tabledataarchives = new HashSet<Tabledataarchive>();
            Tabledatas = new HashSet<Tabledata>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual ICollection<Tabledataarchive> Tabledataarchives { get; set; }
        public virtual ICollection<Tabledata> Tabledatas { get; set; }
    }
}
