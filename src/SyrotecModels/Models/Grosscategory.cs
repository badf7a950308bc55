/*
 * Represents a top-level grouping entity whose Categories collection holds Category rows, plus the
 * shared Id, Version, organization and naming columns.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public partial class Grosscategory
    {
        /// <summary>
        /// Categories starts as an empty HashSet, so a new instance has no children and no null
        /// collection.
        /// </summary>
        public Grosscategory()
        {
            Categories = new HashSet<Category>();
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
        public virtual ICollection<Category> Categories { get; set; }
    }
}
