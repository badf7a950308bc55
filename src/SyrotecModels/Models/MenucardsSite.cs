/*
 * Link row with MenucardId, SiteId and two organization keys as plain ints; only the organizations
 * have navigation properties.
 */
#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public partial class MenucardsSite
    {
        public int MenucardId { get; set; }
        public int Organization1Id { get; set; }
        public int SiteId { get; set; }
        public int Organization2Id { get; set; }

        public virtual Organization Organization1 { get; set; }
        public virtual Organization Organization2 { get; set; }
    }
}
