/*
 * Describes a financial service provider entity with a Type string and a Params string, and
 * exposes the slips, extended info entries, associations and local voucher rows that refer to it.
 * The constructor fills all four collections with empty HashSets so callers can enumerate or add
 * without null checks.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public partial class Financialserviceprovider
    {
        public Financialserviceprovider()
        {
            Elpayslips = new HashSet<Elpayslip>();
            Financeextendedinfoes = new HashSet<Financeextendedinfo>();
            Financialserviceproviderassociations = new HashSet<Financialserviceproviderassociation>();
            Voucherslocals = new HashSet<Voucherslocal>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// Params is a single free-form string; any structure inside it is interpreted by its
        /// readers, not by this class.
        /// </summary>
        public string Params { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual ICollection<Elpayslip> Elpayslips { get; set; }
        public virtual ICollection<Financeextendedinfo> Financeextendedinfoes { get; set; }
        public virtual ICollection<Financialserviceproviderassociation> Financialserviceproviderassociations { get; set; }
        public virtual ICollection<Voucherslocal> Voucherslocals { get; set; }
    }
}
