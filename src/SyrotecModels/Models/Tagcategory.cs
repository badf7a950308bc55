/*
 * Groups Tag rows: a category carries the shared master-data fields and a Tags collection, started
 * as an empty HashSet so tags can be added to a new category without a null check.
 */
using System;
using System.Collections.Generic;

namespace quaridex.SyrotecModels.Models
{
    public class Tagcategory
    {
        public Tagcategory()
        {
            Tags = new HashSet<Tag>();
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
        public virtual ICollection<Tag> Tags { get; set; }
    }
}
