/*
 * Defines a unit for stock articles, with a long Measure plus Unit and Package strings. It lists
 * the stock articles and specialized price formulas that use the unit.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Stockarticleunit
    {
        public Stockarticleunit()
        {
            Specializedpriceformulas = new HashSet<Specializedpriceformula>();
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
        /// Measure is a non-nullable long, so a new unit reads 0 until it is set; code that divides
        /// by it must guard that case.
        /// </summary>
        public long Measure { get; set; }
        public string Unit { get; set; }
        public string Package { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual ICollection<Specializedpriceformula> Specializedpriceformulas { get; set; }
        public virtual ICollection<Stockarticle> Stockarticles { get; set; }
    }
}
