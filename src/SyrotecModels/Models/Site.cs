/*
 * Describes one site of an organization: its number, name, code, colour, two print flags, an
 * optional profile id and VAT level, and a required price level. It links to its organization,
 * operations profile and price level, and gathers the sessions, recipes, prices, recipe items and
 * table rows that refer to it. Several of those collections come in pairs of the same type.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public class Site
    {
        /// <summary>
        /// Every collection starts as an empty HashSet, so a new Site can take children without
        /// null checks. These classes don't override Equals, so the sets compare by reference:
        /// adding the same object twice keeps one entry, but two separate objects with the same Id
        /// are both kept.
        /// </summary>
        public Site()
        {
            SyrotecsessionSiteNavigations = new HashSet<Syrotecsession>();
            SyrotecsessionSites = new HashSet<Syrotecsession>();
            Drinkdispenserrecipes = new HashSet<Drinkdispenserrecipe>();
            Recipes = new HashSet<Recipe>();
            Salesarticleddmodes = new HashSet<Salesarticleddmode>();
            Salesarticleprices = new HashSet<Salesarticleprice>();
            Stockarticlerecipeitems = new HashSet<Stockarticlerecipeitem>();
            TabledataSiteNavigations = new HashSet<Tabledata>();
            TabledataSites = new HashSet<Tabledata>();
            TabledataarchiveSiteNavigations = new HashSet<Tabledataarchive>();
            TabledataarchiveSites = new HashSet<Tabledataarchive>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public int? ProfileId { get; set; }
        /// <summary>
        /// VatLevel is nullable, so a site with no level reads null rather than 0.
        /// </summary>
        public int? VatLevel { get; set; }
        /// <summary>
        /// PricelevelId is not nullable, so a new Site reads 0 until it is set.
        /// </summary>
        public int PricelevelId { get; set; }
        public string PrintOnhold { get; set; }
        public string PrintSlips { get; set; }
        public string Code { get; set; }
        public string Colour { get; set; }

        public virtual Operationsprofile Operationsprofile { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual Pricelevel Pricelevel { get; set; }
        /// <summary>
        /// Two collections of the same type stand for two different foreign keys on Syrotecsession.
        /// Keep them paired with the same keys in the model configuration.
        /// </summary>
        public virtual ICollection<Syrotecsession> SyrotecsessionSiteNavigations { get; set; }
        public virtual ICollection<Syrotecsession> SyrotecsessionSites { get; set; }
        public virtual ICollection<Drinkdispenserrecipe> Drinkdispenserrecipes { get; set; }
        public virtual ICollection<Recipe> Recipes { get; set; }
        public virtual ICollection<Salesarticleddmode> Salesarticleddmodes { get; set; }
        public virtual ICollection<Salesarticleprice> Salesarticleprices { get; set; }
        public virtual ICollection<Stockarticlerecipeitem> Stockarticlerecipeitems { get; set; }
        /// <summary>
        /// Tabledata has both Site and SiteNavigation, so keep each of these two collections
        /// matched to one of those references.
        /// </summary>
        public virtual ICollection<Tabledata> TabledataSiteNavigations { get; set; }
        public virtual ICollection<Tabledata> TabledataSites { get; set; }
        /// <summary>
        /// The archive pair follows the same rule for Tabledataarchive.
        /// </summary>
        public virtual ICollection<Tabledataarchive> TabledataarchiveSiteNavigations { get; set; }
        public virtual ICollection<Tabledataarchive> TabledataarchiveSites { get; set; }
    }
}
