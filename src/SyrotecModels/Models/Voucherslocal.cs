/*
 * Describes a voucher with its amounts, QR code string, creation time and optional expiry. It
 * holds the article links and transactions that refer to it, and the constructor starts both
 * collections as empty HashSets.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Voucherslocal
    {
        public Voucherslocal()
        {
            VouchersSalesarticles = new HashSet<VouchersSalesarticle>();
            Vouchertransactions = new HashSet<Vouchertransaction>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public int? DebitorId { get; set; }
        public string Qrcode { get; set; }
        /// <summary>
        /// Amounts are long integers with no unit or sign check here, so NegativeAmount and
        /// StartAmount accept any long.
        /// </summary>
        public long NegativeAmount { get; set; }
        public string Type { get; set; }
        public long StartAmount { get; set; }
        public int FinancialserviceproviderId { get; set; }
        public DateTime Created { get; set; }
        /// <summary>
        /// Nullable, so null stands apart from any date; the class does not compare it to Created.
        /// </summary>
        public DateTime? ValidUntil { get; set; }

        public virtual Debitor Debitor { get; set; }
        public virtual Financialserviceprovider Financialserviceprovider { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual ICollection<VouchersSalesarticle> VouchersSalesarticles { get; set; }
        public virtual ICollection<Vouchertransaction> Vouchertransactions { get; set; }
    }
}
