/*
 * Represents a Menucard entity referenced by drink dispenser recipes, recipes, sales article modes
 * and prices, stock recipe items, and both live and archived table data. The constructor fills all
 * seven collections with empty HashSets so each can be enumerated or added to straight away.
 * IsBankett is the one field beyond the shared naming columns.
 */
using System;
using System.Collections.Generic;

#nullable disable

namespace quaridex.SyrotecModels.Models
{
    public partial class Menucard
    {
        public Menucard()
        {
            Drinkdispenserrecipes = new HashSet<Drinkdispenserrecipe>();
            Recipes = new HashSet<Recipe>();
            Salesarticleddmodes = new HashSet<Salesarticleddmode>();
            Salesarticleprices = new HashSet<Salesarticleprice>();
            Stockarticlerecipeitems = new HashSet<Stockarticlerecipeitem>();
            Tabledataarchives = new HashSet<Tabledataarchive>();
            Tabledatas = new HashSet<Tabledata>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        /// <summary>
        /// IsBankett is a string, not a bool, so it may be null on instances where it was never
        /// set.
        /// </summary>
        public string IsBankett { get; set; }

        public virtual Organization Organization { get; set; }
        public virtual ICollection<Drinkdispenserrecipe> Drinkdispenserrecipes { get; set; }
        public virtual ICollection<Recipe> Recipes { get; set; }
        public virtual ICollection<Salesarticleddmode> Salesarticleddmodes { get; set; }
        public virtual ICollection<Salesarticleprice> Salesarticleprices { get; set; }
        public virtual ICollection<Stockarticlerecipeitem> Stockarticlerecipeitems { get; set; }
        public virtual ICollection<Tabledataarchive> Tabledataarchives { get; set; }
        public virtual ICollection<Tabledata> Tabledatas { get; set; }
    }
}
