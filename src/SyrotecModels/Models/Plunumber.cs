/*
 * Organization-owned numbered entry held as plain settable properties with no logic; the article,
 * list, price-level and price values are optional, with navigations to Organization, Plulist and
 * Salesarticle.
 */
using System;
using System.Collections.Generic;

namespace quaridex.SyrotecModels.Models
{
    public class Plunumber
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public int? ArticleId { get; set; }
        public int? List { get; set; }
        public int? Pricelevel { get; set; }
        /// <summary>
        /// The setter stores the array reference it is given, so later changes to that array show
        /// through this record.
        /// </summary>
        public byte[] Alphacode { get; set; }
        public long? Price { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual Plulist Plulist { get; set; }
        public virtual Salesarticle Salesarticle { get; set; }
    }
}
