/*
 * Describes a waiter of an organization, tied to a person and to an optional profile, role and
 * team, and gathers the records from other tables that point back at it. The constructor gives all
 * 28 collection properties an empty HashSet, so code can add to them without null checks until a
 * caller replaces one through its public setter. Many related types appear twice, as a ...Waiters
 * set and a ...WaiterNavigations set. These are separate sets: putting a Tabledata into
 * TabledataWaiters does not add it to TabledataWaiterNavigations. The references here and the
 * Waiters collections on Waiterrole and Waiterteam are plain properties, so setting one side does
 * not update the other.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Waiter
    {
        /// <summary>
        /// Waiterbalance has no Equals override, so Waiterbalances compares by reference. Adding
        /// the same instance twice leaves one entry, while two instances with equal Id both remain.
        /// </summary>
        public Waiter()
        {
            SyrotecsessionWaiterNavigations = new HashSet<Syrotecsession>();
            SyrotecsessionWaiters = new HashSet<Syrotecsession>();
            ClosebusinesslogWaiterNavigations = new HashSet<Closebusinesslog>();
            ClosebusinesslogWaiters = new HashSet<Closebusinesslog>();
            Ddweakcredits = new HashSet<Ddweakcredit>();
            DocumentrunningnumberWaiterNavigations = new HashSet<Documentrunningnumber>();
            DocumentrunningnumberWaiters = new HashSet<Documentrunningnumber>();
            DocumentrunningnumbersarchiveWaiterNavigations = new HashSet<Documentrunningnumbersarchive>();
            DocumentrunningnumbersarchiveWaiters = new HashSet<Documentrunningnumbersarchive>();
            ElpayslipWaiterNavigations = new HashSet<Elpayslip>();
            ElpayslipWaiters = new HashSet<Elpayslip>();
            Salesarticleddmodes = new HashSet<Salesarticleddmode>();
            Slipstatearchives = new HashSet<Slipstatearchive>();
            Slipstates = new HashSet<Slipstate>();
            SplitjournalWaiterNavigations = new HashSet<Splitjournal>();
            SplitjournalWaiters = new HashSet<Splitjournal>();
            Stockordertransactions = new HashSet<Stockordertransaction>();
            TabledataWaiterNavigations = new HashSet<Tabledata>();
            TabledataWaiters = new HashSet<Tabledata>();
            TabledataarchiveWaiterNavigations = new HashSet<Tabledataarchive>();
            TabledataarchiveWaiters = new HashSet<Tabledataarchive>();
            Tableheaderarchives = new HashSet<Tableheaderarchive>();
            Tableheaders = new HashSet<Tableheader>();
            Terminals = new HashSet<Terminal>();
            VatchangejournalWaiterNavigations = new HashSet<Vatchangejournal>();
            VatchangejournalWaiters = new HashSet<Vatchangejournal>();
            Waiterbalances = new HashSet<Waiterbalance>();
            Waiterteammemberships = new HashSet<Waiterteammembership>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        /// <summary>
        /// Master and IsPublic are strings, not bools, and the class checks no value, so anything
        /// including null is accepted.
        /// </summary>
        public string Master { get; set; }
        /// <summary>
        /// ProfileId, WaiterroleId and Waiterteam1Id are nullable, so a waiter can exist without a
        /// profile, role or team, while PersonId is required. Nothing in this class keeps these ids
        /// equal to the Id of the matching reference below.
        /// </summary>
        public int? ProfileId { get; set; }
        public int PersonId { get; set; }
        public int? WaiterroleId { get; set; }
        public int? Waiterteam1Id { get; set; }
        public string Waiterteam1Role { get; set; }
        public string Parameters { get; set; }
        public string IsPublic { get; set; }
        /// <summary>
        /// Nullable int, so null is distinct from drawer 0.
        /// </summary>
        public int? Drawer { get; set; }
        /// <summary>
        /// Held as a long, so a share like 2.5 cannot be stored directly; any scaling is applied by
        /// the code that reads it.
        /// </summary>
        public long ProvisionPercent { get; set; }

        public virtual Naturalperson Naturalperson { get; set; }
        public virtual Operationsprofile Operationsprofile { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual Waiterrole Waiterrole { get; set; }
        public virtual Waiterteam Waiterteam { get; set; }
        /// <summary>
        /// Pairs such as SyrotecsessionWaiters and SyrotecsessionWaiterNavigations hold the same
        /// element type; this class does not state which waiter reference in the related type fills
        /// which set.
        /// </summary>
        public virtual ICollection<Syrotecsession> SyrotecsessionWaiterNavigations { get; set; }
        public virtual ICollection<Syrotecsession> SyrotecsessionWaiters { get; set; }
        public virtual ICollection<Closebusinesslog> ClosebusinesslogWaiterNavigations { get; set; }
        public virtual ICollection<Closebusinesslog> ClosebusinesslogWaiters { get; set; }
        public virtual ICollection<Ddweakcredit> Ddweakcredits { get; set; }
        public virtual ICollection<Documentrunningnumber> DocumentrunningnumberWaiterNavigations { get; set; }
        public virtual ICollection<Documentrunningnumber> DocumentrunningnumberWaiters { get; set; }
        public virtual ICollection<Documentrunningnumbersarchive> DocumentrunningnumbersarchiveWaiterNavigations { get; set; }
        public virtual ICollection<Documentrunningnumbersarchive> DocumentrunningnumbersarchiveWaiters { get; set; }
        public virtual ICollection<Elpayslip> ElpayslipWaiterNavigations { get; set; }
        public virtual ICollection<Elpayslip> ElpayslipWaiters { get; set; }
        public virtual ICollection<Salesarticleddmode> Salesarticleddmodes { get; set; }
        public virtual ICollection<Slipstatearchive> Slipstatearchives { get; set; }
        public virtual ICollection<Slipstate> Slipstates { get; set; }
        public virtual ICollection<Splitjournal> SplitjournalWaiterNavigations { get; set; }
        public virtual ICollection<Splitjournal> SplitjournalWaiters { get; set; }
        public virtual ICollection<Stockordertransaction> Stockordertransactions { get; set; }
        public virtual ICollection<Tabledata> TabledataWaiterNavigations { get; set; }
        public virtual ICollection<Tabledata> TabledataWaiters { get; set; }
        public virtual ICollection<Tabledataarchive> TabledataarchiveWaiterNavigations { get; set; }
        public virtual ICollection<Tabledataarchive> TabledataarchiveWaiters { get; set; }
        public virtual ICollection<Tableheaderarchive> Tableheaderarchives { get; set; }
        public virtual ICollection<Tableheader> Tableheaders { get; set; }
        public virtual ICollection<Terminal> Terminals { get; set; }
        public virtual ICollection<Vatchangejournal> VatchangejournalWaiterNavigations { get; set; }
        public virtual ICollection<Vatchangejournal> VatchangejournalWaiters { get; set; }
        /// <summary>
        /// Waiterbalance carries a WaiterId as well as a Waiter reference, and adding to this set
        /// sets neither.
        /// </summary>
        public virtual ICollection<Waiterbalance> Waiterbalances { get; set; }
        public virtual ICollection<Waiterteammembership> Waiterteammemberships { get; set; }
    }
}
