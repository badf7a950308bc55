/*
 * Holds one archived line row: a single booked article with its count, amounts, waiter, finance
 * type, VAT, site, print state and cancellation data, with scalar ids kept next to the navigation
 * references for the same tables. The constructor starts both collections as empty HashSets, so
 * code can add to them on a new instance without a null check. Ids and navigation references are
 * separate properties, so setting one does not change the other on this plain class.
 */
using System;
using System.Collections.Generic;

namespace quaridex.SyrotecModels.Models
{
    public class Tabledataarchive
    {
        /// <summary>
        /// The class defines no Equals or GetHashCode, so these sets compare by reference: adding
        /// the same instance twice keeps one entry, while two distinct objects with equal Id both
        /// stay.
        /// </summary>
        public Tabledataarchive()
        {
            InverseTabledataarchiveNavigation = new HashSet<Tabledataarchive>();
            Monitoringstatearchives = new HashSet<Monitoringstatearchive>();
        }

        public long Id { get; set; }
        public long TableheaderarchiveId { get; set; }
        public int OrganizationId { get; set; }
        public int TerminalId { get; set; }
        public int? Version { get; set; }
        public DateTime Bookdatetime { get; set; }
        public int WaiterId { get; set; }
        public int? WaiterteamId { get; set; }
        public int WaiterpersonId { get; set; }
        public int? MasterwaiterId { get; set; }
        public int? MasterwaiterpersonId { get; set; }
        public int FinancetypeId { get; set; }
        public int VatId { get; set; }
        /// <summary>
        /// BooknbrFrom and BooknbrUntil are both nullable and nothing here ties them together, so
        /// either can be set without the other.
        /// </summary>
        public int? BooknbrFrom { get; set; }
        public int? BooknbrUntil { get; set; }
        public int? EventNumber { get; set; }
        public string BonNumbers { get; set; }
        public long? ReferenceId { get; set; }
        public int ArticleId { get; set; }
        public int MenucardId { get; set; }
        public int SiteId { get; set; }
        /// <summary>
        /// Count, Amount, PricePerUnit and Balance are nullable longs, so a missing value stays
        /// distinct from a stored zero, and C# arithmetic on them yields null when any operand is
        /// null: Count 3 times a null PricePerUnit gives null, not 0.
        /// </summary>
        public long? Count { get; set; }
        public long? Amount { get; set; }
        public long? PricePerUnit { get; set; }
        public long? Balance { get; set; }
        public int PricelevelId { get; set; }
        public int SortorderId { get; set; }
        public DateTime? PrintAt { get; set; }
        public string Printed { get; set; }
        public string PrintOnhold { get; set; }
        public int? Rebate1Id { get; set; }
        public int? Rebate2Id { get; set; }
        public int? Rebate3Id { get; set; }
        public string Relevant4balance { get; set; }
        public string Relevant4billing { get; set; }
        public string Addinfo { get; set; }
        public int? Cancellationreason { get; set; }
        public string Signature { get; set; }
        public int? FinanceextendedinfoId { get; set; }
        public int SituationId { get; set; }
        public DateTime? Monitordatetime { get; set; }
        public string Articlename { get; set; }
        public int? CaptiveSupplyFintypeId { get; set; }
        public string ProvisionFree { get; set; }
        public long Coursepriceprint { get; set; }
        public int? CoursedefentryId { get; set; }
        public int OperationsprofileId { get; set; }

        public virtual Cancellationreason CancellationreasonNavigation { get; set; }
        public virtual Financeextendedinfo Financeextendedinfo { get; set; }
        public virtual Financetype Financetype { get; set; }
        public virtual Menucard Menucard { get; set; }
        /// <summary>
        /// Two Naturalperson references sit beside two person ids, WaiterpersonId and
        /// MasterwaiterpersonId; they are independent properties, so assigning one leaves the other
        /// as it was.
        /// </summary>
        public virtual Naturalperson Naturalperson { get; set; }
        public virtual Naturalperson NaturalpersonNavigation { get; set; }
        public virtual Operationsprofile O { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual Pricelevel Pricelevel { get; set; }
        public virtual Salesarticle Salesarticle { get; set; }
        public virtual Site Site { get; set; }
        public virtual Site SiteNavigation { get; set; }
        public virtual Sortorder Sortorder { get; set; }
        /// <summary>
        /// Self-reference: TabledataarchiveNavigation holds one other archived line, and
        /// InverseTabledataarchiveNavigation holds the lines that refer back to this one.
        /// </summary>
        public virtual Tabledataarchive TabledataarchiveNavigation { get; set; }
        public virtual Tableheaderarchive Tableheaderarchive { get; set; }
        public virtual Terminal Terminal { get; set; }
        public virtual Vat Vat { get; set; }
        /// <summary>
        /// Two Waiter references stand beside WaiterId and the nullable MasterwaiterId, each a
        /// separate property.
        /// </summary>
        public virtual Waiter Waiter { get; set; }
        public virtual Waiter WaiterNavigation { get; set; }
        public virtual Waiterteam Waiterteam { get; set; }
        public virtual ICollection<Tabledataarchive> InverseTabledataarchiveNavigation { get; set; }
        public virtual ICollection<Monitoringstatearchive> Monitoringstatearchives { get; set; }
    }
}
