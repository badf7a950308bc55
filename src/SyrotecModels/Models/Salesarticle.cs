/*
 * Sales article record of an organization: numbers and names in several variants, classification
 * ids, quantity-control counters, switches held as strings and nutrition values. Single
 * navigations reach the detail category, finance type, Meccode, organization, price level and sort
 * order it points to. The collections gather records that point back to it; Plunumber, Recipe,
 * Salesarticleddmode, Salesarticleprice, Salesarticlerecipeitem and Salesarticletransfer each hold
 * a Salesarticle navigation and have a matching collection here. The class has no behaviour beyond
 * starting those collections empty.
 */
using System;
using System.Collections.Generic;

namespace quaridex.SyrotecModels.Models
{
    public class Salesarticle
    {
        /// <summary>
        /// Starts each collection listed here as an empty set, so Add and Count work on a fresh
        /// instance; adding an element equal to one already present, by that type's own equality,
        /// leaves the count unchanged.
        /// </summary>
        public Salesarticle()
        {
            Chainassociations = new HashSet<Chainassociation>();
            Coursedefinitionentries = new HashSet<Coursedefinitionentry>();
            Coursedefinitions = new HashSet<Coursedefinition>();
            Ddweakcredits = new HashSet<Ddweakcredit>();
            Drinkdispenserrecipes = new HashSet<Drinkdispenserrecipe>();
            Plunumbers = new HashSet<Plunumber>();
            Recipes = new HashSet<Recipe>();
            Salesarticleddmodes = new HashSet<Salesarticleddmode>();
            Salesarticleprices = new HashSet<Salesarticleprice>();
            Salesarticlerecipeitems = new HashSet<Salesarticlerecipeitem>();
            Salesarticletransfers = new HashSet<Salesarticletransfer>();
            Stockarticlerecipeitems = new HashSet<Stockarticlerecipeitem>();
            Tabledataarchives = new HashSet<Tabledataarchive>();
            Tabledatas = new HashSet<Tabledata>();
            Tenderassociations = new HashSet<Tenderassociation>();
            Tenderexclusiveassociations = new HashSet<Tenderexclusiveassociation>();
            VouchersSalesarticles = new HashSet<VouchersSalesarticle>();
        }

        public int Id { get; set; }
        public int? Version { get; set; }
        public int OrganizationId { get; set; }
        public string IsActive { get; set; }
        /// <summary>
        /// Number is an int, while Number1 and Number2 are strings that may hold non-digit text;
        /// nothing here keeps them in step with Number.
        /// </summary>
        public int Number { get; set; }
        public string Number1 { get; set; }
        public string Number2 { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        /// <summary>
        /// Name1 to Name5 and NameDisplay are independent of Name, and Description1 to Description5
        /// of Description; no property is filled from another.
        /// </summary>
        public string Name1 { get; set; }
        public string Name2 { get; set; }
        public string Name3 { get; set; }
        public string Name4 { get; set; }
        public string Name5 { get; set; }
        public string NameDisplay { get; set; }
        public string Instructions { get; set; }
        /// <summary>
        /// Required and defaults to 0 if unset, while the finance type, Meccode, fiscal class, sort
        /// order and price level ids below are nullable and may be absent.
        /// </summary>
        public int DetailcategoryId { get; set; }
        public int? FinancetypeId { get; set; }
        public string Type { get; set; }
        public int? MeccodeId { get; set; }
        public int? FiscalclassId { get; set; }
        public int? SortorderId { get; set; }
        public int? PricelevelId { get; set; }
        /// <summary>
        /// Switches such as Minusprice, Locked and the later quantity and display flags are
        /// strings, not bools; their allowed values are not defined or checked here.
        /// </summary>
        public string Minusprice { get; set; }
        public string Locked { get; set; }
        public string QuantityControlActive { get; set; }
        /// <summary>
        /// Quantity values are separate nullable longs; no setter moves NewQuantity into
        /// CurrentQuantity or compares it with NotificationQuantity.
        /// </summary>
        public long? CurrentQuantity { get; set; }
        public long? NotificationQuantity { get; set; }
        public string StandardQuantityActive { get; set; }
        public long? StandardQuantity { get; set; }
        /// <summary>
        /// A long, not a DateTime; its unit is not fixed by this class.
        /// </summary>
        public long? QuantityTimestamp { get; set; }
        public long? NewQuantity { get; set; }
        public string Description1 { get; set; }
        public string Description2 { get; set; }
        public string Description3 { get; set; }
        public string Description4 { get; set; }
        public string Description5 { get; set; }
        /// <summary>
        /// Required int, so an unset article has priority 0.
        /// </summary>
        public int Priority { get; set; }
        public string AllowedSplitAlways { get; set; }
        public string AllowedNegativeTender { get; set; }
        public string Colour { get; set; }
        public string UseNetto { get; set; }
        public string ForReport { get; set; }
        public string ShowInWebshop { get; set; }
        public string QuantityControlDayEndInactive { get; set; }
        /// <summary>
        /// Nutrition values are nullable longs with no fraction; null means no value stored and
        /// differs from a stored 0.
        /// </summary>
        public long? Energy { get; set; }
        public long? Fat { get; set; }
        public long? Saturatedfat { get; set; }
        public long? Carbohydrate { get; set; }
        public long? Sugar { get; set; }
        public long? Dietaryfiber { get; set; }
        public long? Protein { get; set; }
        public long? Salt { get; set; }


        /// <summary>
        /// Navigations to objects this article points at; the collections after them hold records
        /// that point back to it.
        /// </summary>
        public virtual Detailcategory Detailcategory { get; set; }
        public virtual Financetype Financetype { get; set; }
        public virtual Meccode Meccode { get; set; }
        public virtual Organization Organization { get; set; }
        public virtual Pricelevel Pricelevel { get; set; }
        public virtual Sortorder Sortorder { get; set; }
        public virtual ICollection<Chainassociation> Chainassociations { get; set; }
        public virtual ICollection<Autotenderassociation> Autotenderassociations { get; set; }
        public virtual ICollection<Coursedefinitionentry> Coursedefinitionentries { get; set; }
        public virtual ICollection<Coursedefinition> Coursedefinitions { get; set; }
        public virtual ICollection<Ddweakcredit> Ddweakcredits { get; set; }
        public virtual ICollection<Drinkdispenserrecipe> Drinkdispenserrecipes { get; set; }
        public virtual ICollection<Plunumber> Plunumbers { get; set; }
        public virtual ICollection<Recipe> Recipes { get; set; }
        public virtual ICollection<Salesarticleddmode> Salesarticleddmodes { get; set; }
        public virtual ICollection<Salesarticleprice> Salesarticleprices { get; set; }
        public virtual ICollection<Salesarticlerecipeitem> Salesarticlerecipeitems { get; set; }
        public virtual ICollection<Salesarticletransfer> Salesarticletransfers { get; set; }
        public virtual ICollection<Stockarticlerecipeitem> Stockarticlerecipeitems { get; set; }
        public virtual ICollection<Tabledataarchive> Tabledataarchives { get; set; }
        public virtual ICollection<Tabledata> Tabledatas { get; set; }
        public virtual ICollection<Tenderassociation> Tenderassociations { get; set; }
        public virtual ICollection<Tenderexclusiveassociation> Tenderexclusiveassociations { get; set; }
        public virtual ICollection<VouchersSalesarticle> VouchersSalesarticles { get; set; }
    }
}
