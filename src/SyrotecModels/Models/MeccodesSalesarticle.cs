/*
 * Link row holding a code key, a sales article key and two organization keys, with navigations to
 * a Meccode, a Naturalperson and both organizations; it has no Id.
 */
#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public partial class MeccodesSalesarticle
    {
        public int MeccodesId { get; set; }
        public int Organization1Id { get; set; }
        public int SalesarticlesId { get; set; }
        public int Organization2Id { get; set; }

        public virtual Meccode Meccode { get; set; }
        public virtual Naturalperson Naturalperson { get; set; }
        public virtual Organization Organization1 { get; set; }
        public virtual Organization Organization2 { get; set; }
    }
}
