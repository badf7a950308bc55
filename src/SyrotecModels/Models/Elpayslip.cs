/*
 * Holds one slip record as a plain entity: scalar columns plus navigation properties to the
 * provider, organization, table data, table header, persons and waiters it refers to. The class
 * has no logic, and values are read and written only through its auto-properties.
 */
using System;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public partial class Elpayslip
    {
        public int Id { get; set; }
        public int OrganizationId { get; set; }
        public DateTime Businessdate { get; set; }
        public int Zcount { get; set; }
        public DateTime Timestamp { get; set; }
        public string EftId { get; set; }
        /// <summary>
        /// The nullable keys here and below can be left empty, while OrganizationId and FspId are
        /// plain ints that read 0 on a new instance until set.
        /// </summary>
        public int? FinancetpyeId { get; set; }
        public int FspId { get; set; }
        public long? TabledataId { get; set; }
        public long? TableheaderId { get; set; }
        public int? WaiterId { get; set; }
        public int? WaiterpersonId { get; set; }
        public int? MasterwaiterId { get; set; }
        public int? MasterwaiterpersonId { get; set; }
        public string SlipType { get; set; }
        public string Printed { get; set; }
        public string Data { get; set; }

        public virtual Financialserviceprovider Financialserviceprovider { get; set; }
        public virtual Naturalperson Naturalperson { get; set; }
        public virtual Naturalperson NaturalpersonNavigation { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual Tabledata Tabledata { get; set; }
        public virtual Tableheader Tableheader { get; set; }
        public virtual Waiter Waiter { get; set; }
        public virtual Waiter WaiterNavigation { get; set; }
    }
}
