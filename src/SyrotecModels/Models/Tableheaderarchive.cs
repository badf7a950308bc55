/*
 * Carries the same columns as Tableheader for an archived header, plus a TableheaderarchiveId next
 * to Id. It gathers archived lines in Tabledataarchives, archived slip states, a self-referencing
 * set of archived headers and the live Tableheader rows linked to it, all started as empty
 * HashSets by the constructor. It has no LastUpdated, SplitId or SiteAsked, so code copying a
 * Tableheader into it has nowhere to put those values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace quaridex.SyrotecModels.Models
{
    public class Tableheaderarchive
    {
        public Tableheaderarchive()
        {
            InverseTableheaderarchiveNavigation = new HashSet<Tableheaderarchive>();
            Slipstatearchives = new HashSet<Slipstatearchive>();
            Tabledataarchives = new HashSet<Tabledataarchive>();
            Tableheaders = new HashSet<Tableheader>();
        }

        /// <summary>
        /// There are two long keys, TableheaderarchiveId and Id, and nothing in this class marks
        /// either as the primary key, so lookups should name the one they mean.
        /// </summary>
        public long TableheaderarchiveId { get; set; }
        public long Id { get; set; }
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
        public string DebitorText { get; set; }
        public int? ReservationId { get; set; }
        public int? Zcount { get; set; }
        public int? NumberAdults { get; set; }
        public int? NumberKids { get; set; }
        public int? NumberInfants { get; set; }
        public string Printed { get; set; }
        public DateTime? PrintTime { get; set; }
        public int? Billnumber { get; set; }
        public long? ArchiveparentId { get; set; }
        public string Signature { get; set; }
        public string Billingdata { get; set; }
        public long? Vat1sum { get; set; }
        public long? Vat2sum { get; set; }
        public long? Vat3sum { get; set; }
        public string Insikadata { get; set; }
        public int? PagerNumber { get; set; }
        public long? Vat4sum { get; set; }
        public long? Vat5sum { get; set; }
        public long? CoverCharge { get; set; }
        public string Rksvdata { get; set; }
        public long? Rksvsum { get; set; }
        public long? Rksvbillnumber { get; set; }
        /// <summary>
        /// Unlike Tableheader.Params, this property is excluded from database mapping by NotMapped,
        /// so a value set here is neither stored with the row nor filled in when the row is loaded.
        /// </summary>
        [NotMapped]
        public string Params { get; set; }

        public virtual Debitor Debitor { get; set; }
        public virtual Debitor DebitorNavigation { get; set; }
        public virtual Floatingguestchecknumber Floatingguestchecknumber { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual Reservation Reservation { get; set; }
        /// <summary>
        /// Self-reference: TableheaderarchiveNavigation holds one other archived header, and
        /// InverseTableheaderarchiveNavigation holds those that refer back.
        /// </summary>
        public virtual Tableheaderarchive TableheaderarchiveNavigation { get; set; }
        public virtual Waiter Waiter { get; set; }
        public virtual Waiterteam Waiterteam { get; set; }
        public virtual ICollection<Tableheaderarchive> InverseTableheaderarchiveNavigation { get; set; }
        public virtual ICollection<Slipstatearchive> Slipstatearchives { get; set; }
        public virtual ICollection<Tabledataarchive> Tabledataarchives { get; set; }
        /// <summary>
        /// Holds the live Tableheader rows linked to this archived header, so they can be reached
        /// from it.
        /// </summary>
        public virtual ICollection<Tableheader> Tableheaders { get; set; }
    }
}
