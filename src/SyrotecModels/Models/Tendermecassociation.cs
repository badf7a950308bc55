/*
 * Link row between a Meccode and a Salesarticleprice, with two organization ids, their
 * Organization1 and Organization2 references, and no Id property of its own.
 */
namespace quaridex.SyrotecModels.Models
{
    public class Tendermecassociation
    {
        public int MeccodeId { get; set; }
        public int Organization1Id { get; set; }
        public int SalesarticlepricesId { get; set; }
        public int Organization2Id { get; set; }

        public virtual Meccode Meccode { get; set; }
        public virtual Organization Organization1 { get; set; }
        public virtual Organization Organization2 { get; set; }
        public virtual Salesarticleprice Salesarticleprice { get; set; }
    }
}
