/*
 * Entity recording one close-business run. It keeps which waiter and person ran it, with an
 * optional master waiter, plus the original date, the new date and the new Zcount.
 */
namespace quaridex.SyrotecModels.Models
{
    public class Closebusinesslog
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public int WaiterId { get; set; }
        public int WaiterpersonId { get; set; }
        public int? MasterwaiterId { get; set; }
        public int? MasterwaiterpersonId { get; set; }
        public System.DateTime Executiondate { get; set; }
        public System.DateTime OriginalDate { get; set; }
        public System.DateTime NewDate { get; set; }
        public int NewZcount { get; set; }
        public string Closetables { get; set; }
        /// <summary>
        /// Signature and Insikadata are opaque strings here, and nothing in this class checks or
        /// builds them.
        /// </summary>
        public string Signature { get; set; }
        public string Insikadata { get; set; }

        /// <summary>
        /// The two Naturalperson and two Waiter navigations mirror the waiter and master-waiter key
        /// pairs above. The nullable master keys let the second pair stay empty.
        /// </summary>
        public virtual Naturalperson Naturalperson { get; set; }
        public virtual Naturalperson NaturalpersonNavigation { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual Waiter Waiter { get; set; }
        public virtual Waiter WaiterNavigation { get; set; }
    }
}
