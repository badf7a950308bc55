/*
 * Ties a number to a price level within an organization and, like Salesarticlerecipeitem, has no
 * Id or Version property.
 */
namespace quaridex.SyrotecModels.Models
{
    public class Pricelevelsequence
    {
        public int OrganizationId { get; set; }
        public int Number { get; set; }
        public int PricelevelId { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual Pricelevel Pricelevel { get; set; }
    }
}
