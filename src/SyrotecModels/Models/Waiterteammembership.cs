/*
 * Places one waiter and person in a Waiterteaminstance over an Opened to Closed span, with an
 * optional team role. Closed and TeamroleId are nullable, and no code here checks that Closed
 * follows Opened or that InstanceId matches the Waiterteaminstance reference.
 */
using System;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Waiterteammembership
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public int WaiterId { get; set; }
        public int PersonId { get; set; }
        public int InstanceId { get; set; }
        public int? TeamroleId { get; set; }
        public DateTime Opened { get; set; }
        public DateTime? Closed { get; set; }

        public virtual Naturalperson Naturalperson { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual Waiter Waiter { get; set; }
        public virtual Waiterteaminstance Waiterteaminstance { get; set; }
        public virtual Waiterteamrole Waiterteamrole { get; set; }
    }
}
