/*
 * Represents a table or guest check header: table number and type, book and document dates, waiter
 * and debitor links, invoice ids, guest counts, print and billing state, and per-rate VAT sums.
 * Its line rows are held in Tabledatas, and sessions, payslips and slip states in their own
 * collections, all started empty by the constructor. It can refer to another header of the same
 * type and to an archived header, next to the nullable ids ParentId and ArchiveparentId.
 */
using System;
using System.Collections.Generic;

namespace quaridex.SyrotecModels.Models
{
    public class Tableheader
    {
        public Tableheader()
        {
            // Amadeussessions holds Syrotecsession objects though its name differs from the type,
            // so search for both names when tracing where it is used.
            Amadeussessions = new HashSet<Syrotecsession>();
            Elpayslips = new HashSet<Elpayslip>();
            InverseTableheaderNavigation = new HashSet<Tableheader>();
            Slipstates = new HashSet<Slipstate>();
            Tabledatas = new HashSet<Tabledata>();
        }

        public long Id { get; set; }
        /// <summary>
        /// LastUpdated is a non-nullable DateTime, so on a new instance it is DateTime.MinValue
        /// until something sets it.
        /// </summary>
        public DateTime LastUpdated { get; set; }
        public long? TransactionNumber { get; set; }
        public int OrganizationId { get; set; }
        public int? Version { get; set; }
        public string Tan { get; set; }
        public string TableType { get; set; }
        public string TableNumber { get; set; }
        public string TableNumberAlias { get; set; }
        public int FloatingguestchecknumberId { get; set; }
        public DateTime Bookdate { get; set; }
        public DateTime? Documentdate { get; set; }
        public int? Document { get; set; }
        public string AccountingType { get; set; }
        public int? WaiterId { get; set; }
        public int? WaiterteamId { get; set; }
        public int? DebitorId { get; set; }
        public int? DeliveryReceiptId { get; set; }
        public int? InvoiceDebitorId { get; set; }
        public int? CollectiveInvoiceId { get; set; }
        public int? CollectiveInvoiceDebitorId { get; set; }
        public string CardId { get; set; }
        public string IsInHouseCard { get; set; }
        public string Description { get; set; }
        public int? OpenPosition { get; set; }
        public string Cleared { get; set; }
        public long? ParentId { get; set; }
        public long? ArchiveparentId { get; set; }
        public string DebitorText { get; set; }
        public int? ReservationId { get; set; }
        public int? Zcount { get; set; }
        public int? NumberAdults { get; set; }
        public int? NumberKids { get; set; }
        public int? NumberInfants { get; set; }
        public string Printed { get; set; }
        public DateTime? PrintTime { get; set; }
        public int? Billnumber { get; set; }
        public string Signature { get; set; }
        public string Billingdata { get; set; }
        /// <summary>
        /// Vat1sum to Vat5sum are five separate nullable columns, not a collection; code that
        /// totals them must name all five, with Vat4sum and Vat5sum further down beside
        /// CoverCharge, and must handle nulls.
        /// </summary>
        public long? Vat1sum { get; set; }
        public long? Vat2sum { get; set; }
        public long? Vat3sum { get; set; }
        public string Insikadata { get; set; }
        public int? PagerNumber { get; set; }
        public int? SplitId { get; set; }
        public string SiteAsked { get; set; }
        public long? Vat4sum { get; set; }
        public long? Vat5sum { get; set; }
        public long? CoverCharge { get; set; }
        public string Rksvdata { get; set; }
        public long? Rksvsum { get; set; }
        public long? Rksvbillnumber { get; set; }
        public string Params { get; set; }

        public virtual Debitor Debitor { get; set; }
        /// <summary>
        /// Two Debitor references stand beside DebitorId, InvoiceDebitorId and
        /// CollectiveInvoiceDebitorId; they are separate properties, so setting one does not touch
        /// the other.
        /// </summary>
        public virtual Debitor DebitorNavigation { get; set; }
        public virtual Floatingguestchecknumber Floatingguestchecknumber { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual Reservation Reservation { get; set; }
        /// <summary>
        /// Self-reference: TableheaderNavigation holds one other header, and
        /// InverseTableheaderNavigation holds the headers that refer back to this one.
        /// </summary>
        public virtual Tableheader TableheaderNavigation { get; set; }
        public virtual Tableheaderarchive Tableheaderarchive { get; set; }
        public virtual Waiter Waiter { get; set; }
        public virtual Waiterteam Waiterteam { get; set; }
        public virtual ICollection<Syrotecsession> Amadeussessions { get; set; }
        public virtual ICollection<Elpayslip> Elpayslips { get; set; }
        public virtual ICollection<Tableheader> InverseTableheaderNavigation { get; set; }
        public virtual ICollection<Slipstate> Slipstates { get; set; }
        public virtual ICollection<Tabledata> Tabledatas { get; set; }
    }
}
