/*
 * Holds a reservation record tied to an organization and a peripheral equipment device:
 * reservation number, from and until times, room, guest name, status text and a parameter string.
 */
using System;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public partial class Guest
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public int PeripheralequipmentdeviceId { get; set; }
        public string Reservationnumber { get; set; }
        /// <summary>
        /// Both bounds are non-nullable DateTime values, so an unset one reads DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime Reservationfrom { get; set; }
        public DateTime Reservationuntil { get; set; }
        public string Room { get; set; }
        public string Guestname { get; set; }
        public string Reservationstatus { get; set; }
        public string Parameter { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual Peripheralequipmentdevice Peripheralequipmentdevice { get; set; }
    }
}
