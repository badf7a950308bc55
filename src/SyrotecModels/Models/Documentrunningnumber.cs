/*
 * Entity for one running-number record of a document. It is keyed by a long SystemNumber, carries
 * the business date, Zcount and slip date, and names the waiter, team, person and optional master
 * waiter.
 */
namespace quaridex.SyrotecModels.Models
{
    public class Documentrunningnumber
    {
        public long SystemNumber { get; set; }
        public int OrganizationId { get; set; }
        public System.DateTime Businessdate { get; set; }
        public int Zcount { get; set; }
        public int? DocumentId { get; set; }
        /// <summary>
        /// RunningNumber is a long separate from SystemNumber. DocumentId is nullable, so a record
        /// may exist without a document.
        /// </summary>
        public long RunningNumber { get; set; }
        public System.DateTime? Slipdate { get; set; }
        public int WaiterId { get; set; }
        public int? WaiterteamId { get; set; }
        public int WaiterpersonId { get; set; }
        /// <summary>
        /// The two Naturalperson and two Waiter navigations mirror the waiter and master-waiter key
        /// pairs. The master pair is nullable, so either navigation may be empty.
        /// </summary>
        public int? MasterwaiterId { get; set; }
        public int? MasterwaiterpersonId { get; set; }

        public virtual Document Document { get; set; }
        public virtual Naturalperson Naturalperson { get; set; }
        public virtual Naturalperson NaturalpersonNavigation { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual Waiter Waiter { get; set; }
        public virtual Waiter WaiterNavigation { get; set; }
        public virtual Waiterteam Waiterteam { get; set; }
    }
}
