/*
 * Holds one waiter's start and end balances for a Zcount and business date. Both balances are
 * long?, so an unset balance is null rather than 0, and nothing here derives EndBalance from
 * StartBalance.
 */
using System;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Waiterbalance
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public DateTime Bookdatetime { get; set; }
        public int Zcount { get; set; }
        public DateTime Businessdate { get; set; }
        public int WaiterId { get; set; }
        public long? StartBalance { get; set; }
        public long? EndBalance { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual Waiter Waiter { get; set; }
    }
}
