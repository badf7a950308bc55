/*
 * Data record for a named list that owns a set of Plunumber objects, with scalar fields and a
 * reference to its Organization.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Plulist
    {
        public Plulist()
        {
            // Starts empty, never null, so Plunumbers can be added to or enumerated on a new list
            // at once.
            Plunumbers = new HashSet<Plunumber>();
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
        public virtual ICollection<Plunumber> Plunumbers { get; set; }
    }
}
