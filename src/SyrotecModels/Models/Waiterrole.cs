/*
 * Describes a named waiter role with a free Parameters string and lists the waiters that use it.
 * Waiters starts as an empty HashSet, and adding a waiter there does not set that waiter's
 * Waiterrole or WaiterroleId.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Waiterrole
    {
        public Waiterrole()
        {
            Waiters = new HashSet<Waiter>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public string Parameters { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual ICollection<Waiter> Waiters { get; set; }
    }
}
