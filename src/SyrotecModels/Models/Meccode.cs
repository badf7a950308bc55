/*
 * Represents a code entity that sits in an optional group and is referenced by course definition
 * entries, sales articles, article transfers, tender associations and code-to-article link rows.
 * It carries display fields such as Visible, Colour and a required Priority, plus an AllowedSites
 * string. The constructor fills all six collections with empty HashSets.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public partial class Meccode
    {
        public Meccode()
        {
            // Two separate Coursedefinitionentry collections exist because that type refers to
            // this one through two different relations, and each must stay its own set.
            CoursedefinitionentryMeccodeNavigations = new HashSet<Coursedefinitionentry>();
            CoursedefinitionentryMeccodes = new HashSet<Coursedefinitionentry>();
            MeccodesSalesarticles = new HashSet<MeccodesSalesarticle>();
            Salesarticles = new HashSet<Salesarticle>();
            Salesarticletransfers = new HashSet<Salesarticletransfer>();
            Tendermecassociations = new HashSet<Tendermecassociation>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public string Visible { get; set; }
        public int? MeccodegroupId { get; set; }
        public string Colour { get; set; }
        /// <summary>
        /// Priority is a non-nullable int, so a new instance holds 0 until set.
        /// </summary>
        public int Priority { get; set; }
        public string AllowedSites { get; set; }

        public virtual Meccodegroup Meccodegroup { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual ICollection<Coursedefinitionentry> CoursedefinitionentryMeccodeNavigations { get; set; }
        public virtual ICollection<Coursedefinitionentry> CoursedefinitionentryMeccodes { get; set; }
        public virtual ICollection<MeccodesSalesarticle> MeccodesSalesarticles { get; set; }
        public virtual ICollection<Salesarticle> Salesarticles { get; set; }
        public virtual ICollection<Salesarticletransfer> Salesarticletransfers { get; set; }
        public virtual ICollection<Tendermecassociation> Tendermecassociations { get; set; }
    }
}
