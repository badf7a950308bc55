/*
 * Holds stock settings for a lager and stock article pair: minimal and target stock, an auto-order
 * flag, and the stock for the current day with its business date and z-count. Every one of these
 * values is nullable.
 */
using System;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Stockarticledetail
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int? LagerId { get; set; }
        public int? StockarticleId { get; set; }
        public long? MinimalStock { get; set; }
        public long? TargetStock { get; set; }
        public string AutoOrder { get; set; }
        public long? StockCurrentDay { get; set; }
        public int? Zcount { get; set; }
        public DateTime? Businessdate { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual Stockarticlesupergroup Stockarticlesupergroup { get; set; }
    }
}
