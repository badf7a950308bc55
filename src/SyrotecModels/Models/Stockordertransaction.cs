/*
 * Books one stock order transaction for a stock article and lager at a booking time, business date
 * and z-count. It carries optional waiter, terminal and main lager ids, offer, inventory and
 * inventory difference values, a stock type string and a transaction value.
 */
using System;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Stockordertransaction
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public DateTime Bookdatetime { get; set; }
        public int Zcount { get; set; }
        public DateTime Businessdate { get; set; }
        public int StockarticleId { get; set; }
        public int LagerId { get; set; }
        public int? MainlagerId { get; set; }
        public int? WaiterId { get; set; }
        public int? TerminalId { get; set; }
        public long? Offer { get; set; }
        public long? Inventur { get; set; }
        public long? InventurDiff { get; set; }
        public string StockType { get; set; }
        public long? Transaction { get; set; }

        public virtual Stockarticle Stockarticle { get; set; }
        /// <summary>
        /// These two supergroup navigations pair with the two supergroup collections on
        /// Stockarticlesupergroup, so keep each pair on the same key.
        /// </summary>
        public virtual Stockarticlesupergroup Stockarticlesupergroup { get; set; }
        public virtual Stockarticlesupergroup StockarticlesupergroupNavigation { get; set; }
        public virtual Waiter Waiter { get; set; }
    }
}
