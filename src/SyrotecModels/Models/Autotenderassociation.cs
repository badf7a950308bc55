/*
 * Links two organizations through a sales article price and a tender article, with each id paired
 * with a navigation. There is no Id property, so a row is told apart only by the combination of
 * its other values.
 */
namespace quaridex.SyrotecModels.Models
{
    public class Autotenderassociation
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
