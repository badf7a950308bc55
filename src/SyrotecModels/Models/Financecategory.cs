/*
 * Represents a category entity that groups Financetype rows through the Financetypes collection,
 * alongside the common Id, Version, organization and naming columns.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public partial class Financecategory
    {
        /// <summary>
        /// Starts Financetypes as an empty HashSet so code can add to it on a new instance without
        /// a null check.
        /// </summary>
        public Financecategory()
        {
            Financetypes = new HashSet<Financetype>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public string Cattype { get; set; }
        public string FixedNumber { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual ICollection<Financetype> Financetypes { get; set; }
    }
}
