/*
 * Numbered price level of an organization with a type string, a code and an optional formula id.
 * It points to one Priceformula and is the target of many record kinds, held here as collections:
 * card roles, formulas, sequences, sales articles, sites, specialized formulas and table data with
 * its archive.
 */
using System;
using System.Collections.Generic;

namespace quaridex.SyrotecModels.Models
{
    public class Pricelevel
    {
        /// <summary>
        /// Each of the eight collections starts as an empty set, so Add and Count work on a new
        /// instance; a set drops an element that equals one already present by that type's own
        /// equality.
        /// </summary>
        public Pricelevel()
        {
            Inhousecardroles = new HashSet<Inhousecardrole>();
            Priceformulas = new HashSet<Priceformula>();
            Pricelevelsequences = new HashSet<Pricelevelsequence>();
            Salesarticles = new HashSet<Salesarticle>();
            Sites = new HashSet<Site>();
            Specializedpriceformulas = new HashSet<Specializedpriceformula>();
            Tabledataarchives = new HashSet<Tabledataarchive>();
            Tabledatas = new HashSet<Tabledata>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public string PlType { get; set; }
        /// <summary>
        /// Nullable, so a level can exist with no formula id; the Priceformula navigation may then
        /// be null.
        /// </summary>
        public int? FormulaId { get; set; }
        public string Code { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual Priceformula Priceformula { get; set; }
        public virtual ICollection<Inhousecardrole> Inhousecardroles { get; set; }
        /// <summary>
        /// Priceformula and Pricelevel reference each other both ways, each through a single
        /// navigation and a collection, so a change to one side is not mirrored on the other by
        /// this class.
        /// </summary>
        public virtual ICollection<Priceformula> Priceformulas { get; set; }
        public virtual ICollection<Pricelevelsequence> Pricelevelsequences { get; set; }
        public virtual ICollection<Salesarticle> Salesarticles { get; set; }
        public virtual ICollection<Site> Sites { get; set; }
        public virtual ICollection<Specializedpriceformula> Specializedpriceformulas { get; set; }
        public virtual ICollection<Tabledataarchive> Tabledataarchives { get; set; }
        public virtual ICollection<Tabledata> Tabledatas { get; set; }
    }
}
