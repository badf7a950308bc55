/*
 * Entity for one debitor of an organization. It optionally links to a natural person, a juristic
 * person, a postal address and an in-house card group. It also gathers the weak credits, table
 * headers, archived table headers and local vouchers that refer to it.
 */
using System;
using System.Collections.Generic;

namespace quaridex.SyrotecModels.Models
{
    public class Debitor
    {
        public Debitor()
        {
            // Every collection is set to an empty HashSet, so navigation code can enumerate or add
            // items on a fresh instance without a null check.
            Ddweakcredits = new HashSet<Ddweakcredit>();
            TableheaderDebitorNavigations = new HashSet<Tableheader>();
            TableheaderDebitors = new HashSet<Tableheader>();
            TableheaderarchiveDebitorNavigations = new HashSet<Tableheaderarchive>();
            TableheaderarchiveDebitors = new HashSet<Tableheaderarchive>();
            Voucherslocals = new HashSet<Voucherslocal>();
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
        /// The person, address and card-group keys are all nullable, so a debitor may exist with
        /// none of them set.
        /// </summary>
        public int? NatpersonId { get; set; }
        public int? JurpersonId { get; set; }
        public int? PostaladdressId { get; set; }
        /// <summary>
        /// SourceSystem and SourceId are free text, and nothing in this class keeps them unique.
        /// </summary>
        public string SourceSystem { get; set; }
        public string SourceId { get; set; }
        public string Code { get; set; }
        public string Taxidentification { get; set; }
        public int? InhousecardgroupId { get; set; }

        public virtual Inhousecardgroup Inhousecardgroup { get; set; }
        public virtual Juristicperson Juristicperson { get; set; }
        public virtual Naturalperson Naturalperson { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual Postaladdress Postaladdress { get; set; }
        public virtual ICollection<Ddweakcredit> Ddweakcredits { get; set; }
        /// <summary>
        /// Tableheader appears in two separate collections, and so does Tableheaderarchive. Each
        /// pair is kept in distinct sets, so adding a header to one does not place it in the other.
        /// </summary>
        public virtual ICollection<Tableheader> TableheaderDebitorNavigations { get; set; }
        public virtual ICollection<Tableheader> TableheaderDebitors { get; set; }
        public virtual ICollection<Tableheaderarchive> TableheaderarchiveDebitorNavigations { get; set; }
        public virtual ICollection<Tableheaderarchive> TableheaderarchiveDebitors { get; set; }
        public virtual ICollection<Voucherslocal> Voucherslocals { get; set; }
    }
}
