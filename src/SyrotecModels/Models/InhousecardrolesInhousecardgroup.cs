/*
 * Joins one role to one card group, each paired with its own organization key; the row has no Id
 * property, only four int keys and four navigation properties.
 */
#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public partial class InhousecardrolesInhousecardgroup
    {
        public int RoleId { get; set; }
        public int Organization1Id { get; set; }
        public int GroupId { get; set; }
        public int Organization2Id { get; set; }

        public virtual Inhousecardgroup Inhousecardgroup { get; set; }
        public virtual Inhousecardrole Inhousecardrole { get; set; }
        public virtual Organization Organization1 { get; set; }
        public virtual Organization Organization2 { get; set; }
    }
}
