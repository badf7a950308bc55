/*
 * Records one recipe line: a Count of a stock article tied to a sales article, price, menu card
 * and site. All of these are nullable ids, so a line may leave any of them open.
 */
using System;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Stockarticlerecipeitem
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public int? LagerId { get; set; }
        public int? StockarticleId { get; set; }
        public int? SalesarticleId { get; set; }
        public int? SalesarticlepriceId { get; set; }
        public int? MenucardId { get; set; }
        public int? SiteId { get; set; }
        /// <summary>
        /// Count is a nullable long, so code that scales or sums it must decide what a null count
        /// means.
        /// </summary>
        public long? Count { get; set; }
        public int? ArticlePriceId { get; set; }

        public virtual Menucard Menucard { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual Salesarticle Salesarticle { get; set; }
        public virtual Salesarticleprice Salesarticleprice { get; set; }
        public virtual Site Site { get; set; }
        public virtual Stockarticle Stockarticle { get; set; }
        public virtual Stockarticlesupergroup Stockarticlesupergroup { get; set; }
    }
}
