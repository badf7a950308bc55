/*
 * Assigns one role to one Juristicperson, each paired with its own organization key; unlike
 * InhousecardrolesInhousecardgroup and JuristicpersonsNaturalperson, it also carries its own int
 * Id.
 */
#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public partial class JuristicpersonrolesJuristicperson
    {
        public int Id { get; set; }
        public int RoleId { get; set; }
        public int Organization1Id { get; set; }
        public int JurpersonId { get; set; }
        public int Organization2Id { get; set; }

        public virtual Juristicperson Juristicperson { get; set; }
        public virtual Juristicpersonrole Juristicpersonrole { get; set; }
        public virtual Organization Organization1 { get; set; }
        public virtual Organization Organization2 { get; set; }
    }
}
