/*
 * Describes a document record with a type, a mapping location and a params string, and lists the
 * categories, sales article prices and finance types that refer to it. The constructor gives every
 * one of its eleven collection properties an empty HashSet, so they start non-null. The public
 * setters still let a caller replace them, null included. Collections of the same element type are
 * independent sets, so one Category can sit in CategoryVirtualdocument2 without appearing in the
 * other four.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Virtualdocument
    {
        public Virtualdocument()
        {
            CategoryVirtualdocument1 = new HashSet<Category>();
            CategoryVirtualdocument2 = new HashSet<Category>();
            CategoryVirtualdocument3 = new HashSet<Category>();
            CategoryVirtualdocumentNavigations = new HashSet<Category>();
            CategoryVirtualdocuments = new HashSet<Category>();
            Financetypes = new HashSet<Financetype>();
            SalesarticlepriceVirtualdocument1 = new HashSet<Salesarticleprice>();
            SalesarticlepriceVirtualdocument2 = new HashSet<Salesarticleprice>();
            SalesarticlepriceVirtualdocument3 = new HashSet<Salesarticleprice>();
            SalesarticlepriceVirtualdocumentNavigations = new HashSet<Salesarticleprice>();
            SalesarticlepriceVirtualdocuments = new HashSet<Salesarticleprice>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string IsActive { get; set; }
        public string Image { get; set; }
        /// <summary>
        /// DocumentType, MappingLocation and Params are free strings; the class parses none of them
        /// and accepts null.
        /// </summary>
        public string DocumentType { get; set; }
        public string MappingLocation { get; set; }
        public string Params { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual ICollection<Category> CategoryVirtualdocument1 { get; set; }
        public virtual ICollection<Category> CategoryVirtualdocument2 { get; set; }
        public virtual ICollection<Category> CategoryVirtualdocument3 { get; set; }
        public virtual ICollection<Category> CategoryVirtualdocumentNavigations { get; set; }
        public virtual ICollection<Category> CategoryVirtualdocuments { get; set; }
        public virtual ICollection<Financetype> Financetypes { get; set; }
        /// <summary>
        /// Like the Category sets above, these five Salesarticleprice sets are distinct. A HashSet
        /// drops a second Add of an instance it already holds by Equals, but two separate instances
        /// both stay.
        /// </summary>
        public virtual ICollection<Salesarticleprice> SalesarticlepriceVirtualdocument1 { get; set; }
        public virtual ICollection<Salesarticleprice> SalesarticlepriceVirtualdocument2 { get; set; }
        public virtual ICollection<Salesarticleprice> SalesarticlepriceVirtualdocument3 { get; set; }
        public virtual ICollection<Salesarticleprice> SalesarticlepriceVirtualdocumentNavigations { get; set; }
        public virtual ICollection<Salesarticleprice> SalesarticlepriceVirtualdocuments { get; set; }
    }
}
