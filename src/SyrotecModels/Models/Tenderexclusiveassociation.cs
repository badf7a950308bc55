/*
 * Has exactly the same members as Tenderassociation but is a separate type, so code written for
 * one does not handle the other, and a change to one shape must be made in the other by hand.
 */
using System;

namespace quaridex.SyrotecModels.Models
{
    public class Tenderexclusiveassociation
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
