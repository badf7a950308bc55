/*
 * Describes a stock article of an organization, with an optional unit and group, a required detail
 * category, and nullable tara and unit price values. It collects the sales article prices, recipe
 * items and order transactions that use the article.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Stockarticle
    {
        /// <summary>
        /// The collections start as empty, reference-compared HashSets, so children can be added to
        /// a new article without null checks.
        /// </summary>
        public Stockarticle()
        {
            Salesarticleprices = new HashSet<Salesarticleprice>();
            Stockarticlerecipeitems = new HashSet<Stockarticlerecipeitem>();
            Stockordertransactions = new HashSet<Stockordertransaction>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public int? StockarticleunitId { get; set; }
        public int? StockarticlegroupId { get; set; }
        public int DetailcategoryId { get; set; }
        /// <summary>
        /// Tara and UnitPrice are nullable longs, so a missing value reads as null, not 0. Any sum
        /// over them must skip the nulls or give them a default.
        /// </summary>
        public long? Tara { get; set; }
        public long? UnitPrice { get; set; }

        public virtual Detailcategory Detailcategory { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual Stockarticlegroup Stockarticlegroup { get; set; }
        public virtual Stockarticleunit Stockarticleunit { get; set; }
        public virtual ICollection<Salesarticleprice> Salesarticleprices { get; set; }
        public virtual ICollection<Stockarticlerecipeitem> Stockarticlerecipeitems { get; set; }
        public virtual ICollection<Stockordertransaction> Stockordertransactions { get; set; }
    }
}
