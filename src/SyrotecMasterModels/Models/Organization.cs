/*
 * Central record for an organization, holding identity, address and contact text, licence and
 * business-date fields, and collections of related records such as Globalacf, Globaluser,
 * Licencemodule and Masterdataparameter rows. The constructor creates all nine collections empty,
 * so a freshly built object never has a null collection, although any setter can still replace one
 * with null.
 */
using System;
using System.Collections.Generic;

namespace quaridex.SyrotecMasterModels.Models
{
    public class Organization
    {
        /// <summary>
        /// Every collection starts as an empty HashSet, so code that adds related rows right after
        /// construction does not need to create the set first.
        /// </summary>
        public Organization()
        {
            Globalacfconnections = new HashSet<Globalacfconnection>();
            Globalacfs = new HashSet<Globalacf>();
            Globalusers = new HashSet<Globaluser>();
            Licencemodules = new HashSet<Licencemodule>();
            Masterdataparameters = new HashSet<Masterdataparameter>();
            // Four separate sets of Organizationassociation, named after that class's four
            // Organization references; they are independent objects, and the class does not fill
            // or link them.
            OrganizationassociationSourceOrganizations = new HashSet<Organizationassociation>();
            OrganizationassociationSources = new HashSet<Organizationassociation>();
            OrganizationassociationTargetOrganizations = new HashSet<Organizationassociation>();
            OrganizationassociationTargets = new HashSet<Organizationassociation>();
        }

        /// <summary>
        /// Id and OrganizationId are separate integers, and nothing in this class keeps them equal.
        /// </summary>
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        /// <summary>
        /// The active state is kept as text, not as a bool, so callers must compare string values.
        /// </summary>
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public string PuName { get; set; }
        public string Code { get; set; }
        public string RemoteHost { get; set; }
        public string Type { get; set; }
        public int? BranchNumber { get; set; }
        public string Name1 { get; set; }
        public string Name2 { get; set; }
        public string Street1 { get; set; }
        public string Street2 { get; set; }
        public string Country { get; set; }
        public string ZipCode { get; set; }
        public string Town { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// DateTime? lets a missing expiry or business date be null instead of a default date.
        /// </summary>
        public DateTime? ExpireDate { get; set; }
        public string AmadeusVersion { get; set; }
        public DateTime? BusinessDate { get; set; }
        public int? Zcount { get; set; }
        public string ClosebusinessActive { get; set; }
        public string OnlineLicence { get; set; }
        public string Ustid { get; set; }
        public string LicenceUrl { get; set; }

        public virtual ICollection<Globalacfconnection> Globalacfconnections { get; set; }
        public virtual ICollection<Globalacf> Globalacfs { get; set; }
        public virtual ICollection<Globaluser> Globalusers { get; set; }
        public virtual ICollection<Licencemodule> Licencemodules { get; set; }
        public virtual ICollection<Masterdataparameter> Masterdataparameters { get; set; }
        public virtual ICollection<Organizationassociation> OrganizationassociationSourceOrganizations { get; set; }
        public virtual ICollection<Organizationassociation> OrganizationassociationSources { get; set; }
        public virtual ICollection<Organizationassociation> OrganizationassociationTargetOrganizations { get; set; }
        public virtual ICollection<Organizationassociation> OrganizationassociationTargets { get; set; }
    }
}
