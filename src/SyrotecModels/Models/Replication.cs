/*
 * Stores a key name and a property string for one peripheral equipment device of an organization,
 * with navigations to both.
 */
using System;

namespace quaridex.SyrotecModels.Models
{
    public class Replication
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public int PeripheralequipmentdeviceId { get; set; }
        public string Keyname { get; set; }
        public string Property { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual Peripheralequipmentdevice Peripheralequipmentdevice { get; set; }
    }
}
