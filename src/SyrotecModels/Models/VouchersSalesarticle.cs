/*
 * Joins a Voucherslocal to a Salesarticle through VouchersId and SalesarticlesId, carrying two
 * organization ids and two Organization references and no Id property of its own.
 */
#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class VouchersSalesarticle
    {
        public int VouchersId { get; set; }
        public int Organization1Id { get; set; }
        public int SalesarticlesId { get; set; }
        public int Organization2Id { get; set; }

        public virtual Organization Organization1 { get; set; }
        public virtual Organization Organization2 { get; set; }
        public virtual Salesarticle Salesarticle { get; set; }
        public virtual Voucherslocal Voucherslocal { get; set; }
    }
}
