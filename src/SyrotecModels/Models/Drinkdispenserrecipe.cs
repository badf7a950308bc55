/*
 * Links a sales article to a menucard and a site under an organization. Every key is non-nullable,
 * so all three links must be set.
 */
namespace quaridex.SyrotecModels.Models
{
    public class Drinkdispenserrecipe
    {
        public int Id { get; set; }
        public int OrganizationId { get; set; }
        public int? Version { get; set; }
        public int SalesarticleId { get; set; }
        public int MenucardId { get; set; }
        public int SiteId { get; set; }

        public virtual Menucard Menucard { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual Salesarticle Salesarticle { get; set; }
        public virtual Site Site { get; set; }
    }
}
