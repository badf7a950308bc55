/*
 * Archive counterpart of the running-number entity, with exactly the same properties and
 * navigations. Rows can therefore be copied property by property, and any change to one class must
 * be made to the other.
 */
namespace quaridex.SyrotecModels.Models
{
    public class Documentrunningnumbersarchive
    {
        /// <summary>
        /// SystemNumber is the same long identifier as in the live table, which keeps an archived
        /// row traceable to the record it came from.
        /// </summary>
        public long SystemNumber { get; set; }
        public int OrganizationId { get; set; }
        public System.DateTime Businessdate { get; set; }
        public int Zcount { get; set; }
        public int? DocumentId { get; set; }
        public long RunningNumber { get; set; }
        public System.DateTime? Slipdate { get; set; }
        public int WaiterId { get; set; }
        public int? WaiterteamId { get; set; }
        public int WaiterpersonId { get; set; }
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
