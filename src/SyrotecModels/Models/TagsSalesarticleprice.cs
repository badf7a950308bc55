/*
 * Link row between a Tag and a Salesarticleprice; it has no Id of its own and carries two
 * organization ids with two Organization references, each set independently.
 */
namespace quaridex.SyrotecModels.Models
{
    public class TagsSalesarticleprice
    {
        public int TagId { get; set; }
        public int Organization1Id { get; set; }
        public int SalesarticlepricesId { get; set; }
        public int Organization2Id { get; set; }

        public virtual Organization Organization1 { get; set; }
        public virtual Organization Organization2 { get; set; }
        public virtual Salesarticleprice Salesarticleprice { get; set; }
        public virtual Tag Tag { get; set; }
    }
}
