/*
 * Stores one e-mail address record for an organization, with OrganizationId as the key value and
 * Organization as the navigation object; IsActive and Confirmed are kept as strings, not booleans.
 */
using System;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public partial class Emailaddress
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public string Confirmed { get; set; }
        public string Email { get; set; }

        public virtual Organization Organization { get; set; }
    }
}
