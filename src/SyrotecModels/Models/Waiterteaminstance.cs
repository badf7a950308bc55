/*
 * Records one opening of a Waiterteam, with who opened and who closed it and a TableRegions
 * string, and lists the memberships attached to it.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Waiterteaminstance
    {
        public Waiterteaminstance()
        {
            Waiterteammemberships = new HashSet<Waiterteammembership>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public int TeamId { get; set; }
        public string Instancetype { get; set; }
        public DateTime Opened { get; set; }
        public int OpenedWaiterId { get; set; }
        public int OpenedPersonId { get; set; }
        /// <summary>
        /// Closed and its waiter and person ids are nullable while the Opened fields are required.
        /// The class does not force the closing fields to be set together, or Closed to follow
        /// Opened.
        /// </summary>
        public DateTime? Closed { get; set; }
        public int? ClosedWaiterId { get; set; }
        public int? ClosedPersonId { get; set; }
        public string TableRegions { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual Waiterteam Waiterteam { get; set; }
        public virtual ICollection<Waiterteammembership> Waiterteammemberships { get; set; }
    }
}
