/*
 * Ties a sales article to a menu card and site within an organization and holds the
 * Salesarticlerecipeitem entries that belong to it, with navigations to each referenced object.
 */
using System;
using System.Collections.Generic;

namespace quaridex.SyrotecModels.Models
{
    public class Recipe
    {
        /// <summary>
        /// Starts the item collection empty so entries can be added directly.
        /// </summary>
        public Recipe()
        {
            Salesarticlerecipeitems = new HashSet<Salesarticlerecipeitem>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        /// <summary>
        /// All three ids are required ints and default to 0 when never set.
        /// </summary>
        public int SalesarticleId { get; set; }
        public int MenucardId { get; set; }
        public int SiteId { get; set; }
        public virtual Menucard Menucard { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual Salesarticle Salesarticle { get; set; }
        public virtual Site Site { get; set; }
        public virtual ICollection<Salesarticlerecipeitem> Salesarticlerecipeitems { get; set; }
    }
}
