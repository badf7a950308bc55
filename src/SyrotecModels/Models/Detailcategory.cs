/*
 * Entity for a detail category under one Category, which owns the sales articles, sales article
 * transfers and stock articles assigned to it.
 */
using System;
using System.Collections.Generic;

namespace quaridex.SyrotecModels.Models
{
    public class Detailcategory
    {
        public Detailcategory()
        {
            // The three collections start empty, so articles can be attached before the category
            // is saved.
            Salesarticles = new HashSet<Salesarticle>();
            Salesarticletransfers = new HashSet<Salesarticletransfer>();
            Stockarticles = new HashSet<Stockarticle>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        /// <summary>
        /// CategoryId is a non-nullable int, so each detail category must belong to a category, and
        /// an unset value reads as 0.
        /// </summary>
        public int CategoryId { get; set; }

        public virtual Category Category { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual ICollection<Salesarticle> Salesarticles { get; set; }
        public virtual ICollection<Salesarticletransfer> Salesarticletransfers { get; set; }
        public virtual ICollection<Stockarticle> Stockarticles { get; set; }
    }
}
