/*
 * Links two organizations through a sales article price and a chain article, with each id paired
 * with a navigation. With no Id property, a row is told apart only by the combination of its
 * values.
 */
using System;

namespace quaridex.SyrotecModels.Models
{
    public class Chainassociation
    {
        public int? Version { get; set; }
        public int Organization1Id { get; set; }
        public int Organization2Id { get; set; }
        public int ArticlePriceId { get; set; }
        public int ChainArticleId { get; set; }

        public virtual Organization Organization1 { get; set; }
        public virtual Organization Organization2 { get; set; }
        public virtual Salesarticle Salesarticle { get; set; }
        public virtual Salesarticleprice Salesarticleprice { get; set; }
    }
}
