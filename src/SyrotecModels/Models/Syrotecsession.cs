/*
 * Entity for one open session on a terminal. It holds the terminal, optional alias, waiter and
 * master waiter, the current table header, site and site override, a balance, a transaction id,
 * and parameter strings for the waiter, terminal and site.
 */
namespace quaridex.SyrotecModels.Models
{
    public class Syrotecsession
    {
        public long Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public int TerminalId { get; set; }
        public int? TerminalaliasId { get; set; }
        public int? WaiterId { get; set; }
        public int? MasterwaiterId { get; set; }
        public long? TableheaderId { get; set; }
        /// <summary>
        /// SplittableIds keeps several ids in one string, and this class does not parse or check
        /// it.
        /// </summary>
        public string SplittableIds { get; set; }
        /// <summary>
        /// IsOpen and IsMasterwaiterOverride are strings, not bools, so their meaning rests on the
        /// text stored.
        /// </summary>
        public string IsOpen { get; set; }
        public string IsMasterwaiterOverride { get; set; }
        public int? SiteId { get; set; }
        public int? SiteOverrideId { get; set; }
        /// <summary>
        /// Balance is a nullable long, so amounts are whole numbers and null is distinct from zero.
        /// </summary>
        public long? Balance { get; set; }
        public int? TransactionId { get; set; }
        public string WaiterParameters { get; set; }
        public string TerminalParameters { get; set; }
        public string SiteParameters { get; set; }
        /// <summary>
        /// OverrideProfile and TableProfile are plain nullable ints, and neither has a navigation
        /// of its own here.
        /// </summary>
        public int? OverrideProfile { get; set; }
        /// <summary>
        /// TableheaderarchiveId has no navigation property, while TableheaderId has the Tableheader
        /// navigation below.
        /// </summary>
        public long? TableheaderarchiveId { get; set; }
        public int? TableProfile { get; set; }

        public virtual Operationsprofile O { get; set; }
        public virtual Operationsprofile Operationsprofile { get; set; }
        public virtual Organization Organization { get; set; }
        /// <summary>
        /// Site and SiteNavigation mirror SiteId and SiteOverrideId. Terminal and
        /// TerminalNavigation, as well as Waiter and WaiterNavigation, likewise share one target
        /// type, so the names do not show which key each follows.
        /// </summary>
        public virtual Site Site { get; set; }
        public virtual Site SiteNavigation { get; set; }
        public virtual Tableheader Tableheader { get; set; }
        public virtual Terminal Terminal { get; set; }
        public virtual Terminal TerminalNavigation { get; set; }
        public virtual Waiter Waiter { get; set; }
        public virtual Waiter WaiterNavigation { get; set; }
    }
}
