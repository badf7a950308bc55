/*
 * Entity for one weak-credit entry under an organization. It ties a DdId, waiter, sales article,
 * event and debitor to a business date, with booked, drawn and correction amounts.
 */
namespace quaridex.SyrotecModels.Models
{
    public class Ddweakcredit
    {
        public long Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public int DdId { get; set; }
        public int WaiterId { get; set; }
        public int ArticleId { get; set; }
        public int EventId { get; set; }
        public int DebitorId { get; set; }
        public System.DateTime Businessdate { get; set; }
        /// <summary>
        /// All three amounts are nullable longs, so a missing value stays null instead of counting
        /// as 0 in sums.
        /// </summary>
        public long? Booked { get; set; }
        public long? Drawn { get; set; }
        public long? Correction { get; set; }

        public virtual Debitor Debitor { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual Salesarticle Salesarticle { get; set; }
        public virtual Waiter Waiter { get; set; }
    }
}
