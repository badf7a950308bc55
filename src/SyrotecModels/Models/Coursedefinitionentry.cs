/*
 * Entity for one entry within a course definition, which ties an option number to an article
 * option or meccode options. It also holds a default count, an extra price and a price used for
 * VAT calculation.
 */
using System;

namespace quaridex.SyrotecModels.Models
{
    public class Coursedefinitionentry
    {
        public int Id { get; set; }
        public int OrganizationId { get; set; }
        public int DefinitionId { get; set; }
        public int? OptionNumber { get; set; }
        public int? ArticleoptionId { get; set; }
        public int? DefaultCount { get; set; }
        public string IsFix { get; set; }
        /// <summary>
        /// Both prices are nullable longs, so amounts are held as whole numbers, and null is
        /// distinct from zero.
        /// </summary>
        public long? Addonprice { get; set; }
        public long? Vatcalcprice { get; set; }
        public int? MeccodeoptionId { get; set; }
        public int? MeccodegroupoptionId { get; set; }
        public string Type { get; set; }
        public string Acquire { get; set; }
        public string IsActive { get; set; }
        public int? SortNumber { get; set; }

        public virtual Coursedefinition Coursedefinition { get; set; }
        /// <summary>
        /// Meccode and MeccodeNavigation mirror the two nullable meccode keys above, and either can
        /// be null independently.
        /// </summary>
        public virtual Meccode Meccode { get; set; }
        public virtual Meccode MeccodeNavigation { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual Salesarticle Salesarticle { get; set; }
    }
}
