/*
 * Stores one data line under a table header. It records who booked it (terminal, waiter, team,
 * master waiter and their persons) and what was booked (article, menu card, site, situation, price
 * level, sort order, VAT and finance type). It also holds the counts and amounts, up to three
 * rebate ids, print and monitoring state, and free-form strings such as Addinfo, Signature and
 * Params. Many of its references come in same-type pairs or series that only model configuration
 * tells apart.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Tabledata
    {
        /// <summary>
        /// The three collections start empty so a new line can take children at once. As HashSets
        /// without Equals overrides, they compare by reference.
        /// </summary>
        public Tabledata()
        {
            Elpayslips = new HashSet<Elpayslip>();
            InverseTabledataNavigation = new HashSet<Tabledata>();
            Monitoringstates = new HashSet<Monitoringstate>();
        }

        public long Id { get; set; }
        /// <summary>
        /// LastUpdated and Bookdatetime are non-nullable, so an unset value is DateTime.MinValue;
        /// PrintAt and the monitoring times are nullable instead.
        /// </summary>
        public DateTime LastUpdated { get; set; }
        public long TableheaderId { get; set; }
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
        public int? BooknbrFrom { get; set; }
        public int? BooknbrUntil { get; set; }
        public int? EventNumber { get; set; }
        public string BonNumbers { get; set; }
        public long? ReferenceId { get; set; }
        public int ArticleId { get; set; }
        public int MenucardId { get; set; }
        public int SiteId { get; set; }
        public int SituationId { get; set; }
        /// <summary>
        /// Count, Amount, PricePerUnit and Balance are nullable longs, while Coursepriceprint is
        /// not. Totals must handle the nulls, since a null does not add as 0: a null Amount plus 5
        /// gives null, not 5.
        /// </summary>
        public long? Count { get; set; }
        public long? Amount { get; set; }
        public long? PricePerUnit { get; set; }
        public long? Balance { get; set; }
        public int PricelevelId { get; set; }
        public int SortorderId { get; set; }
        public int? Rebate1Id { get; set; }
        public int? Rebate2Id { get; set; }
        public int? Rebate3Id { get; set; }
        public DateTime? PrintAt { get; set; }
        public string Printed { get; set; }
        public string PrintOnhold { get; set; }
        public string Relevant4balance { get; set; }
        public string Relevant4billing { get; set; }
        public string Addinfo { get; set; }
        public int? Cancellationreason { get; set; }
        public string Signature { get; set; }
        public int? FinanceextendedinfoId { get; set; }
        public DateTime? Monitordatetime { get; set; }
        public string Monitoringstate { get; set; }
        public DateTime? MonitoringstateDatetime { get; set; }
        /// <summary>
        /// The ten monitor bon ids come as five master and slave pairs, and each one is a nullable
        /// int.
        /// </summary>
        public int? MonitorBon1masterId { get; set; }
        public int? MonitorBon1slaveId { get; set; }
        public int? MonitorBon2masterId { get; set; }
        public int? MonitorBon2slaveId { get; set; }
        public int? MonitorBon3masterId { get; set; }
        public int? MonitorBon3slaveId { get; set; }
        public int? MonitorBon4masterId { get; set; }
        public int? MonitorBon4slaveId { get; set; }
        public int? MonitorBon5masterId { get; set; }
        public int? MonitorBon5slaveId { get; set; }
        public int? MonitoringstateSource { get; set; }
        public string Articlename { get; set; }
        public int? CaptiveSupplyFintypeId { get; set; }
        public string ProvisionFree { get; set; }
        public long Coursepriceprint { get; set; }
        public int? CoursedefentryId { get; set; }
        public int OperationsprofileId { get; set; }
        public string PrintedProdbon { get; set; }
        public string Params { get; set; }

        public virtual Cancellationreason CancellationreasonNavigation { get; set; }
        public virtual Financeextendedinfo Financeextendedinfo { get; set; }
        public virtual Financetype Financetype { get; set; }
        public virtual Menucard Menucard { get; set; }
        /// <summary>
        /// As in Splitjournal, two Naturalperson and two Waiter navigations stand beside the person
        /// ids and waiter ids.
        /// </summary>
        public virtual Naturalperson Naturalperson { get; set; }
        public virtual Naturalperson NaturalpersonNavigation { get; set; }
        public virtual Operationsprofile O { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual Pricelevel Pricelevel { get; set; }
        public virtual Salesarticle Salesarticle { get; set; }
        /// <summary>
        /// Site and SiteNavigation pair with TabledataSites and TabledataSiteNavigations on Site;
        /// both point at a Site, but through different keys.
        /// </summary>
        public virtual Site Site { get; set; }
        public virtual Site SiteNavigation { get; set; }
        public virtual Sortorder Sortorder { get; set; }
        /// <summary>
        /// TabledataNavigation and InverseTabledataNavigation both use this type, so a line can
        /// refer to other lines. Keep them configured as the two ends of the same link.
        /// </summary>
        public virtual Tabledata TabledataNavigation { get; set; }
        public virtual Tableheader Tableheader { get; set; }
        /// <summary>
        /// Terminal, TerminalNavigation and Terminal1 through Terminal10 are twelve references of
        /// one type. Each must be bound to its own key in model configuration, and the numbered
        /// names say nothing about which key that is.
        /// </summary>
        public virtual Terminal Terminal { get; set; }
        public virtual Terminal Terminal1 { get; set; }
        public virtual Terminal Terminal10 { get; set; }
        public virtual Terminal Terminal2 { get; set; }
        public virtual Terminal Terminal3 { get; set; }
        public virtual Terminal Terminal4 { get; set; }
        public virtual Terminal Terminal5 { get; set; }
        public virtual Terminal Terminal6 { get; set; }
        public virtual Terminal Terminal7 { get; set; }
        public virtual Terminal Terminal8 { get; set; }
        public virtual Terminal Terminal9 { get; set; }
        public virtual Terminal TerminalNavigation { get; set; }
        public virtual Vat Vat { get; set; }
        public virtual Waiter Waiter { get; set; }
        public virtual Waiter WaiterNavigation { get; set; }
        public virtual Waiterteam Waiterteam { get; set; }
        public virtual ICollection<Elpayslip> Elpayslips { get; set; }
        public virtual ICollection<Tabledata> InverseTabledataNavigation { get; set; }
        public virtual ICollection<Monitoringstate> Monitoringstates { get; set; }
    }
}
