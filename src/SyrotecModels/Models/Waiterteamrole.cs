/*
 * Describes a named team role and lists the memberships using it. Waiterteammemberships starts as
 * an empty HashSet, and adding a membership there does not set that membership's TeamroleId or
 * Waiterteamrole reference.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Waiterteamrole
    {
        public Waiterteamrole()
        {
            Waiterteammemberships = new HashSet<Waiterteammembership>();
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
        public virtual ICollection<Waiterteammembership> Waiterteammemberships { get; set; }
    }
}
