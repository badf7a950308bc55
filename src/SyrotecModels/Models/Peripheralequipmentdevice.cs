/*
 * Holds one peripheral device record as plain data: scalar fields, references to its owning
 * Organization and Acfinstance, and collections of related Guest and Replication objects.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Peripheralequipmentdevice
    {
        public Peripheralequipmentdevice()
        {
            // Both collections start empty rather than null, so callers can add to or enumerate
            // Guests and Replications on a new object without a null check; a HashSet ignores an
            // item equal to one already present.
            Guests = new HashSet<Guest>();
            Replications = new HashSet<Replication>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public int? Online { get; set; }
        public string InfrastructureConfig { get; set; }
        public int AcfId { get; set; }
        public string Peripheralequipmentcategory { get; set; }
        public int PeripheralequipmentdevicetypeId { get; set; }
        public string SerialNumber { get; set; }
        public string Parameters { get; set; }

        public virtual Acfinstance Acfinstance { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual ICollection<Guest> Guests { get; set; }
        public virtual ICollection<Replication> Replications { get; set; }
    }
}
