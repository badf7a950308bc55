/*
 * Records one entry tied to a financial service provider and an organization, with pre and post
 * balances, an account string and free text, and links back to the Tabledata and Tabledataarchive
 * rows that refer to it.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public partial class Financeextendedinfo
    {
        public Financeextendedinfo()
        {
            Tabledataarchives = new HashSet<Tabledataarchive>();
            Tabledatas = new HashSet<Tabledata>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public DateTime Bookdatetime { get; set; }
        public string AccountId { get; set; }
        /// <summary>
        /// Balances are nullable whole-number longs, so a missing value stays distinct from 0.
        /// </summary>
        public long? BalancePre { get; set; }
        public long? BalancePost { get; set; }
        public int FspId { get; set; }
        public string Text { get; set; }

        public virtual Financialserviceprovider Financialserviceprovider { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual ICollection<Tabledataarchive> Tabledataarchives { get; set; }
        public virtual ICollection<Tabledata> Tabledatas { get; set; }
    }
}
