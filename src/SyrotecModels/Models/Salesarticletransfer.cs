/*
 * Booking of a number of units of an article at a given time, copying its name, price, VAT and
 * category ids and recording source system and source id.
 */
using System;

namespace quaridex.SyrotecModels.Models
{
    public class Salesarticletransfer
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public DateTime Bookdatetime { get; set; }
        public int ArticleId { get; set; }
        /// <summary>
        /// Its own string, so it is not refreshed when the linked Salesarticle's name changes.
        /// </summary>
        public string ArticleName { get; set; }
        public int Count { get; set; }
        /// <summary>
        /// Stored, not computed: Count 3 and PricePerUnit 250 leave Amount as whatever was
        /// assigned, null included.
        /// </summary>
        public long? Amount { get; set; }
        public long PricePerUnit { get; set; }
        public int? VatId { get; set; }
        public int? DetailcategoryId { get; set; }
        public int? MeccodeId { get; set; }
        public int? FinancetypeId { get; set; }
        public string SourceSystem { get; set; }
        /// <summary>
        /// A string here, unlike Reservation's int SourceId.
        /// </summary>
        public string SourceId { get; set; }

        public virtual Detailcategory Detailcategory { get; set; }
        public virtual Financetype Financetype { get; set; }
        public virtual Meccode Meccode { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual Salesarticle Salesarticle { get; set; }
        public virtual Vat Vat { get; set; }
    }
}
