/*
 * Links one Naturalpersonrole to one Naturalperson, and stores two organization ids with matching
 * Organization references. Unlike the other classes, it has no Version column and no collections.
 */
#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class NaturalpersonrolesNaturalperson
    {
        public int Id { get; set; }
        public int RoleId { get; set; }
        /// <summary>
        /// Two separate organization ids are stored, and nothing in this class requires them to be
        /// equal.
        /// </summary>
        public int Organization1Id { get; set; }
        public int NatpersonId { get; set; }
        public int Organization2Id { get; set; }

        public virtual Naturalperson Naturalperson { get; set; }
        public virtual Naturalpersonrole Naturalpersonrole { get; set; }
        public virtual Organization Organization1 { get; set; }
        public virtual Organization Organization2 { get; set; }
    }
}
