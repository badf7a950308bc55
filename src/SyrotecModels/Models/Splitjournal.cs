/*
 * Logs one split from a source to a target for a table data row. It records the business date,
 * z-count and timestamp, the target name, all articles as one string, and the waiter, team and
 * master waiter involved.
 */
using System;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Splitjournal
    {
        public int Id { get; set; }
        public int OrganizationId { get; set; }
        public DateTime Businessdate { get; set; }
        public int Zcount { get; set; }
        public DateTime Timestamp { get; set; }
        public int Source { get; set; }
        public int Target { get; set; }
        public int TabledataId { get; set; }
        public int WaiterId { get; set; }
        public int? WaiterteamId { get; set; }
        public int WaiterpersonId { get; set; }
        public int? MasterwaiterId { get; set; }
        public int? MasterwaiterpersonId { get; set; }
        public string Targetname { get; set; }
        public string Allarticles { get; set; }

        /// <summary>
        /// The two Naturalperson and two Waiter navigations stand beside the person ids and waiter
        /// ids. Which navigation follows which id is set in model configuration, not by name.
        /// </summary>
        public virtual Naturalperson Naturalperson { get; set; }
        public virtual Naturalperson NaturalpersonNavigation { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual Waiter Waiter { get; set; }
        public virtual Waiter WaiterNavigation { get; set; }
        public virtual Waiterteam Waiterteam { get; set; }
    }
}
