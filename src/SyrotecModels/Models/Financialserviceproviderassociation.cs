/*
 * Links a finance type and a financial service provider, each paired with its own organization
 * key; it has no Id property, only four int key values, an optional Version and four navigation
 * properties.
 */
using System;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public partial class Financialserviceproviderassociation
    {
        public int? Version { get; set; }
        public int Organization1Id { get; set; }
        public int Organization2Id { get; set; }
        public int FinancetypeId { get; set; }
        public int FinancialserviceproviderId { get; set; }

        public virtual Financetype Financetype { get; set; }
        public virtual Financialserviceprovider Financialserviceprovider { get; set; }
        public virtual Organization Organization1 { get; set; }
        public virtual Organization Organization2 { get; set; }
    }
}
