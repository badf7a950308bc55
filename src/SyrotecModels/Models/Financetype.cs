/*
 * Defines a finance type entity that sits in one category through CategoryId and Financecategory
 * and is referenced by other entities through its eight collection properties. Besides the naming
 * columns it carries clearing values, five extra description fields, switches stored as strings,
 * and exchange rate and VAT key values. The constructor fills each collection so they start empty
 * rather than null.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public partial class Financetype
    {
        public Financetype()
        {
            Documents = new HashSet<Document>();
            Financialserviceproviderassociations = new HashSet<Financialserviceproviderassociation>();
            Inhousecardroles = new HashSet<Inhousecardrole>();
            Salesarticles = new HashSet<Salesarticle>();
            Salesarticletransfers = new HashSet<Salesarticletransfer>();
            Tabledataarchives = new HashSet<Tabledataarchive>();
            Tabledatas = new HashSet<Tabledata>();
            Vouchertransactions = new HashSet<Vouchertransaction>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public int CategoryId { get; set; }
        /// <summary>
        /// ClearingFactor, ClearingRelative and ClearingAbsolute are all nullable, so each can be
        /// unset independently; the relative and absolute values are longs and the factor is an
        /// int.
        /// </summary>
        public int? ClearingFactor { get; set; }
        public long? ClearingRelative { get; set; }
        public long? ClearingAbsolute { get; set; }
        public string Description1 { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public string Description5 { get; set; }
        public int? SortNumber { get; set; }
        public int? DefaultVdocId { get; set; }
        public long? MinimumSales { get; set; }
        /// <summary>
        /// These switches, through AddinfoRequired, are strings rather than bools, so every test
        /// against them compares stored text, and null is a possible value.
        /// </summary>
        public string CanDrawback { get; set; }
        public string OpenAmountAllowed { get; set; }
        public string NegativeBalanceAllowed { get; set; }
        public string UseMixedAllowed { get; set; }
        public string BookAfterAllowed { get; set; }
        public string AddinfoRequired { get; set; }
        public string FixedNumber { get; set; }
        public string Code { get; set; }
        public string Provisionable { get; set; }
        public string Selectionvbillids { get; set; }
        public string Selectioncardtype { get; set; }
        public string Istipp { get; set; }
        /// <summary>
        /// SalesarticleId is an optional single key, separate from the Salesarticles collection,
        /// which holds many rows.
        /// </summary>
        public int? SalesarticleId { get; set; }
        /// <summary>
        /// ExchangeRate and VatId are non-nullable, so a new instance holds 0 for both until set,
        /// and neither can express "no value".
        /// </summary>
        public long ExchangeRate { get; set; }
        public int VatId { get; set; }
        public string Selectionbinlist { get; set; }

        public virtual Financecategory Financecategory { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual Virtualdocument Virtualdocument { get; set; }
        public virtual ICollection<Document> Documents { get; set; }
        public virtual ICollection<Financialserviceproviderassociation> Financialserviceproviderassociations { get; set; }
        public virtual ICollection<Inhousecardrole> Inhousecardroles { get; set; }
        public virtual ICollection<Salesarticle> Salesarticles { get; set; }
        public virtual ICollection<Salesarticletransfer> Salesarticletransfers { get; set; }
        public virtual ICollection<Tabledataarchive> Tabledataarchives { get; set; }
        public virtual ICollection<Tabledata> Tabledatas { get; set; }
        public virtual ICollection<Vouchertransaction> Vouchertransactions { get; set; }
    }
}
