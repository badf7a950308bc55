/*
 * Entity for a print or screen document definition. It holds type fields, a template, a printer
 * and terminal routing, copy and replacement links to other documents, and output options stored
 * as strings. Many other rows refer to a document, so it has matching collections for categories,
 * sales article prices, running numbers, sections and documents that point back to it. The four
 * Sort properties live only in memory.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace quaridex.SyrotecModels.Models
{
    public class Document
    {
        public Document()
        {
            // Every collection starts empty, so the object graph can be built in memory before
            // saving.
            CategoryDocument1 = new HashSet<Category>();
            CategoryDocument2 = new HashSet<Category>();
            CategoryDocument3 = new HashSet<Category>();
            CategoryDocumentNavigations = new HashSet<Category>();
            CategoryDocuments = new HashSet<Category>();
            Documentrunningnumbers = new HashSet<Documentrunningnumber>();
            Documentrunningnumbersarchives = new HashSet<Documentrunningnumbersarchive>();
            Documentsections = new HashSet<Documentsection>();
            // The Inverse collections hold documents whose own Document1 to Document3 or
            // DocumentNavigation reference this one. They are the reverse side of the self
            // references below.
            InverseDocument1 = new HashSet<Document>();
            InverseDocument2 = new HashSet<Document>();
            InverseDocument3 = new HashSet<Document>();
            InverseDocumentNavigation = new HashSet<Document>();
            SalesarticlepriceDocument1 = new HashSet<Salesarticleprice>();
            SalesarticlepriceDocument2 = new HashSet<Salesarticleprice>();
            SalesarticlepriceDocument3 = new HashSet<Salesarticleprice>();
            SalesarticlepriceDocumentNavigations = new HashSet<Salesarticleprice>();
            SalesarticlepriceDocuments = new HashSet<Salesarticleprice>();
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
        /// Type, criteria and parameter values are free strings, and this class does not validate
        /// them.
        /// </summary>
        public string DocumentType { get; set; }
        public string BonType { get; set; }
        public string BillType { get; set; }
        public string ReportType { get; set; }
        public string ScreenType { get; set; }
        public int? TemplateId { get; set; }
        public string Criteria { get; set; }
        public int? PrinterId { get; set; }
        public int? PrintertypeId { get; set; }
        public int? PrinterswitchId { get; set; }
        /// <summary>
        /// ReplacementId and Copy1Id to Copy3Id are nullable self references, so a document may
        /// have no replacement and up to three copy documents.
        /// </summary>
        public int? ReplacementId { get; set; }
        public int? Copy1Id { get; set; }
        public int? Copy2Id { get; set; }
        public int? Copy3Id { get; set; }
        public int? Max { get; set; }
        public string Parameters { get; set; }
        public int? FinancetypeId { get; set; }
        /// <summary>
        /// MonitorMasterId and MonitorSlaveId match the Terminal and TerminalNavigation navigations
        /// below. PrintertypeId and PrinterswitchId have no navigation here.
        /// </summary>
        public int? MonitorMasterId { get; set; }
        public int? MonitorSlaveId { get; set; }
        public int? Drawer { get; set; }
        public string NewbonSortorder { get; set; }
        public string Diftenderadd { get; set; }
        public string CumTenderInBill { get; set; }
        public string Is0Price { get; set; }

        /// <summary>
        /// NotMapped keeps these four sort strings out of the database. Values set on them exist
        /// only in memory and are gone when the document is loaded again.
        /// </summary>
        [NotMapped]
        public string Sort1 { get; set; }

        [NotMapped]
        public string Sort1alpha { get; set; }

        [NotMapped]
        public string Sort2 { get; set; }

        [NotMapped]
        public string Sort2alpha { get; set; }

        /// <summary>
        /// Document1 to Document3 and DocumentNavigation all point at the same Document type as
        /// this class. Do not assume which key backs which one from the names alone.
        /// </summary>
        public virtual Document Document1 { get; set; }
        public virtual Document Document2 { get; set; }
        public virtual Document Document3 { get; set; }
        public virtual Document DocumentNavigation { get; set; }
        public virtual Documenttemplate Documenttemplate { get; set; }
        public virtual Financetype Financetype { get; set; }
        public virtual Organization Organization { get; set; }
        /// <summary>
        /// Printerdevice, Documenttemplate and Financetype back the PrinterId, TemplateId and
        /// FinancetypeId keys, and each may be null when its key is null.
        /// </summary>
        public virtual Printerdevice Printerdevice { get; set; }
        public virtual Terminal Terminal { get; set; }
        public virtual Terminal TerminalNavigation { get; set; }
        /// <summary>
        /// The five Category collections and the five Salesarticleprice collections are reverse
        /// sides of separate document references on those types. An item in one set is not in the
        /// others.
        /// </summary>
        public virtual ICollection<Category> CategoryDocument1 { get; set; }
        public virtual ICollection<Category> CategoryDocument2 { get; set; }
        public virtual ICollection<Category> CategoryDocument3 { get; set; }
        public virtual ICollection<Category> CategoryDocumentNavigations { get; set; }
        public virtual ICollection<Category> CategoryDocuments { get; set; }
        public virtual ICollection<Documentrunningnumber> Documentrunningnumbers { get; set; }
        public virtual ICollection<Documentrunningnumbersarchive> Documentrunningnumbersarchives { get; set; }
        public virtual ICollection<Documentsection> Documentsections { get; set; }
        public virtual ICollection<Document> InverseDocument1 { get; set; }
        public virtual ICollection<Document> InverseDocument2 { get; set; }
        public virtual ICollection<Document> InverseDocument3 { get; set; }
        public virtual ICollection<Document> InverseDocumentNavigation { get; set; }
        public virtual ICollection<Salesarticleprice> SalesarticlepriceDocument1 { get; set; }
        public virtual ICollection<Salesarticleprice> SalesarticlepriceDocument2 { get; set; }
        public virtual ICollection<Salesarticleprice> SalesarticlepriceDocument3 { get; set; }
        public virtual ICollection<Salesarticleprice> SalesarticlepriceDocumentNavigations { get; set; }
        public virtual ICollection<Salesarticleprice> SalesarticlepriceDocuments { get; set; }
    }
}
