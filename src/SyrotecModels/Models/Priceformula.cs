/*
 * Numbered price formula of an organization, storing Base, Factor and Addition values; it links to
 * one Pricelevel and also holds Pricelevel and Specializedpriceformula collections.
 */
using System;
using System.Collections.Generic;

namespace quaridex.SyrotecModels.Models
{
    public class Priceformula
    {
        /// <summary>
        /// Both collections start empty so callers can add to them without null checks.
        /// </summary>
        public Priceformula()
        {
            Pricelevels = new HashSet<Pricelevel>();
            Specializedpriceformulas = new HashSet<Specializedpriceformula>();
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
        /// Only stored here, no price is computed in this class; Factor and Addition are longs, so
        /// they hold no fraction.
        /// </summary>
        public int Base { get; set; }
        public long Factor { get; set; }
        public long Addition { get; set; }
        public string MainarticleOnly { get; set; }

        public virtual Organization Organization { get; set; }
        /// <summary>
        /// The single Pricelevel reference and the Pricelevels collection are separate links that
        /// nothing in this class keeps in step.
        /// </summary>
        public virtual Pricelevel Pricelevel { get; set; }
        public virtual ICollection<Pricelevel> Pricelevels { get; set; }
        public virtual ICollection<Specializedpriceformula> Specializedpriceformulas { get; set; }
    }
}
