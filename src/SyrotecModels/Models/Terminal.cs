/*
 * Holds one terminal record: plain columns, references to related records, and the terminal's
 * links to other entities as collections. The constructor fills every collection property with an
 * empty HashSet, so callers can add related items at once. The six single references (Acfinstance,
 * Operationsprofile, Organization, Terminal1, TerminalNavigation, Waiter) start as null. Integer
 * ids such as OrganizationId and WaiterId sit beside the matching references, and nothing in the
 * class keeps the two in agreement.
 */
using System;
using System.Collections.Generic;

namespace quaridex.SyrotecModels.Models
{
    public class Terminal
    {
        public Terminal()
        {
            // Each set is created empty with no custom comparer, so adding an item it already
            // holds, by the element type's Equals, leaves the set unchanged.
            AmadeussessionTerminalNavigations = new HashSet<Syrotecsession>();
            AmadeussessionTerminals = new HashSet<Syrotecsession>();
            DocumentTerminalNavigations = new HashSet<Document>();
            DocumentTerminals = new HashSet<Document>();
            // Terminal does not override Equals, so these sets compare by reference: the same
            // instance added twice is stored once.
            InverseTerminal1 = new HashSet<Terminal>();
            InverseTerminalNavigation = new HashSet<Terminal>();
            Salesarticleddmodes = new HashSet<Salesarticleddmode>();
            Slipstatearchives = new HashSet<Slipstatearchive>();
            Slipstates = new HashSet<Slipstate>();
            TabledataTerminal1 = new HashSet<Tabledata>();
            TabledataTerminal10 = new HashSet<Tabledata>();
            TabledataTerminal2 = new HashSet<Tabledata>();
            TabledataTerminal3 = new HashSet<Tabledata>();
            TabledataTerminal4 = new HashSet<Tabledata>();
            TabledataTerminal5 = new HashSet<Tabledata>();
            TabledataTerminal6 = new HashSet<Tabledata>();
            TabledataTerminal7 = new HashSet<Tabledata>();
            TabledataTerminal8 = new HashSet<Tabledata>();
            TabledataTerminal9 = new HashSet<Tabledata>();
            TabledataTerminalNavigations = new HashSet<Tabledata>();
            TabledataTerminals = new HashSet<Tabledata>();
            Tabledataarchives = new HashSet<Tabledataarchive>();
            Terminalpins = new HashSet<Terminalpin>();
        }

        public int Id { get; set; }
        /// <summary>
        /// Nullable, so a row may carry no version at all; nothing here sets or increments it.
        /// </summary>
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        /// <summary>
        /// Flag held as text rather than bool; the class does no parsing, so the accepted values
        /// depend on whoever reads it.
        /// </summary>
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public string SerialNumber { get; set; }
        public int TerminaltypeId { get; set; }
        public int AcfId { get; set; }
        public string InfrastructureConfig { get; set; }
        /// <summary>
        /// ProfileId, WaiterId, AliasId and ParentId are nullable, so a terminal may lack each of
        /// these links, while OrganizationId, TerminaltypeId and AcfId always hold a number, zero
        /// if never set.
        /// </summary>
        public int? ProfileId { get; set; }
        public int? WaiterId { get; set; }
        public string TerminalloginMode { get; set; }
        public string WaiterloginMode { get; set; }
        public int? AliasId { get; set; }
        public string Extendedinfo { get; set; }
        public string TapsterModeActive { get; set; }
        public string Parameters { get; set; }
        public int? ParentId { get; set; }
        public string MonitoringMode { get; set; }

        public virtual Acfinstance Acfinstance { get; set; }
        public virtual Operationsprofile Operationsprofile { get; set; }
        public virtual Organization Organization { get; set; }
        /// <summary>
        /// Terminal1 and TerminalNavigation are two separate references to another Terminal; the
        /// class ties neither to ParentId or AliasId.
        /// </summary>
        public virtual Terminal Terminal1 { get; set; }
        public virtual Terminal TerminalNavigation { get; set; }
        public virtual Waiter Waiter { get; set; }
        public virtual ICollection<Syrotecsession> AmadeussessionTerminalNavigations { get; set; }
        public virtual ICollection<Syrotecsession> AmadeussessionTerminals { get; set; }
        public virtual ICollection<Document> DocumentTerminalNavigations { get; set; }
        public virtual ICollection<Document> DocumentTerminals { get; set; }
        public virtual ICollection<Terminal> InverseTerminal1 { get; set; }
        public virtual ICollection<Terminal> InverseTerminalNavigation { get; set; }
        public virtual ICollection<Salesarticleddmode> Salesarticleddmodes { get; set; }
        public virtual ICollection<Slipstatearchive> Slipstatearchives { get; set; }
        public virtual ICollection<Slipstate> Slipstates { get; set; }
        public virtual ICollection<Tabledata> TabledataTerminal1 { get; set; }
        public virtual ICollection<Tabledata> TabledataTerminal10 { get; set; }
        public virtual ICollection<Tabledata> TabledataTerminal2 { get; set; }
        public virtual ICollection<Tabledata> TabledataTerminal3 { get; set; }
        public virtual ICollection<Tabledata> TabledataTerminal4 { get; set; }
        public virtual ICollection<Tabledata> TabledataTerminal5 { get; set; }
        public virtual ICollection<Tabledata> TabledataTerminal6 { get; set; }
        public virtual ICollection<Tabledata> TabledataTerminal7 { get; set; }
        public virtual ICollection<Tabledata> TabledataTerminal8 { get; set; }
        public virtual ICollection<Tabledata> TabledataTerminal9 { get; set; }
        public virtual ICollection<Tabledata> TabledataTerminalNavigations { get; set; }
        public virtual ICollection<Tabledata> TabledataTerminals { get; set; }
        public virtual ICollection<Tabledataarchive> Tabledataarchives { get; set; }
        public virtual ICollection<Terminalpin> Terminalpins { get; set; }
    }
}
