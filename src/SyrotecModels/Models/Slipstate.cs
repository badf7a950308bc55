/*
 * Records the state of one slip: its terminal, waiter, master waiter, printer and optional table
 * header, its bill, document and system numbers, and its times for creation, last change, send and
 * print. The slip content and parameters are kept as strings. Slipstatearchive carries the same
 * fields, with a table header archive id in place of TableheaderId.
 */
using System;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Slipstate
    {
        public long Id { get; set; }
        public int OrganizationId { get; set; }
        public long? ParentId { get; set; }
        public int? Version { get; set; }
        public int? Zcount { get; set; }
        /// <summary>
        /// Businessdate and Zcount are nullable here, so readers must handle a slip that has
        /// neither set.
        /// </summary>
        public DateTime? Businessdate { get; set; }
        public long Systemnumber { get; set; }
        public int? Docnumber { get; set; }
        public int? DocumentId { get; set; }
        public int TerminalId { get; set; }
        public DateTime? Senddatetime { get; set; }
        public DateTime? Printdatetime { get; set; }
        /// <summary>
        /// Createdatetime and Lastchange are non-nullable, so an unset value is DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime Createdatetime { get; set; }
        public DateTime Lastchange { get; set; }
        public string State { get; set; }
        public int WaiterId { get; set; }
        public long? TableheaderId { get; set; }
        public long MasterwaiterId { get; set; }
        public int GlobalacfId { get; set; }
        public long PrinterId { get; set; }
        public string Slipdata { get; set; }
        public string Params { get; set; }
        public int Billnumber { get; set; }
        public int? ParentBillnumber { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual Tableheader Tableheader { get; set; }
        public virtual Terminal Terminal { get; set; }
        public virtual Waiter Waiter { get; set; }
    }
}
