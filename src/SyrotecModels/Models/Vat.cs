/*
 * Describes one Vat record of an organization and lists the rows that point at it. The constructor
 * gives every collection property an empty HashSet, so code can add to them straight away. A
 * caller that later sets one to null through the public setter loses that guarantee. Several
 * collections share an element type but are separate sets: adding a Category to CategoryVats
 * leaves CategoryVat1 and CategoryVatNavigations unchanged.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Vat
    {
        public Vat()
        {
            CategoryVat1 = new HashSet<Category>();
            CategoryVatNavigations = new HashSet<Category>();
            CategoryVats = new HashSet<Category>();
            SalesarticlepriceVat1 = new HashSet<Salesarticleprice>();
            SalesarticlepriceVatNavigations = new HashSet<Salesarticleprice>();
            SalesarticlepriceVats = new HashSet<Salesarticleprice>();
            Salesarticletransfers = new HashSet<Salesarticletransfer>();
            Tabledataarchives = new HashSet<Tabledataarchive>();
            Tabledatas = new HashSet<Tabledata>();
            VatchangejournalVatNavigations = new HashSet<Vatchangejournal>();
            VatchangejournalVats = new HashSet<Vatchangejournal>();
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
        /// Factor is a whole number (long), so a value such as 19.5 cannot be held as is; how it is
        /// scaled is not set in this class.
        /// </summary>
        public long Factor { get; set; }
        public string Label { get; set; }
        public string Description1 { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public string Description5 { get; set; }
        /// <summary>
        /// Plain int with no enum or range check, so any value, including 0 or negatives, is
        /// accepted.
        /// </summary>
        public int VatRateType { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual ICollection<Category> CategoryVat1 { get; set; }
        public virtual ICollection<Category> CategoryVatNavigations { get; set; }
        public virtual ICollection<Category> CategoryVats { get; set; }
        public virtual ICollection<Salesarticleprice> SalesarticlepriceVat1 { get; set; }
        public virtual ICollection<Salesarticleprice> SalesarticlepriceVatNavigations { get; set; }
        public virtual ICollection<Salesarticleprice> SalesarticlepriceVats { get; set; }
        public virtual ICollection<Salesarticletransfer> Salesarticletransfers { get; set; }
        public virtual ICollection<Tabledataarchive> Tabledataarchives { get; set; }
        public virtual ICollection<Tabledata> Tabledatas { get; set; }
        /// <summary>
        /// These two Vatchangejournal sets mirror the two Vat references on Vatchangejournal;
        /// neither class states which set matches which reference.
        /// </summary>
        public virtual ICollection<Vatchangejournal> VatchangejournalVatNavigations { get; set; }
        public virtual ICollection<Vatchangejournal> VatchangejournalVats { get; set; }
    }
}
