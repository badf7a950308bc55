/*
 * Entity for one Acfinstance row owned by an organization, holding scalar columns, an Organization
 * reference and three child collections of peripheral devices, printers and terminals. GlobalAcf
 * and ParentAcf are plain nullable ints with no navigation property, so loading this object never
 * brings in the record they point at.
 */
using System;
using System.Collections.Generic;

namespace quaridex.SyrotecModels.Models
{
    public class Acfinstance
    {
        public Acfinstance()
        {
            // All three collections start as empty HashSets rather than null, so callers can add
            // children to a new instance without a null check.
            Peripheralequipmentdevices = new HashSet<Peripheralequipmentdevice>();
            Printerdevices = new HashSet<Printerdevice>();
            Terminals = new HashSet<Terminal>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public string Root { get; set; }
        public int? GlobalAcf { get; set; }
        public int? ParentAcf { get; set; }
        public string InfrastructureConfig { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual ICollection<Peripheralequipmentdevice> Peripheralequipmentdevices { get; set; }
        public virtual ICollection<Printerdevice> Printerdevices { get; set; }
        public virtual ICollection<Terminal> Terminals { get; set; }
    }
}
