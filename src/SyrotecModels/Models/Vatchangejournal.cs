/*
 * Logs a change from SourceVat to TargetVat for one Tabledata id. It is stamped with business
 * date, Zcount and time, and names the waiter, team and person ids involved.
 */
using System;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Vatchangejournal
    {
        public int Id { get; set; }
        public int OrganizationId { get; set; }
        public DateTime Businessdate { get; set; }
        public int Zcount { get; set; }
        public DateTime Timestamp { get; set; }
        public int SourceVat { get; set; }
        public int TargetVat { get; set; }
        public int TabledataId { get; set; }
        public int WaiterId { get; set; }
        public int? WaiterteamId { get; set; }
        public int WaiterpersonId { get; set; }
        /// <summary>
        /// The master waiter and master person ids are nullable while WaiterId and WaiterpersonId
        /// are not, so a row can omit the master pair but must carry a waiter and person.
        /// </summary>
        public int? MasterwaiterId { get; set; }
        public int? MasterwaiterpersonId { get; set; }

        public virtual Naturalperson Naturalperson { get; set; }
        public virtual Naturalperson NaturalpersonNavigation { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual Vat Vat { get; set; }
        public virtual Vat VatNavigation { get; set; }
        public virtual Waiter Waiter { get; set; }
        public virtual Waiter WaiterNavigation { get; set; }
        public virtual Waiterteam Waiterteam { get; set; }
    }
}
