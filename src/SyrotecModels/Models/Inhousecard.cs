/*
 * Represents a card entity that may belong to one group; GroupId is nullable so a card can exist
 * with no group, alongside the Inhousecardgroup navigation.
 */
using System;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public partial class Inhousecard
    {
        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public int? GroupId { get; set; }

        public virtual Inhousecardgroup Inhousecardgroup { get; set; }
        public virtual Organization Organization { get; set; }
    }
}
