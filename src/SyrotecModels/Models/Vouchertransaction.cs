/*
 * Books one voucher movement with booking time, business date and Zcount. It links VoucherId and a
 * finance type, and optionally a table row, a table header and a sales article.
 */
using System;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Vouchertransaction
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public DateTime Bookdatetime { get; set; }
        public int Zcount { get; set; }
        public DateTime Businessdate { get; set; }
        public int VoucherId { get; set; }
        /// <summary>
        /// This is long? while Vatchangejournal.TabledataId is int, so a value above 2,147,483,647
        /// fits this field but not that one.
        /// </summary>
        public long? TabledataId { get; set; }
        public long? TableheaderId { get; set; }
        public int FinancetypeId { get; set; }
        public long? Balance { get; set; }
        public int Count { get; set; }
        public int? SalesarticleId { get; set; }

        public virtual Financetype Financetype { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual Voucherslocal Voucherslocal { get; set; }
    }
}
