/*
 * Mirrors Slipstate field for field under its own SlipstatearchiveId. The table header reference
 * points at Tableheaderarchive instead of Tableheader.
 */
using System;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Slipstatearchive
    {
        /// <summary>
        /// SlipstatearchiveId and Id are two separate long ids, and nothing in this class ties them
        /// together. Code that fetches a single row must be clear which of the two it looks up by.
        /// </summary>
        public long SlipstatearchiveId { get; set; }
        public long Id { get; set; }
        public int OrganizationId { get; set; }
        public long? ParentId { get; set; }
        public int? Version { get; set; }
        public int? Zcount { get; set; }
        public DateTime? Businessdate { get; set; }
        public long Systemnumber { get; set; }
        public int? Docnumber { get; set; }
        public int? DocumentId { get; set; }
        public int TerminalId { get; set; }
        public DateTime? Senddatetime { get; set; }
        public DateTime? Printdatetime { get; set; }
        public DateTime Createdatetime { get; set; }
        public DateTime Lastchange { get; set; }
        public string State { get; set; }
        public int WaiterId { get; set; }
        /// <summary>
        /// This field takes the place of Slipstate's TableheaderId, and its name differs. Copying
        /// between the two classes by matching property names would leave it and its navigation
        /// unset.
        /// </summary>
        public long? TableheaderarchiveId { get; set; }
        public long MasterwaiterId { get; set; }
        public int GlobalacfId { get; set; }
        public long PrinterId { get; set; }
        public string Slipdata { get; set; }
        public string Params { get; set; }
        public int Billnumber { get; set; }
        public int? ParentBillnumber { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual Tableheaderarchive Tableheaderarchive { get; set; }
        public virtual Terminal Terminal { get; set; }
        public virtual Waiter Waiter { get; set; }
    }
}
