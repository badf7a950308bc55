/*
 * Holds a profile record of an organization with the common active, number, name, description and
 * image columns, plus a Csvparameters string and an optional LagerId. The constructor gives its
 * eight collections empty sets. Besides its Organization, the profile references one
 * Stockarticlesupergroup.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Operationsprofile
    {
        public Operationsprofile()
        {
            // The two Syrotecsession collections share an element type but are distinct sets. An
            // object added to one is not seen through the other.
            AmadeussessionOes = new HashSet<Syrotecsession>();
            AmadeussessionOperationsprofiles = new HashSet<Syrotecsession>();
            Sites = new HashSet<Site>();
            Tabledataarchives = new HashSet<Tabledataarchive>();
            Tabledatas = new HashSet<Tabledata>();
            Tableprofileassociations = new HashSet<Tableprofileassociation>();
            Terminals = new HashSet<Terminal>();
            Waiters = new HashSet<Waiter>();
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
        /// Csvparameters is a single free string, and this class neither parses nor checks it.
        /// </summary>
        public string Csvparameters { get; set; }
        /// <summary>
        /// LagerId is nullable, so a profile may have no value here. This class does not tie it to
        /// the Stockarticlesupergroup reference, and setting either one leaves the other as it was.
        /// </summary>
        public int? LagerId { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual Stockarticlesupergroup Stockarticlesupergroup { get; set; }
        public virtual ICollection<Syrotecsession> AmadeussessionOes { get; set; }
        public virtual ICollection<Syrotecsession> AmadeussessionOperationsprofiles { get; set; }
        public virtual ICollection<Site> Sites { get; set; }
        public virtual ICollection<Tabledataarchive> Tabledataarchives { get; set; }
        public virtual ICollection<Tabledata> Tabledatas { get; set; }
        public virtual ICollection<Tableprofileassociation> Tableprofileassociations { get; set; }
        public virtual ICollection<Terminal> Terminals { get; set; }
        public virtual ICollection<Waiter> Waiters { get; set; }
    }
}
