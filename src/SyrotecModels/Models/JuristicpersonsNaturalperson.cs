/*
 * Links one Juristicperson to one Naturalperson, each paired with its own organization key, using
 * four int keys and four navigation properties and no Id of its own.
 */
#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public partial class JuristicpersonsNaturalperson
    {
        public int JuristicpersonId { get; set; }
        public int Organization1Id { get; set; }
        public int NatpersonId { get; set; }
        public int Organization2Id { get; set; }

        public virtual Juristicperson Juristicperson { get; set; }
        public virtual Naturalperson Naturalperson { get; set; }
        public virtual Organization Organization1 { get; set; }
        public virtual Organization Organization2 { get; set; }
    }
}
