/*
 * Describes a role within an organization, with the same active, number, name, description and
 * image columns as Naturalperson. The constructor starts its single link collection empty.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Naturalpersonrole
    {
        public Naturalpersonrole()
        {
            // Persons holding this role are found through these link objects, each pointing to one
            // Naturalperson, not through a direct collection of persons.
            NaturalpersonrolesNaturalpersons = new HashSet<NaturalpersonrolesNaturalperson>();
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
        public virtual ICollection<NaturalpersonrolesNaturalperson> NaturalpersonrolesNaturalpersons { get; set; }
    }
}
