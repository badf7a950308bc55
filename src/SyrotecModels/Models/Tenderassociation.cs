/*
 * Links a sales article price, by ArticlePriceId, to a tender article, by TenderArticleId, under
 * two organization ids; it has no Id property of its own, and Version is nullable.
 */
using System;

namespace quaridex.SyrotecModels.Models
{
    public class Tenderassociation
    {
        public int? Version { get; set; }
        public int Organization1Id { get; set; }
        public int Organization2Id { get; set; }
        public int ArticlePriceId { get; set; }
        public int TenderArticleId { get; set; }

        public virtual Organization Organization1 { get; set; }
        public virtual Organization Organization2 { get; set; }
        public virtual Salesarticle Salesarticle { get; set; }
        public virtual Salesarticleprice Salesarticleprice { get; set; }
    }
}
