/*
 * Data record for a permission: scalar fields plus references to its Group and owning
 * Organization.
 */
using System;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Permission
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        /// <summary>
        /// Setting GroupId does not change Group, nor the reverse; this class keeps no link between
        /// them.
        /// </summary>
        public int GroupId { get; set; }

        public virtual Group Group { get; set; }
        public virtual Organization Organization { get; set; }
    }
}
