/*
 * Holds a user of an organization with name, username, password string and group. GroupId and
 * OrganizationId sit beside the Group and Organization references, and nothing in the class keeps
 * an id equal to its reference's Id.
 */
using System;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class User
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public int GroupId { get; set; }
        public int? GlobaluserId { get; set; }

        public virtual Group Group { get; set; }
        public virtual Organization Organization { get; set; }
    }
}
